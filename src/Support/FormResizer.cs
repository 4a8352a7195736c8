using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ClockworkPDF.Support {
	/// <summary>
	/// Scales a form's controls with the window, since the designer anchors none of them. Initialize
	/// records each control's bounds as laid out for MinimumSize; Resize scales them by the
	/// window's size against MinimumSize.
	/// </summary>
	public class FormResizer {
		readonly Form form;
		readonly Dictionary<Control, Rectangle> originalBounds = new Dictionary<Control, Rectangle>();

		public FormResizer(Form form) {
			this.form = form;
		}

		public SizeF MinimumSize { get; set; }

		public void Initialize() {
			originalBounds.Clear();
			Record(form.Controls);
		}

		public void Resize() {
			if (originalBounds.Count == 0 || MinimumSize.Width <= 0 || MinimumSize.Height <= 0) { return; }

			float scaleX = Math.Max(1f, form.Width / MinimumSize.Width);
			float scaleY = Math.Max(1f, form.Height / MinimumSize.Height);

			form.SuspendLayout();
			foreach (KeyValuePair<Control, Rectangle> entry in originalBounds) {
				Rectangle r = entry.Value;
				entry.Key.Bounds = new Rectangle((int)(r.X * scaleX), (int)(r.Y * scaleY), (int)(r.Width * scaleX), (int)(r.Height * scaleY));
			}
			form.ResumeLayout();
		}

		/// <summary>
		/// Docked controls (menu, tool and status bars) are left to their docking.
		/// </summary>
		void Record(Control.ControlCollection controls) {
			foreach (Control control in controls) {
				if (control.Dock == DockStyle.None) { originalBounds[control] = control.Bounds; }
				Record(control.Controls);
			}
		}
	}
}
