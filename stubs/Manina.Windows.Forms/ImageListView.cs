// Stand-in for the ImageListView control (Manina.Windows.Forms), which no package registry serves:
// the members the designer and FormMain use. It lays its items out as a grid of thumbnails, has a
// renderer draw each one, and selects an item on a click (Ctrl adds to the selection).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Manina.Windows.Forms {
	public class ImageListView : Control {
		ImageListViewRenderer renderer = new ImageListViewRenderer();

		public ImageListView() {
			Items = new ImageListViewItemCollection(this);
			Colors = new ImageListViewColor();
			ThumbnailSize = new Size(96, 96);
			DoubleBuffered = true;
		}

		public bool AllowDrag { get; set; }
		public ImageListViewColor Colors { get; set; }
		public Image DefaultImage { get; set; }
		public Image ErrorImage { get; set; }
		public Font HeaderFont { get; set; }
		public Size ThumbnailSize { get; set; }
		public ImageListViewItemCollection Items { get; private set; }

		public IEnumerable<ImageListViewItem> SelectedItems {
			get { return Items.Where(item => item.Selected).ToList(); }
		}

		public void SetRenderer(ImageListViewRenderer renderer) {
			this.renderer = renderer;
			Invalidate();
		}

		/// <summary>
		/// Thumbnails are the items' own images here, so there is no cache to drop: it repaints.
		/// </summary>
		public void ClearThumbnailCache() {
			Invalidate();
		}

		Rectangle GetItemBounds(int index) {
			Size cell = new Size(ThumbnailSize.Width + 16, ThumbnailSize.Height + 32);
			int columns = Math.Max(1, ClientSize.Width / cell.Width);
			return new Rectangle((index % columns) * cell.Width, (index / columns) * cell.Height, cell.Width, cell.Height);
		}

		protected override void OnPaint(PaintEventArgs e) {
			e.Graphics.Clear(Colors.BackColor);
			for (int i = 0; i < Items.Count; i++) {
				renderer.DrawItem(e.Graphics, Items[i], GetItemBounds(i), Colors);
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			for (int i = 0; i < Items.Count; i++) {
				bool hit = GetItemBounds(i).Contains(e.Location);
				if (hit || (ModifierKeys & Keys.Control) == 0) { Items[i].Selected = hit; }
			}
			Invalidate();
			base.OnMouseDown(e);
		}

		public class ImageListViewItemCollection : List<ImageListViewItem> {
			readonly ImageListView owner;

			public ImageListViewItemCollection(ImageListView owner) {
				this.owner = owner;
			}

			public void Add(string key, string text, Image thumbnail) {
				Add(new ImageListViewItem(key, text, thumbnail ?? owner.DefaultImage));
				owner.Invalidate();
			}
		}

		/// <summary>
		/// Draws one item: its thumbnail centred above its caption, highlighted when selected.
		/// </summary>
		public class ImageListViewRenderer {
			public virtual void DrawItem(Graphics g, ImageListViewItem item, Rectangle bounds, ImageListViewColor colors) {
				if (item.Selected) {
					using (Brush brush = new SolidBrush(colors.SelectedColor1)) { g.FillRectangle(brush, bounds); }
				}
				if (item.ThumbnailImage != null) {
					Image image = item.ThumbnailImage;
					float scale = Math.Min(1f, Math.Min((bounds.Width - 16f) / image.Width, (bounds.Height - 32f) / image.Height));
					Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
					g.DrawImage(image, bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + 8, size.Width, size.Height);
				}
				TextRenderer.DrawText(g, item.Text, SystemFonts.DefaultFont, new Rectangle(bounds.X, bounds.Bottom - 22, bounds.Width, 20), colors.ForeColor, TextFormatFlags.HorizontalCenter);
			}
		}
	}
}
