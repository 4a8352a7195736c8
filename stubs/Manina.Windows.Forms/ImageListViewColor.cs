// Stand-in for the ImageListView control's colour set (Manina.Windows.Forms), which no package
// registry serves: the colours the designer sets. ImageListView paints with the few it needs.
using System.Drawing;

namespace Manina.Windows.Forms {
	public class ImageListViewColor {
		/// <summary>
		/// Only four colours get defaults in this stub, and the rest stay Color.Empty until set;
		/// the library's constructor gives every colour a default.
		/// </summary>
		public ImageListViewColor() {
			BackColor = SystemColors.Window;
			ForeColor = SystemColors.ControlText;
			BorderColor = SystemColors.ControlDark;
			SelectedColor1 = SystemColors.Highlight;
		}

		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public Color CellForeColor { get; set; }
		public Color ColumnHeaderBackColor1 { get; set; }
		public Color ColumnHeaderBackColor2 { get; set; }
		public Color ColumnHeaderForeColor { get; set; }
		public Color ColumnHeaderHoverColor1 { get; set; }
		public Color ColumnHeaderHoverColor2 { get; set; }
		public Color ColumnSelectColor { get; set; }
		public Color ColumnSeparatorColor { get; set; }
		public Color ControlBackColor { get; set; }
		public Color ForeColor { get; set; }
		public Color HoverBorderColor { get; set; }
		public Color HoverColor1 { get; set; }
		public Color HoverColor2 { get; set; }
		public Color ImageInnerBorderColor { get; set; }
		public Color ImageOuterBorderColor { get; set; }
		public Color InsertionCaretColor { get; set; }
		public Color PaneBackColor { get; set; }
		public Color PaneLabelColor { get; set; }
		public Color PaneSeparatorColor { get; set; }
		public Color SelectedBorderColor { get; set; }
		public Color SelectedColor1 { get; set; }
		public Color SelectedColor2 { get; set; }
		public Color SelectionRectangleBorderColor { get; set; }
		public Color SelectionRectangleColor1 { get; set; }
		public Color SelectionRectangleColor2 { get; set; }
		public Color UnFocusedBorderColor { get; set; }
		public Color UnFocusedColor1 { get; set; }
		public Color UnFocusedColor2 { get; set; }
	}
}
