using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ClockworkPDF {
	/// <summary>
	/// Help > Check for updates (hidden in the designer): the version in use, and where updates are
	/// turned on.
	/// </summary>
	public class FormCheckForUpdate : Form {
		public FormCheckForUpdate() {
			Label lblInfo			= new Label();
			Button cmdOK			= new Button();

			lblInfo.Text			= String.Format("You are using version {0}.\n\nTurn on \"Check for updates at start\" in File > Settings... to be offered new versions.", Assembly.GetExecutingAssembly().GetName().Version);
			lblInfo.Bounds			= new Rectangle(12, 12, 296, 70);
			cmdOK.Text				= "OK";
			cmdOK.DialogResult		= DialogResult.OK;
			cmdOK.Bounds			= new Rectangle(233, 90, 75, 25);

			this.Text				= "Check for updates";
			this.ClientSize			= new Size(320, 127);
			this.FormBorderStyle	= FormBorderStyle.FixedDialog;
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			this.StartPosition		= FormStartPosition.CenterParent;
			this.AcceptButton		= cmdOK;
			this.Controls.AddRange(new Control[] { lblInfo, cmdOK });
		}
	}
}
