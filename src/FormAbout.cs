using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ClockworkPDF {
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class FormAbout : Form {
		/// <summary>
		/// The title and text come from the assembly's name and version, so renaming or
		/// re-versioning the build changes the dialog.
		/// </summary>
		public FormAbout()
			: this("About " + Assembly.GetExecutingAssembly().GetName().Name, String.Format("{0}\nVersion {1}\n\nSplits, merges and rotates PDF files.", Assembly.GetExecutingAssembly().GetName().Name, Assembly.GetExecutingAssembly().GetName().Version)) {
		}

		/// <summary>
		/// A small dialog showing text, with an OK button.
		/// </summary>
		protected FormAbout(String title, String text) {
			Label lblText			= new Label();
			Button cmdOK			= new Button();

			lblText.Text			= text;
			lblText.Bounds			= new Rectangle(12, 12, 296, 70);
			cmdOK.Text				= "OK";
			// Clicking OK closes a modal dialog with this result, with no handler needed.
			cmdOK.DialogResult		= DialogResult.OK;
			cmdOK.Bounds			= new Rectangle(233, 90, 75, 25);

			this.Text				= title;
			this.ClientSize			= new Size(320, 127);
			this.FormBorderStyle	= FormBorderStyle.FixedDialog;
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			// CenterParent applies when the form is shown with ShowDialog over an owner.
			this.StartPosition		= FormStartPosition.CenterParent;
			this.AcceptButton		= cmdOK;
			this.Controls.AddRange(new Control[] { lblText, cmdOK });
		}
	}
}
