using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClockworkPDF.Support {
	public static class TextBoxExtensions {
		/// <summary>
		/// Shows grey hint text over the box while it is empty. The hint is a label laid over the
		/// box, so Text itself stays empty.
		/// </summary>
		public static void SetWatermark(this TextBox textBox, String watermark) {
			Label hint		= new Label();
			hint.Text		= watermark;
			hint.ForeColor	= SystemColors.GrayText;
			hint.BackColor	= textBox.BackColor;
			hint.AutoSize	= true;
			hint.Location	= new Point(1, 1);
			hint.Cursor		= Cursors.IBeam;
			hint.Click		+= (sender, e) => textBox.Focus();
			textBox.Controls.Add(hint);

			EventHandler update = (sender, e) => hint.Visible = textBox.TextLength == 0;
			textBox.TextChanged		+= update;
			textBox.EnabledChanged	+= (sender, e) => hint.BackColor = textBox.BackColor;
			update(textBox, EventArgs.Empty);
		}
	}
}
