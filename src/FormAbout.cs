using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ClockworkPDF {
	/// <summary>
	/// Help > About: the program's name and version.
	/// </summary>
	public class FormAbout : Form {
		public FormAbout() {
			AssemblyName name		= Assembly.GetExecutingAssembly().GetName();
			Label lblName			= new Label();
			Button cmdOK			= new Button();

			lblName.Text			= String.Format("{0}\nVersion {1}\n\nSplits, merges and rotates PDF files.", name.Name, name.Version);
			lblName.Bounds			= new Rectangle(12, 12, 296, 70);
			cmdOK.Text				= "OK";
			cmdOK.DialogResult		= DialogResult.OK;
			cmdOK.Bounds			= new Rectangle(233, 90, 75, 25);

			this.Text				= "About " + name.Name;
			this.ClientSize			= new Size(320, 127);
			this.FormBorderStyle	= FormBorderStyle.FixedDialog;
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			this.StartPosition		= FormStartPosition.CenterParent;
			this.AcceptButton		= cmdOK;
			this.Controls.AddRange(new Control[] { lblName, cmdOK });
		}
	}
}
