using System;
using System.Drawing;
using System.Windows.Forms;
using ClockworkPDF.Properties;

namespace ClockworkPDF {
	/// <summary>
	/// File > Settings...: edits the user settings and saves them on OK.
	/// </summary>
	public class FormSettings : Form {
		TextBox		txtWorkspace	= new TextBox();
		TextBox		txtTitle		= new TextBox();
		TextBox		txtSubject		= new TextBox();
		TextBox		txtAuthor		= new TextBox();
		TextBox		txtKeywords		= new TextBox();
		TextBox		txtCreator		= new TextBox();
		CheckBox	chkConfirm		= new CheckBox();
		CheckBox	chkUpdates		= new CheckBox();

		/// <summary>
		/// Fields are filled after the layout is built, and only cmdOK_Click writes them back.
		/// </summary>
		public FormSettings() {
			InitializeComponent();

			txtWorkspace.Text	= Settings.Default.default_workspace;
			txtTitle.Text		= Settings.Default.metadata_title;
			txtSubject.Text		= Settings.Default.metadata_subject;
			txtAuthor.Text		= Settings.Default.metadata_author;
			txtKeywords.Text	= Settings.Default.metadata_keywords;
			txtCreator.Text		= Settings.Default.metadata_creator;
			chkConfirm.Checked	= Settings.Default.overwrite_confirmation;
			chkUpdates.Checked	= Settings.Default.checkupdates;
		}

		#region "Layout"
		/// <summary>
		/// The loop adds a label then its box for each row, so labels sit at even indexes 0 to 10.
		/// The loop must stay the first thing that adds to Controls, or the casts below pick the
		/// wrong controls. Six rows of 30 take top from 12 to 192, so the check boxes sit at 192
		/// and 218, the buttons at 252, and the client height is 289.
		/// </summary>
		private void InitializeComponent() {
			Button cmdBrowse	= new Button();
			Button cmdOK		= new Button();
			Button cmdCancel	= new Button();
			Int32 top			= 12;

			foreach (TextBox box in new TextBox[] { txtWorkspace, txtTitle, txtSubject, txtAuthor, txtKeywords, txtCreator }) {
				Label label		= new Label();
				label.Bounds	= new Rectangle(12, top + 3, 130, 20);
				box.Bounds		= new Rectangle(150, top, 300, 22);
				this.Controls.AddRange(new Control[] { label, box });
				top				+= 30;
			}
			((Label)this.Controls[0]).Text	= "Default workspace:";
			((Label)this.Controls[2]).Text	= "Title:";
			((Label)this.Controls[4]).Text	= "Subject:";
			((Label)this.Controls[6]).Text	= "Author:";
			((Label)this.Controls[8]).Text	= "Keywords:";
			((Label)this.Controls[10]).Text	= "Creator:";

			cmdBrowse.Text			= "Browse";
			cmdBrowse.Bounds		= new Rectangle(456, 11, 75, 24);
			cmdBrowse.Click			+= new EventHandler(this.cmdBrowse_Click);
			chkConfirm.Text			= "Ask before overwriting an existing file";
			chkConfirm.Bounds		= new Rectangle(12, top, 400, 22);
			chkUpdates.Text			= "Check for updates at start";
			chkUpdates.Bounds		= new Rectangle(12, top + 26, 400, 22);
			cmdOK.Text				= "OK";
			cmdOK.Bounds			= new Rectangle(375, top + 60, 75, 25);
			cmdOK.Click				+= new EventHandler(this.cmdOK_Click);
			cmdCancel.Text			= "Cancel";
			cmdCancel.DialogResult	= DialogResult.Cancel;
			cmdCancel.Bounds		= new Rectangle(456, top + 60, 75, 25);
			this.Controls.AddRange(new Control[] { cmdBrowse, chkConfirm, chkUpdates, cmdOK, cmdCancel });

			this.Text				= "Settings";
			this.ClientSize			= new Size(543, top + 97);
			this.FormBorderStyle	= FormBorderStyle.FixedDialog;
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			this.StartPosition		= FormStartPosition.CenterParent;
			this.AcceptButton		= cmdOK;
			this.CancelButton		= cmdCancel;
		}
		#endregion

		/// <summary>
		/// The workspace is an XML file, the format XMLConfig reads.
		/// </summary>
		private void cmdBrowse_Click(object sender, EventArgs e) {
			OpenFileDialog fileDlg	= new OpenFileDialog();
			fileDlg.Filter			= "XML File (.xml)|*.xml";
			fileDlg.FilterIndex		= 1;

			if (fileDlg.ShowDialog() == DialogResult.OK) { txtWorkspace.Text = fileDlg.FileName; }
		}

		/// <summary>
		/// Cancel skips this, so edits are discarded unless OK is pressed.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e) {
			Settings.Default.default_workspace		= txtWorkspace.Text;
			Settings.Default.metadata_title			= txtTitle.Text;
			Settings.Default.metadata_subject		= txtSubject.Text;
			Settings.Default.metadata_author		= txtAuthor.Text;
			Settings.Default.metadata_keywords		= txtKeywords.Text;
			Settings.Default.metadata_creator		= txtCreator.Text;
			Settings.Default.overwrite_confirmation	= chkConfirm.Checked;
			Settings.Default.checkupdates			= chkUpdates.Checked;
			Settings.Default.Save();

			// Set after Save, so the dialog closes only once the settings are stored.
			this.DialogResult = DialogResult.OK;
		}
	}
}
