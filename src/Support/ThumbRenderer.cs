using System;
using System.Drawing;
using Manina.Windows.Forms;

namespace ClockworkPDF.Support {
	/// <summary>
	/// Draws a page thumbnail of the Visual Reorder tab inside a border padding pixels wide, with
	/// its caption below when showCaption is set.
	/// </summary>
	public class ThumbRenderer : ImageListView.ImageListViewRenderer {
		readonly Int32 padding;
		readonly bool showCaption;

		public ThumbRenderer(Int32 padding, bool showCaption) {
			this.padding		= padding;
			this.showCaption	= showCaption;
		}

		public override void DrawItem(Graphics g, ImageListViewItem item, Rectangle bounds, ImageListViewColor colors) {
			// The border sits padding pixels inside bounds, drawn with a pen half that wide.
			Rectangle inner = Rectangle.Inflate(bounds, -padding, -padding);
			using (Pen pen = new Pen(item.Selected ? colors.SelectedBorderColor : colors.BorderColor, padding / 2f)) {
				g.DrawRectangle(pen, inner);
			}
			if (item.ThumbnailImage != null) {
				// The image keeps a further padding inside the border.
				Rectangle imageArea	= Rectangle.Inflate(inner, -padding, -padding);
				// The smaller ratio keeps the aspect ratio. A 100x80 area and a 200x100 image give
				// 0.5, so 100x50, centred 15 px down.
				float scale			= Math.Min((float)imageArea.Width / item.ThumbnailImage.Width, (float)imageArea.Height / item.ThumbnailImage.Height);
				Size size			= new Size((Int32)(item.ThumbnailImage.Width * scale), (Int32)(item.ThumbnailImage.Height * scale));
				g.DrawImage(item.ThumbnailImage, imageArea.X + (imageArea.Width - size.Width) / 2, imageArea.Y + (imageArea.Height - size.Height) / 2, size.Width, size.Height);
			}
			if (showCaption) {
				// Drawn 14 px above the border's bottom, over the lower edge of the image area.
				using (Brush brush = new SolidBrush(colors.ForeColor)) { g.DrawString(item.Text, SystemFonts.DefaultFont, brush, inner.X, inner.Bottom - 14); }
			}
		}
	}
}
