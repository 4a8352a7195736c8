// Stand-in for an item of the ImageListView control (Manina.Windows.Forms), which no package
// registry serves: a thumbnail with its key and caption.
using System.Drawing;

namespace Manina.Windows.Forms {
	public class ImageListViewItem {
		public ImageListViewItem(string key, string text, Image thumbnail) {
			Key = key;
			Text = text;
			ThumbnailImage = thumbnail;
		}

		public string Key { get; private set; }
		public string Text { get; set; }
		public Image ThumbnailImage { get; set; }
		public bool Selected { get; set; }
	}
}
