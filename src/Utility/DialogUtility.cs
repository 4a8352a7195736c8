using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClockworkPDF.Utility {
	public static class DialogUtility {
		/// <summary>
		/// type 0: no source file was chosen; any other type: the list of files is empty.
		/// </summary>
		public static void showWarningNoDocsSelected(Int32 type) {
			String message = (type == 0) ? "Please select the PDF document first." : "Please add at least one PDF document to the list first.";
			MessageBox.Show(message, "No document selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// type 0: no output file was chosen; any other type: no destination folder was chosen.
		/// </summary>
		public static void showWarningNoDestinationSelected(Int32 type) {
			String message = (type == 0) ? "Please select the output PDF file first." : "Please select the destination folder first.";
			MessageBox.Show(message, "No destination selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static DialogResult showConfirmOutputLocationDialog(String path) {
			return MessageBox.Show(String.Format("The destination is not a full path. Do you want to use {0}?", path), "Confirm destination", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static void showErrorDialog(String message) {
			MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult askForOverwriteOutputFileDialog(String fileName) {
			return MessageBox.Show(String.Format("The file {0} already exists. Do you want to overwrite it?", fileName), "Confirm overwrite", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Asks for a document's password in a small box at location (screen coordinates). Returns
		/// the password, or null when cancelled.
		/// </summary>
		public static String askForDocumentPasswordDialog(Point location) {
			using (Form dialog = new Form()) {
				TextBox txtPassword		= new TextBox();
				Button cmdOK			= new Button();
				Button cmdCancel		= new Button();

				dialog.Text				= "Document password";
				dialog.FormBorderStyle	= FormBorderStyle.FixedDialog;
				dialog.StartPosition	= FormStartPosition.Manual;
				dialog.Location			= location;
				dialog.ClientSize		= new Size(260, 70);
				dialog.MinimizeBox		= false;
				dialog.MaximizeBox		= false;
				txtPassword.Bounds		= new Rectangle(10, 10, 240, 22);
				txtPassword.UseSystemPasswordChar = true;
				cmdOK.Text				= "OK";
				cmdOK.DialogResult		= DialogResult.OK;
				cmdOK.Bounds			= new Rectangle(94, 40, 75, 24);
				cmdCancel.Text			= "Cancel";
				cmdCancel.DialogResult	= DialogResult.Cancel;
				cmdCancel.Bounds		= new Rectangle(175, 40, 75, 24);
				dialog.Controls.AddRange(new Control[] { txtPassword, cmdOK, cmdCancel });
				dialog.AcceptButton		= cmdOK;
				dialog.CancelButton		= cmdCancel;

				return (dialog.ShowDialog() == DialogResult.OK) ? txtPassword.Text : null;
			}
		}
	}
}
