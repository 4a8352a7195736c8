using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ClockworkPDF.Support {
	/// <summary>
	/// Scales a form's controls with the window, since the designer anchors none of them. Initialize
	/// records each control's bounds as laid out for the window's size then, which is MinimumSize
	/// unless the platform's font scaling made it larger; Resize scales them by the window's size
	/// against that.
	/// </summary>
	public class FormResizer {
		readonly Form form;
		readonly Dictionary<Control, Rectangle> originalBounds = new Dictionary<Control, Rectangle>();
		SizeF originalSize;

		public FormResizer(Form form) {
			this.form = form;
		}

		public SizeF MinimumSize { get; set; }

		public void Initialize() {
			originalBounds.Clear();
			originalSize = new SizeF(Math.Max(MinimumSize.Width, form.Width), Math.Max(MinimumSize.Height, form.Height));
			Record(form.Controls);
		}

		public void Resize() {
			if (originalBounds.Count == 0) { return; }

			float scaleX = Math.Max(1f, form.Width / originalSize.Width);
			float scaleY = Math.Max(1f, form.Height / originalSize.Height);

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
