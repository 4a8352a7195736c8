/*
 * Gives a text box a right-click menu with the standard editing commands and an Add Prefix submenu
 * of bracketed tokens. Each click handler acts only when the control that opened the menu is a
 * TextBox. The Popup handler runs before each showing and enables Undo, Cut, Copy, Paste and
 * Delete to match the box's undo state, its selection and the clipboard. A chosen token replaces
 * the selection or is inserted at the caret.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
namespace ClockworkPDF
{
	/// <summary>
	/// Adds standard editing menu items to any TextBox
	/// and a context-specific insertText menu.
	/// </summary>
	public class PrefixPopupMenu : ContextMenu
	{
		/// <summary>
		/// Win32 message that deletes the current selection in an edit control; the Delete item
		/// sends it.
		/// </summary>
		private const int WM_CLEAR = 0x0303;

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, int msg, int lParam, int wParam);

		private MenuItem miUndo;
		private MenuItem miCut;
		private MenuItem miCopy;
		private MenuItem miPaste;
		private MenuItem miDelete;
		private MenuItem miSelectAll;
		private MenuItem miSeparator;
		private MenuItem miPrefix;
		public PrefixPopupMenu()
		: this(1, new MenuItem[]{}) { }
		/// <summary>
		/// Caller-supplied items are added before InitializeComponent runs, so they appear above
		/// the standard editing items.
		/// </summary>
		public PrefixPopupMenu(int menuType, MenuItem[] additionalMenuItems)
		{
			MenuItems.AddRange(additionalMenuItems);
			InitializeComponent(menuType);
		}
		public PrefixPopupMenu(int menuType)
		{
			InitializeComponent(menuType);
		}

		/// <summary>
		/// With menuType 1, which the parameterless constructor passes, Add Prefix offers all five
		/// tokens; any other value offers only [TIMESTAMP] and [BASENAME].
		/// </summary>
		private void InitializeComponent(int menuType)
		{
			this.miUndo = new MenuItem();
			this.miSeparator = new MenuItem();
			this.miCut = new MenuItem();
			this.miCopy = new MenuItem();
			this.miPaste = new MenuItem();
			this.miDelete = new MenuItem();
			this.miSelectAll = new MenuItem();
			this.miPrefix = new MenuItem();
			//Undo
			this.miUndo.Text = "&Undo";
			this.miUndo.Click += new EventHandler(this.miUndo_Click);
			//seps
			this.miSeparator.Text = "-";
			//Cut
			this.miCut.Text = "Cu&t";
			this.miCut.Click += new EventHandler(this.miCut_Click);
			//Copy
			this.miCopy.Text = "&Copy";
			this.miCopy.Click += new EventHandler(this.miCopy_Click);
			//Paste
			this.miPaste.Text = "&Paste";
			this.miPaste.Click += new EventHandler(this.miPaste_Click);
			//Delete
			this.miDelete.Text = "&Delete";
			this.miDelete.Click += new EventHandler(this.miDelete_Click);
			//SelectAll
			this.miSelectAll.Text = "Select &All";
			this.miSelectAll.Click += new EventHandler(this.miSelectAll_Click);
			//Prefix
			this.miPrefix.Text = "Add Prefix";
			//submenu
			MenuItem subItem1 = new MenuItem();
			subItem1.Text = "[TIMESTAMP]";
			subItem1.Click += new EventHandler(this.miPrefix_Click);
			this.miPrefix.MenuItems.Add(subItem1);
			MenuItem subItem2 = new MenuItem();
			subItem2.Text = "[BASENAME]";
			subItem2.Click += new EventHandler(this.miPrefix_Click);
			this.miPrefix.MenuItems.Add(subItem2);
			if (menuType == 1)
			{
				MenuItem subItem3 = new MenuItem();
				subItem3.Text = "[FILENUMBER]";
				subItem3.Click += new EventHandler(this.miPrefix_Click);
				this.miPrefix.MenuItems.Add(subItem3);
				MenuItem subItem4 = new MenuItem();
				subItem4.Text = "[CURRENTPAGE]";
				subItem4.Click += new EventHandler(this.miPrefix_Click);
				this.miPrefix.MenuItems.Add(subItem4);
				MenuItem subItem5 = new MenuItem();
				subItem5.Text = "[BOOKMARK]";
				subItem5.Click += new EventHandler(this.miPrefix_Click);
				this.miPrefix.MenuItems.Add(subItem5);
			}
			//add all to context
			this.MenuItems.AddRange(new MenuItem[] { 
														miUndo, miSeparator,
														miCut, miCopy, miPaste,
														miDelete, miSelectAll,
														new MenuItem("-"),
														miPrefix});
			this.Popup += new EventHandler(this.PrefixPopupMenu_Popup);
		}

		private void miUndo_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				if (txbx.CanUndo)
				{
					txbx.Undo();
				}
			}
		}

		private void miCut_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				if (txbx.SelectionLength > 0)
				{
					txbx.Cut();
				}
			}
		}

		private void miCopy_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				if (txbx.SelectionLength > 0)
				{
					txbx.Copy();
				}
			}
		}

		private void miPaste_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				txbx.Paste();
			}
		}

		private void miDelete_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				if (txbx.SelectionLength > 0)
				{
					// WM_CLEAR removes the selected text without copying it to the clipboard,
					// unlike Cut.
					SendMessage(txbx.Handle, WM_CLEAR, 0, 0);
				}
			}
		}

		private void miSelectAll_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;
				txbx.SelectAll();
			}
		}

		private void miPrefix_Click(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;

				// The clicked submenu item's caption is the token itself, which is why every token
				// item can share this handler.
				this.insertTextAtCaret(txbx, (sender as MenuItem).Text);
			}
		}

		/// <summary>
		/// Select All and Add Prefix are never disabled here.
		/// </summary>
		private void PrefixPopupMenu_Popup(object sender, EventArgs e)
		{
			if (SourceControl is TextBox)
			{
				TextBox txbx = (TextBox)SourceControl;

				bool txtSelected = txbx.SelectionLength > 0;
				IDataObject clipData = Clipboard.GetDataObject();
				// Mono returns no data object at all for an empty clipboard.
				bool canPaste = clipData != null && clipData.GetDataPresent(DataFormats.Text);

				miUndo.Enabled = txbx.CanUndo;
				miCut.Enabled = txtSelected;
				miCopy.Enabled = txtSelected;
				miPaste.Enabled = canPaste;
				miDelete.Enabled = txtSelected;
			}
		}
		private void insertTextAtCaret(TextBox textField, string prefix)
		{
			if (!String.IsNullOrEmpty(textField.Text))
			{
				StringBuilder sb = new StringBuilder(textField.Text);
				//REPLACE
				if (textField.SelectionLength > 0)
				{
					// The replacement is confined to the selected range, so only the selection
					// changes: "abcdef" with "cd" selected (start 2, length 2) and the token
					// [BASENAME] gives "ab[BASENAME]ef".
					sb.Replace(textField.SelectedText, prefix, textField.SelectionStart, textField.SelectionLength);
				}
				//INSERT
				else
				{
					// With nothing selected, SelectionStart is the caret position, so a caret at 0
					// puts the token before all existing text.
					sb.Insert(textField.SelectionStart, prefix);
				}
				textField.Text = sb.ToString();
			}
			else
			{
				// An empty field takes the token as its whole text.
				textField.Text = prefix;
			}

		}
	}
}
