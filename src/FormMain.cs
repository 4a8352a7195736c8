/*
 * Main window logic for three PDF jobs: split, merge and rotate. Each has its own tab and is
 * driven by a PdfSplit, PdfMerge or PdfRotate worker held in a field. Add, browse and drag-drop
 * handlers open each chosen file with CompatiblePdfReader and show its page count and version. For
 * merge and rotate they also append a list row and a matching entry in mergeFiles or rotateFiles,
 * so row index and list index must stay in step through every add, remove, move and clear. A Run
 * handler checks the inputs, copies the tab's controls and the metadata settings onto its worker
 * and starts it; the worker's PropertyChanged events then feed the status bar and re-enable Run
 * when IsRunning turns false. SaveWorkspace and LoadWorkspace write and read the controls of all
 * three tabs as one XML file, and the constructor loads the default workspace when that file
 * exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Manina.Windows.Forms;

using ClockworkPDF.Properties;
using ClockworkPDF.Support;
using ClockworkPDF.Utility;

namespace ClockworkPDF {
	public partial class FormMain : Form {
		#region "Local Variables"
		/// <summary>
		/// Created in the constructor after InitializeComponent; Main_Resize copes with it being
		/// null until then, and Main_Load gives it the minimum size and initializes it.
		/// </summary>
		readonly FormResizer	formResize;
		/// <summary>
		/// One worker per tab; the constructor subscribes to each one's PropertyChanged so progress
		/// and completion reach the status bar and the Run buttons.
		/// </summary>
		PdfSplit				pdfSplit	= new PdfSplit();
		PdfMerge				pdfMerge	= new PdfMerge();
		PdfRotate			pdfRotate	= new PdfRotate();
		/// <summary>
		/// Entry i holds the file, page selection and password for row i of lvMerge; every handler
		/// that changes the rows changes this list at the same index.
		/// </summary>
		List<PdfFile>		mergeFiles	= new List<PdfFile>();
		/// <summary>
		/// Full paths in the same order as the rows of lvRotate, handed to pdfRotate as its source
		/// list and written out as the rotate file list of a workspace.
		/// </summary>
		List<String>		rotateFiles	= new List<String>();
		/// <summary>
		/// In-place editor for the Page Selection column of lvMerge, built here rather than by the
		/// designer and shown only while a cell is being edited.
		/// </summary>
		TextBox				editbox		= new TextBox();
		
		/// <summary>
		/// Set by Escape just before focus leaves the editor, so editbox_LostFocus drops the typed
		/// text instead of committing it and then clears the flag.
		/// </summary>
		bool					bCancelEdit;
		/// <summary>
		/// Row and cell under the last double-click, kept so the LostFocus handler knows where to
		/// write the edited page selection.
		/// </summary>
		ListViewItem		currentItem;
		ListViewItem.ListViewSubItem currentSub;
		/// <summary>
		/// Folder of the last file accepted on each tab, offered as the output location when the
		/// typed destination is not accepted.
		/// </summary>
		String				splitLastUsedDir;
		String				mergeLastUsedDir;
		String				rotateLastUsedDir;
		#endregion

		#region "Main"
		/// <summary>
		/// Order matters here: the designer controls must exist before the handlers and editor
		/// touch them, and the combo defaults are set before the default workspace loads, so saved
		/// values override them.
		/// </summary>
		public FormMain() {
			InitializeComponent();
			
			formResize = new FormResizer(this);

			pdfSplit.PropertyChanged	+= new PropertyChangedEventHandler(this.PdfSplit_PropertyChanged);
			pdfMerge.PropertyChanged	+= new PropertyChangedEventHandler(this.PdfMerge_PropertyChanged);
			pdfRotate.PropertyChanged	+= new PropertyChangedEventHandler(this.PdfRotate_PropertyChanged);
			
			#region "Merge Editbox"
			// Parented to the list's container, over the list: Mono draws the list's items on a
			// child of its own that would cover the box. Sub-item Bounds are in list coordinates,
			// so the double-click offsets them by the list's location.
			editbox.Parent		= this.lvMerge.Parent;
			editbox.Hide();
			editbox.LostFocus	+= new EventHandler(this.editbox_LostFocus);
			editbox.KeyPress	+= new KeyPressEventHandler(this.editbox_KeyPress);
			lvMerge.MouseDoubleClick += new MouseEventHandler(this.lvMerge_MouseDoubleClick);
			lvMerge.FullRowSelect = true;
			#endregion

			#region "Watermarks"
			this.txtSplitFile.SetWatermark("Select or drag and drop the PDF you want to split");
			this.txtSplitFolder.SetWatermark("Select a directory");
			this.txtMergeOutput.SetWatermark("Select a PDF file");
			this.txtRotateFolder.SetWatermark("Select a directory");
			#endregion

			#region "Prefix menus"
			// Split resolves only [TIMESTAMP] and [BASENAME], the tags of menu type 0.
			this.txtSplitPrefix.ContextMenu		= new PrefixPopupMenu(0);
			this.txtRotatePrefix.ContextMenu	= new PrefixPopupMenu();
			#endregion

			#region "Inits"
			// Index 0 picks the first item of each list: same version as the input, 90 degrees
			// clockwise and all pages.
			this.cmbSplitVersion.SelectedIndex	= 0;
			this.cmbMergeVersion.SelectedIndex	= 0;
			this.cmbRotateDegrees.SelectedIndex	= 0;
			this.cmbRotatePages.SelectedIndex	= 0;
			this.cmbRotateVersion.SelectedIndex	= 0;
			#endregion

			#region "Load last workspace?"
			// Loaded only when the file named in the settings exists; otherwise the defaults above
			// stay.
			if (File.Exists(Settings.Default.default_workspace)) { LoadWorkspace(Settings.Default.default_workspace); }
			#endregion
		}
		#endregion
		
		#region "MERGE"
		/// <summary>
		/// Only the Page Selection cell, sub-item 6, opens the editor; a double-click on empty
		/// space or on any other column does nothing.
		/// </summary>
		private void lvMerge_MouseDoubleClick(object sender, MouseEventArgs e) {
			currentItem = lvMerge.GetItemAt(e.X, e.Y);
			if (currentItem == null) { return; }
			
			currentSub = currentItem.GetSubItemAt(e.X, e.Y);
			// IndexOf gives -1 when no sub-item lies under the pointer, and no case matches that.
			Int32 colIndex = currentItem.SubItems.IndexOf(currentSub);

			switch(colIndex) {
				case 6: // Page Selection
					// With the list at (3, 6) on its tab page, a cell at (700, 40) in list
					// coordinates puts the box at (703, 46).
					editbox.Bounds = new Rectangle(currentSub.Bounds.X + lvMerge.Left, currentSub.Bounds.Y + lvMerge.Top, currentSub.Bounds.Width, currentSub.Bounds.Height);
					editbox.Text = currentSub.Text;
	
					// Shown before it takes focus (a hidden box can't), and in front of the list.
					editbox.Show();
					editbox.BringToFront();
					editbox.Focus();
	
					// Selecting the whole text lets the first keystroke replace the old selection.
					editbox.SelectAll();
					break;
			}
		}

		/// <summary>
		/// Runs after Return, Escape or a click elsewhere, and is the one place an edit is
		/// committed.
		/// </summary>
		private void editbox_LostFocus(object sender, EventArgs e) {
			editbox.Hide();
			
			if (!bCancelEdit) {
				currentSub.Text = editbox.Text;
				// The cell text is parsed into the page list of the file at the same index, so the
				// merge uses what the cell shows.
				mergeFiles[currentItem.Index].Pages = PdfUtility.ParsePageRange(currentSub.Text);
			} else {
				bCancelEdit = false;
			}

			lvMerge.Focus();
		}
	
		private void editbox_KeyPress(object sender, KeyPressEventArgs e) {
			
			// Keys other than Return and Escape fall through and are typed into the box as usual.
			switch(PdfUtility.ConvertCharToVirtualKey(e.KeyChar)) {
				case Keys.Return:
					bCancelEdit = false;
					e.Handled   = true;
					// Moving focus to the list raises LostFocus, where the edit is committed and
					// the box hidden (Mono raises no LostFocus for hiding the focused box).
					// Handled keeps the key out of the box.
					lvMerge.Focus();
					break;

				case Keys.Escape:
					// Set before focus moves, because that raises LostFocus at once and that
					// handler reads and resets this flag.
					bCancelEdit = true;
					e.Handled   = true;
					lvMerge.Focus();
					break;
			}
		}
		#endregion
		
		#region "PDF CALLBACK"
		/// <summary>
		/// Only IsRunning and PercentComplete are handled; any other property name is ignored.
		/// </summary>
		void PdfSplit_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "IsRunning":
					// A change to false means the job ended: progress and message are cleared, and
					// Run, which was disabled when the job started, is enabled again.
					if (!pdfSplit.IsRunning) {
						statusbarPrg.Value			= 0;
						statusbarMsg.Text				= "";
						this.cmdSplitRun.Enabled	= true;
					}
					break;
			 
				case "PercentComplete":
					// Each progress notice updates both the text and the bar from the worker's
					// current values.
					statusbarMsg.Text	= pdfSplit.Message;
					statusbarPrg.Value = pdfSplit.PercentComplete;
					break;
			}
		}

		/// <summary>
		/// Same pattern as the split callback, for the merge worker and its Run button.
		/// </summary>
		void PdfMerge_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "IsRunning":
					if (!pdfMerge.IsRunning) {
						statusbarPrg.Value			= 0;
						statusbarMsg.Text				= "";
						this.cmdMergeRun.Enabled	= true;
					}
					break;
			 
				case "PercentComplete":
					statusbarMsg.Text	= pdfMerge.Message;
					statusbarPrg.Value = pdfMerge.PercentComplete;
					break;
			}
		}

		/// <summary>
		/// Same pattern again, for the rotate worker and its Run button.
		/// </summary>
		void PdfRotate_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case "IsRunning":
					if (!pdfRotate.IsRunning) {
						statusbarPrg.Value			= 0;
						statusbarMsg.Text				= "";
						this.cmdRotateRun.Enabled	= true;
					}
					break;
			 
				case "PercentComplete":
					statusbarMsg.Text	= pdfRotate.Message;
					statusbarPrg.Value = pdfRotate.PercentComplete;
					break;
			}
		}
		#endregion

		#region "SPLIT"
		/// <summary>
		/// Returns true and primes pdfSplit when the file opens. An empty name or a null reader
		/// result returns false and leaves the tab as it was.
		/// </summary>
		private bool SplitValidateFile(string FileName) {
			if (String.IsNullOrEmpty(FileName)) { return false; }

			using (PdfDocument inputDocument = CompatiblePdfReader.Open(FileName, PdfDocumentOpenMode.Import)) {
				if (inputDocument != null) {
					this.txtSplitFile.Text				= FileName;
					// Version holds ten times the number, so a value of 14 prints as 1.4.
					this.lblSplitFileInfo.Text			= "Pages: " + inputDocument.PageCount.ToString() + ", PDF Version: " + String.Format("{0,0:N1}", inputDocument.Version / 10.0);
					pdfSplit.SourceFileName				= FileName;
					// Pages are zero-based here: a 10-page file gets StartPage 0 and EndPage 9,
					// while the spinners count from 1 and may go up to 10.
					pdfSplit.StartPage					= 0;
					pdfSplit.EndPage						= inputDocument.PageCount-1;

					udSplitAfter.Maximum					= inputDocument.PageCount;
					udSplitNth.Maximum					= inputDocument.PageCount;
					// Remembered so cmdSplitRun_Click can offer this folder as a fallback
					// destination.
					splitLastUsedDir						= Path.GetDirectoryName(FileName);
					return true;
				}
			}
			return false;
}

		/// <summary>
		/// The file is taken only through SplitValidateFile, so a file that does not open leaves
		/// the previous source in place.
		/// </summary>
		private void cmdSplitAdd_Click(object sender, EventArgs e) {
			OpenFileDialog fileDlg	= new OpenFileDialog();

			fileDlg.Title			= "Select a file";
			fileDlg.Filter			= "PDF Files (.pdf)|*.pdf";
			fileDlg.FilterIndex		= 1;
			DialogResult result		= fileDlg.ShowDialog();

			if (result == DialogResult.OK) {
				SplitValidateFile(fileDlg.FileName);
			}
		}

		/// <summary>
		/// Each check returns early and leaves Run enabled; only after all of them is Run disabled
		/// and the job started.
		/// </summary>
		private void cmdSplitRun_Click(object sender, System.EventArgs e) {
			// Validate dialog
			if (String.IsNullOrWhiteSpace(this.txtSplitFile.Text)) { 
				DialogUtility.showWarningNoDocsSelected(0);
				return; 
			}
			if (String.IsNullOrWhiteSpace(this.txtSplitFolder.Text)) { 
				DialogUtility.showWarningNoDestinationSelected(1);
				return; 
			}
			// Prompts only when the text has characters not allowed in a path and is not an
			// existing folder. Yes puts in the source file's folder, No cancels, and any other
			// answer runs with the text as typed.
			if (this.txtSplitFolder.Text.IndexOfAny(Path.GetInvalidPathChars()) != -1 && !Directory.Exists(this.txtSplitFolder.Text)) { 
				DialogResult r = DialogUtility.showConfirmOutputLocationDialog(splitLastUsedDir);

				if (r == DialogResult.Yes) {
					this.txtSplitFolder.Text	= splitLastUsedDir; 
				} else if (r == DialogResult.No) {
					return; 
				}
			}

			// The size text is passed as typed, such as 2 MB. The version index is cast straight
			// to PdfVersions, so that enum must follow the order of the combo items.
			pdfSplit.SizeLimit						= this.cmbSplitSize.Text;
			pdfSplit.PDFVersion						= (PdfVersions)this.cmbSplitVersion.SelectedIndex;
			pdfSplit.DestinationPath				= this.txtSplitFolder.Text;
			// A prefix made only of spaces is treated as no prefix.
			if (!String.IsNullOrWhiteSpace(this.txtSplitPrefix.Text)) {
				pdfSplit.Prefix						= this.txtSplitPrefix.Text; 
			} else {
				pdfSplit.Prefix						= "";
			}

			// Reapplied here because SplitValidateFile resets StartPage to 0 for every new file,
			// while the spinner, and so its ValueChanged, may not move. A spinner value of 3 gives
			// StartPage 3, the zero-based index of page 4. The other modes start at the first page.
			pdfSplit.StartPage						= (pdfSplit.SplitType == "SPLIT") ? (Int32)this.udSplitAfter.Value : 0;
			// The designer sets the spinner's value before it attaches ValueChanged, so the
			// step is taken here as well.
			pdfSplit.StepPage						= (Int32)this.udSplitNth.Value;
			
			pdfSplit.Overwrite						= this.chkSplitOverwrite.Checked;
			// Metadata is read from the settings at run time, so values changed in the Settings
			// dialog apply to the next run.
			pdfSplit.DocumentMetadata.Title			= Settings.Default.metadata_title;
			pdfSplit.DocumentMetadata.Subject		= Settings.Default.metadata_subject;
			pdfSplit.DocumentMetadata.Author		= Settings.Default.metadata_author;
			pdfSplit.DocumentMetadata.Keywords		= Settings.Default.metadata_keywords;
			pdfSplit.DocumentMetadata.Creator		= Settings.Default.metadata_creator;

			cmdSplitRun.Enabled						= false;
			// The document is opened before splitting, and Run stays disabled until the worker
			// reports IsRunning false.
			pdfSplit.OpenPdfDocument();
			pdfSplit.SplitDocument();
		}
		
		#region "SplitOptions"

		private void optSplitSource_CheckedChanged(object sender, System.EventArgs e) {
			txtSplitFolder.Enabled = false;
			cmdSplitBrowse.Enabled = false;
		}

		/// <summary>
		/// Each mode button stores its tag text in SplitType; the workspace code saves and matches
		/// the same strings.
		/// </summary>
		private void optSplitBurst_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType = "BURST";
		}

		private void optSplitEven_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType = "EVEN";
		}

		private void optSplitOdd_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType = "ODD";
		}

		/// <summary>
		/// Enables only the control that feeds this mode, so the after-page spinner is the one
		/// option input in use.
		/// </summary>
		private void optSplitAfter_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType			= "SPLIT";

			udSplitAfter.Enabled		= true;
			udSplitNth.Enabled			= false;
			cmbSplitSize.Enabled		= false;
		}

		/// <summary>
		/// Same idea for every-Nth mode: only the step spinner is enabled.
		/// </summary>
		private void optSplitNth_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType			= "NSPLIT";

			udSplitAfter.Enabled		= false;
			udSplitNth.Enabled			= true;
			cmbSplitSize.Enabled		= false;
		}

		/// <summary>
		/// The size combo has the default editable style, so any text typed there is passed on by
		/// cmdSplitRun_Click.
		/// </summary>
		private void optSplitSize_CheckedChanged(object sender, System.EventArgs e) {
			pdfSplit.SplitType			= "SIZE";

			udSplitAfter.Enabled		= false;
			udSplitNth.Enabled			= false;
			cmbSplitSize.Enabled		= true;
		}

		private void udSplitNth_ValueChanged(object sender, System.EventArgs e) {
			// The spinner minimum is 1, and cmdSplitRun_Click reapplies the value, so StepPage is at least 1.
			pdfSplit.StepPage = (Int32)this.udSplitNth.Value;
		}

		/// <summary>
		/// Keeps StartPage current as the spinner moves; cmdSplitRun_Click sets it again from the
		/// spinner before the run.
		/// </summary>
		private void udSplitAfter_ValueChanged(object sender, System.EventArgs e) {
			pdfSplit.StartPage = (Int32)this.udSplitAfter.Value;
		}
		#endregion

		private void optSplitFolder_CheckedChanged(object sender, System.EventArgs e) {
			txtSplitFolder.Enabled	= true;
			cmdSplitBrowse.Enabled	= true;
		}

		/// <summary>
		/// Both the box and the worker get the folder, and the Run handler reads the box again
		/// anyway.
		/// </summary>
		private void cmdSplitBrowse_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog fileDlg		= new FolderBrowserDialog();
			fileDlg.ShowNewFolderButton		= true;
			DialogResult result				= fileDlg.ShowDialog();

			if (result == DialogResult.OK) {
				txtSplitFolder.Text				= fileDlg.SelectedPath;
				pdfSplit.DestinationPath		= fileDlg.SelectedPath;
			}
		}

		/// <summary>
		/// Only file drops show the copy cursor; anything else is refused.
		/// </summary>
		private void txtSplitFile_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) { 
				e.Effect = DragDropEffects.Copy; 
			} else {
				e.Effect = DragDropEffects.None;
			} 
		}

		/// <summary>
		/// Only the first dropped file is tried, and only when its extension is .pdf in any letter
		/// case, such as Report.PDF.
		/// </summary>
		private void txtSplitFile_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if (files != null) {
				string ext = Path.GetExtension(files[0]).ToLower();
				if (ext == ".pdf") {
					SplitValidateFile(files[0]);
				}
			}
		}
		#endregion

		#region "MERGE"
		/// <summary>
		/// Adds one row and one PdfFile at the end, together, and returns true only for a file that
		/// opened to a document.
		/// </summary>
		private bool MergeValidateFile(string FileName) {
			if (String.IsNullOrEmpty(FileName)) { return false; }

			using (PdfDocument inputDocument = CompatiblePdfReader.Open(FileName, PdfDocumentOpenMode.Import)) {
				if (inputDocument != null) {
					Int64			FileSize	= new FileInfo(FileName).Length;
					// Seven cells to match the seven columns. The first, under the icon column,
					// and the last, the page selection, start empty, and SaveWorkspace writes an
					// empty selection as All.
					String[]		mergeItem	= { "", Path.GetFileName(FileName), Path.GetDirectoryName(FileName), inputDocument.PageCount.ToString(), PdfUtility.FormatBytes(FileSize), "Version " + String.Format("{0,0:N1}", inputDocument.Version / 10.0), "" };
					ListViewItem	mergeListItem	= new ListViewItem(mergeItem);

					lvMerge.Items.Add(mergeListItem);
					mergeFiles.Add(new PdfFile(FileName));

					mergeLastUsedDir				= Path.GetDirectoryName(FileName);
					return true;
				} else { // Found an encrypted file
					Int64 FileSize					= new FileInfo(FileName).Length;
					String[] mergeItem				= { "", Path.GetFileName(FileName), Path.GetDirectoryName(FileName), "", PdfUtility.FormatBytes(FileSize), "", "" };
					ListViewItem	mergeListItem	= new ListViewItem(mergeItem, 0);

					mergeListItem.ToolTipText		= "This document is encrypted. Click to provide a password.";
					lvMerge.Items.Add(mergeListItem);
					mergeFiles.Add(new PdfFile(FileName));

					mergeLastUsedDir				= Path.GetDirectoryName(FileName);
				}
			}
			return false;
		}

		/// <summary>
		/// Several files may be picked. Each is checked and added in the order the dialog returns
		/// them, and move and remove turn on once the list has any row.
		/// </summary>
		private void cmdMergeAdd_Click(object sender, System.EventArgs e) {
			OpenFileDialog fileDlg	= new OpenFileDialog();

			fileDlg.Multiselect		= true;
			fileDlg.Filter			= "PDF Files (.pdf)|*.pdf|All Files (*.*)|*.*";
			fileDlg.FilterIndex		= 1;
			DialogResult result		= fileDlg.ShowDialog();

			if (result == DialogResult.OK) {
				foreach (String FileName in fileDlg.FileNames) {
					MergeValidateFile(FileName);
				}
				if (lvMerge.Items.Count >= 1) { 
					cmdMergeRemove.Enabled	= true;
					cmdMergeUp.Enabled		= true;
					cmdMergeDown.Enabled		= true;
				}
			}
		}

		/// <summary>
		/// Both lists are emptied together so rows and files stay aligned.
		/// </summary>
		private void cmdMergeClear_Click(object sender, System.EventArgs e) {
			lvMerge.Items.Clear();
			mergeFiles.Clear();
		}
		
		/// <summary>
		/// Each selected row's file is removed at the row's index before the row itself goes, while
		/// that index still points at the matching entry.
		/// </summary>
		private void cmdMergeRemove_Click(object sender, System.EventArgs e) {
			foreach (ListViewItem iFile in lvMerge.SelectedItems) {
				mergeFiles.RemoveAt(iFile.Index);
				iFile.Remove();
			}

			// With no rows left, move and remove are turned off until Add or a drop fills the list
			// again.
			if (lvMerge.Items.Count == 0 ) { // Disable move and remove
				cmdMergeRemove.Enabled	= false;
				cmdMergeUp.Enabled		= false;
				cmdMergeDown.Enabled		= false;
			}
		}

		/// <summary>
		/// Moves the first selected row up one place and swaps the same two entries of mergeFiles.
		/// For example, the row at index 2 goes to 1, and mergeFiles[1] and [2] trade places. The
		/// top row stays put.
		/// </summary>
		private void cmdMergeUp_Click(object sender, System.EventArgs e) {
			try {
			   if (lvMerge.SelectedItems.Count > 0) {
					ListViewItem item = lvMerge.SelectedItems[0];
					int index = item.Index;

					if (index != 0) {
						lvMerge.Items.Remove(item);
						lvMerge.Items.Insert(index-1, item);

						PdfFile tempFile		= mergeFiles[index-1];
						mergeFiles[index-1]	= mergeFiles[index];
						mergeFiles[index]		= tempFile;
					}
			   } else {
					MessageBox.Show("You can only move one item at a time. Please select only one item and try again.", "Item Select", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			   }
			} catch(Exception ex) {
			   MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Mirror of cmdMergeUp_Click: the row at index i goes to i+1 unless it is already last,
		/// with mergeFiles swapped the same way.
		/// </summary>
		private void cmdMergeDown_Click(object sender, System.EventArgs e) {
			try {
			   if (lvMerge.SelectedItems.Count > 0) {
					ListViewItem item = lvMerge.SelectedItems[0];
					int index = item.Index;
					int count = lvMerge.Items.Count;

					if (index != count - 1) {
						lvMerge.Items.Remove(item);
						lvMerge.Items.Insert(index+1, item);

						PdfFile tempFile		= mergeFiles[index+1];
						mergeFiles[index+1]	= mergeFiles[index];
						mergeFiles[index]		= tempFile;
					}
				} else {
					MessageBox.Show("You can only move one item at a time. Please select only one item and try again.", "Item Select", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			} catch(Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// The dialog result is not read; a cancelled dialog leaves FileName empty, so nothing
		/// changes.
		/// </summary>
		private void cmdMergeBrowse_Click(object sender, System.EventArgs e) {
			SaveFileDialog saveFileDlg	= new SaveFileDialog();

			saveFileDlg.Filter			= "PDF File (.pdf)|*.pdf|All Files (*.*)|*.*";
			saveFileDlg.FilterIndex		= 1;
			saveFileDlg.ShowDialog();

			if (saveFileDlg.FileName != "") {
				txtMergeOutput.Text			= saveFileDlg.FileName;
				pdfMerge.OutputFileName		= saveFileDlg.FileName;
			}
		}

		/// <summary>
		/// As on the split tab, each failed check returns before Run is disabled.
		/// </summary>
		private void cmdMergeRun_Click(object sender, System.EventArgs e) {
			// Validate dialog
			if (lvMerge.Items.Count == 0) { 
				DialogUtility.showWarningNoDocsSelected(1);
				return; 
			}
			if (String.IsNullOrWhiteSpace(this.txtMergeOutput.Text)) { 
				DialogUtility.showWarningNoDestinationSelected(0);
				return; 
			}
			// Text with no character barred from file names, such as a path separator, is treated
			// as a bare name and offered as a full path. With mergeLastUsedDir C:\docs and text
			// out, the prompt shows C:\docs\out.pdf. Yes takes that path, No cancels, and any
			// other answer keeps the text.
			if (this.txtMergeOutput.Text.IndexOfAny(Path.GetInvalidFileNameChars()) == -1) { 
				DialogResult r = DialogUtility.showConfirmOutputLocationDialog(String.Format("{0}\\{1}{2}", mergeLastUsedDir, txtMergeOutput.Text, ".pdf"));

				if (r == DialogResult.Yes) {
					this.txtMergeOutput.Text	= String.Format("{0}\\{1}{2}", mergeLastUsedDir, txtMergeOutput.Text, ".pdf"); 
				} else if (r == DialogResult.No) {
					return; 
				}
			}

			// The file list goes to the worker with whatever page selections and passwords were
			// set on its entries.
			pdfMerge.SourceFileNames			= mergeFiles;
			pdfMerge.OutputFileName				= this.txtMergeOutput.Text;
			pdfMerge.DocumentMetadata.Title		= Settings.Default.metadata_title;
			pdfMerge.DocumentMetadata.Subject	= Settings.Default.metadata_subject;
			pdfMerge.DocumentMetadata.Author		= Settings.Default.metadata_author;
			pdfMerge.DocumentMetadata.Keywords	= Settings.Default.metadata_keywords;
			pdfMerge.DocumentMetadata.Creator	= Settings.Default.metadata_creator;

			cmdMergeRun.Enabled					= false;
			pdfMerge.MergeDocument();
		}

		private void lvMerge_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) { 
				e.Effect = DragDropEffects.Copy; 
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Every dropped file with a .pdf extension is added in drop order, and the buttons are
		/// updated afterwards.
		/// </summary>
		private void lvMerge_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if (files != null) {
				foreach (String File in files) {
					// If it is a PDF, auto add it to the queue
					string ext = Path.GetExtension(File).ToLower();
					if (ext == ".pdf") { MergeValidateFile(File); }
				}
			}
			if (lvMerge.Items.Count >= 1) { 
				cmdMergeRemove.Enabled	= true; 
				cmdMergeUp.Enabled		= true;
				cmdMergeDown.Enabled		= true;
			}
		}
		#endregion

		#region "ROTATE"
		/// <summary>
		/// Like MergeValidateFile, but with five cells and a plain path list. A file that does not
		/// open is not added at all, and false is returned.
		/// </summary>
		private bool RotateValidateFile(string FileName) {
			if (String.IsNullOrEmpty(FileName)) { return false; }
			
			using (PdfDocument inputDocument = CompatiblePdfReader.Open(FileName, PdfDocumentOpenMode.Import)) {
				if (inputDocument != null) {
					long FileSize = new FileInfo(FileName).Length;
					String[] rotateItem = { Path.GetFileName(FileName), Path.GetDirectoryName(FileName), inputDocument.PageCount.ToString(), PdfUtility.FormatBytes(FileSize), "Version " + String.Format("{0,0:N1}", inputDocument.Version / 10.0) };
					ListViewItem rotateListItem = new ListViewItem(rotateItem);

					lvRotate.Items.Add(rotateListItem);
					rotateFiles.Add(FileName);

					rotateLastUsedDir = Path.GetDirectoryName(FileName);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Multiselect is not set, so FileNames holds at most one name.
		/// </summary>
		private void cmdRotateAdd_Click(object sender, System.EventArgs e) {
			OpenFileDialog fileDlg	= new OpenFileDialog();
			
			fileDlg.Filter			= "PDF Files (.pdf)|*.pdf|All Files (*.*)|*.*";
			fileDlg.FilterIndex		= 1;
			DialogResult result		= fileDlg.ShowDialog();

			if (result == DialogResult.OK) {
				foreach(String FileName in fileDlg.FileNames) {
					RotateValidateFile(FileName);
				}
				if (lvRotate.Items.Count >= 1) { 
					cmdRotateRemove.Enabled	= true; 
					cmdRotateUp.Enabled		= true;
					cmdRotateDown.Enabled	= true;
				}
			}
		}

		/// <summary>
		/// Same order as in cmdMergeRemove_Click: the path goes first, while the row still has its
		/// index.
		/// </summary>
		private void cmdRotateRemove_Click(object sender, System.EventArgs e) {
			foreach (ListViewItem iFile in lvRotate.SelectedItems) {
				rotateFiles.RemoveAt(iFile.Index);
				iFile.Remove();
			}

			if (lvRotate.Items.Count == 0) { // Disable move and remove
				cmdRotateRemove.Enabled	= false;
				cmdRotateUp.Enabled		= false;
				cmdRotateDown.Enabled	= false;
			}
		}

		/// <summary>
		/// Same swap as on the merge tab, applied to rotateFiles so paths follow their rows.
		/// </summary>
		private void cmdRotateUp_Click(object sender, System.EventArgs e) {
			try {
				if (lvRotate.SelectedItems.Count > 0) {
					ListViewItem item	= lvRotate.SelectedItems[0];
					int index			= item.Index;

					if (index != 0) {
						lvRotate.Items.Remove(item);
						lvRotate.Items.Insert(index-1, item);

						String tempFile		= rotateFiles[index-1];
						rotateFiles[index-1]	= rotateFiles[index];
						rotateFiles[index]	= tempFile;
					}
				} else {
					MessageBox.Show("You can only move one item at a time. Please select only one item and try again.", "Item Select", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			} catch(Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Moves the first selected row down one place unless it is last, swapping the two paths in
		/// rotateFiles.
		/// </summary>
		private void cmdRotateDown_Click(object sender, System.EventArgs e) {
			try {
				if (lvRotate.SelectedItems.Count > 0) {
					ListViewItem item = lvRotate.SelectedItems[0];
					int index = item.Index;
					int count = lvRotate.Items.Count;

					if (index != count - 1) {
						lvRotate.Items.Remove(item);
						lvRotate.Items.Insert(index+1, item);

						String tempFile		= rotateFiles[index+1];
						rotateFiles[index+1]	= rotateFiles[index];
						rotateFiles[index]	= tempFile;
					}
				} else {
					MessageBox.Show("You can only move one item at a time. Please select only one item and try again.", "Item Select", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			} catch(Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Clears rows and paths together to keep them aligned.
		/// </summary>
		private void cmdRotateClear_Click(object sender, System.EventArgs e) {
			lvRotate.Items.Clear();
			rotateFiles.Clear();
		}

		private void cmdRotateBrowse_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog fileDlg	= new FolderBrowserDialog();

			fileDlg.ShowNewFolderButton	= true;
			DialogResult result			= fileDlg.ShowDialog();

			if (result == DialogResult.OK) {
				txtRotateFolder.Text		= fileDlg.SelectedPath;
				pdfRotate.DestinationPath	= fileDlg.SelectedPath;
			}
		}

		/// <summary>
		/// These checks mirror the split tab, with rotateLastUsedDir as the fallback folder.
		/// </summary>
		private void cmdRotateRun_Click(object sender, System.EventArgs e) {
			// Validate dialog
			if (lvRotate.Items.Count == 0) { 
				DialogUtility.showWarningNoDocsSelected(1);
				return; 
			}
			if (String.IsNullOrWhiteSpace(this.txtRotateFolder.Text)) { 
				DialogUtility.showWarningNoDestinationSelected(1);
				return; 
			}
			if (this.txtRotateFolder.Text.IndexOfAny(Path.GetInvalidPathChars()) != -1 && !Directory.Exists(this.txtRotateFolder.Text)) { 
				DialogResult r = DialogUtility.showConfirmOutputLocationDialog(rotateLastUsedDir);

				if (r == DialogResult.Yes) {
					this.txtRotateFolder.Text	= rotateLastUsedDir; 
				} else if (r == DialogResult.No) {
					return; 
				}
			}
			
			// The angle comes from the chosen text, such as 180 degrees clockwise. The page-set
			// and version indexes are cast straight to RotateTypes and PdfVersions, so both enums
			// must follow the combo item order.
			pdfRotate.Angle					= MiscUtility.ParseNumberString(this.cmbRotateDegrees.Text);
			pdfRotate.RotateType			= (RotateTypes)this.cmbRotatePages.SelectedIndex;
			pdfRotate.PDFVersion			= (PdfVersions)cmbRotateVersion.SelectedIndex;
			pdfRotate.SourceFileNames		= rotateFiles;
			pdfRotate.DestinationPath		= txtRotateFolder.Text;
			if (!String.IsNullOrWhiteSpace(txtRotatePrefix.Text)) { 
				pdfRotate.Prefix				= txtRotatePrefix.Text; 
			} else {
				pdfRotate.Prefix				= "";
			}
			pdfRotate.Overwrite				= chkRotateOverwrite.Checked;
			pdfRotate.DocumentMetadata.Title		= Settings.Default.metadata_title;
			pdfRotate.DocumentMetadata.Subject	= Settings.Default.metadata_subject;
			pdfRotate.DocumentMetadata.Author	= Settings.Default.metadata_author;
			pdfRotate.DocumentMetadata.Keywords	= Settings.Default.metadata_keywords;
			pdfRotate.DocumentMetadata.Creator	= Settings.Default.metadata_creator;

			cmdRotateRun.Enabled				= false;
			pdfRotate.RotateDocument();
		}

		private void lvRotate_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) { 
				e.Effect = DragDropEffects.Copy; 
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

		private void lvRotate_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if (files != null) {
				foreach (String File in files) {
					// If it is a PDF, auto add it to the queue
					string ext = Path.GetExtension(File).ToLower();
					if (ext == ".pdf") { RotateValidateFile(File); }
				}
			}
			if (lvRotate.Items.Count >= 1) { 
				cmdRotateRemove.Enabled	= true; 
				cmdRotateUp.Enabled		= true;
				cmdRotateDown.Enabled	= true;
			}
		}
		#endregion

		#region "Menu and Toolbar"
		/// <summary>
		/// Cancelling leaves FileName empty, so SaveWorkspace is called only with a name.
		/// </summary>
		private void mnuSaveWorkspace_Click(object sender, EventArgs e) {
			SaveFileDialog saveFileDlg		= new SaveFileDialog();
			saveFileDlg.Filter				= "XML File (.xml)|*.xml";
			saveFileDlg.Title				= "Save Workspace";
			saveFileDlg.FilterIndex			= 1;
			saveFileDlg.ShowDialog();

			if (!String.IsNullOrEmpty(saveFileDlg.FileName)) { SaveWorkspace(saveFileDlg.FileName); }
		}

		private void mnuLoadWorkspace_Click(object sender, EventArgs e) {
			OpenFileDialog fileDlg	  = new OpenFileDialog();
			fileDlg.Filter				= "XML File (.xml)|*.xml";
			fileDlg.FilterIndex			= 1;

			DialogResult result		  = fileDlg.ShowDialog();
		  
			// Only an OK result loads the chosen file.
			if (result == DialogResult.OK) LoadWorkspace(fileDlg.FileName);
		}
	
		private void mnuSettings_Click(object sender, EventArgs e) {
			FormSettings dSettings	= new FormSettings();
			dSettings.ShowDialog();
		}

		private void mnuExit_Click(object sender, EventArgs e) {
			Application.Exit();
		}

		private void mnuAbout_Click(object sender, EventArgs e) {
			FormAbout about			= new FormAbout();
			about.ShowDialog();
		}

		/// <summary>
		/// Writes the state of all three tabs into a new document with root clockwork_pdf, one key
		/// per control, and saves it to filename. For merge files only the path and page selection
		/// are written, so passwords and sizes are not kept.
		/// </summary>
		public void SaveWorkspace(String filename) {
			XMLConfig configSetting			= new XMLConfig();
			configSetting.NewXml("clockwork_pdf");

			// Split
			configSetting.Settings["split/source"].Value			= String.IsNullOrEmpty(txtSplitFile.Text) ? "" : txtSplitFile.Text;
			// The mode is stored as its tag string, the same value LoadWorkspace switches on.
			configSetting.Settings["split/splittype"].Value		= pdfSplit.SplitType;
			configSetting.Settings["split/afterpage"].intValue	= (Int32)udSplitAfter.Value;
			configSetting.Settings["split/npages"].intValue		= (Int32)udSplitNth.Value;
			configSetting.Settings["split/splitsize"].Value		= cmbSplitSize.Text;
			configSetting.Settings["split/destination"].Value	= txtSplitFolder.Text;
			configSetting.Settings["split/overwrite"].boolValue	= chkSplitOverwrite.Checked;
			configSetting.Settings["split/pdfversion"].intValue	= cmbSplitVersion.SelectedIndex;
			configSetting.Settings["split/prefix"].Value			= txtSplitPrefix.Text;

			// Merge
			for (Int32 index=0; index < lvMerge.Items.Count; index++) { 
				// Each pass asks for a file## entry under merge/filelist and fills its name and
				// page selection; LoadWorkspace reads them back as children named file.
				ConfigSetting set							= configSetting.Settings["merge"]["filelist"]["file##"];
				// The full path is rebuilt from the Path and File name cells: C:\docs and a.pdf
				// give C:\docs\a.pdf.
				set["name"].Value							= String.Format("{0}\\{1}", lvMerge.Items[index].SubItems[2].Text, lvMerge.Items[index].SubItems[1].Text);
				// An empty selection is written as All, which LoadWorkspace turns back into an
				// empty cell.
				set["pageselection"].Value					= String.IsNullOrEmpty(lvMerge.Items[index].SubItems[6].Text) ? "All" : lvMerge.Items[index].SubItems[6].Text;
			}
			configSetting.Settings["merge/destination"].Value		= txtMergeOutput.Text;
			configSetting.Settings["merge/overwrite"].boolValue	= chkMergeOverwrite.Checked;
			configSetting.Settings["merge/pdfversion"].intValue	= cmbMergeVersion.SelectedIndex;

			// Rotate
			for (Int32 index = 0; index < lvRotate.Items.Count; index++) { 
				ConfigSetting set							= configSetting.Settings["rotate"]["filelist"]["file##"];
				// Rotate entries come from rotateFiles rather than the cells, since that list
				// already holds full paths.
				set["name"].Value							= rotateFiles[index];
			}
			configSetting.Settings["rotate/rotation"].intValue		= cmbRotateDegrees.SelectedIndex;
			configSetting.Settings["rotate/pages"].intValue			= cmbRotatePages.SelectedIndex;
			configSetting.Settings["rotate/destination"].Value		= txtRotateFolder.Text;
			configSetting.Settings["rotate/overwrite"].boolValue	= chkRotateOverwrite.Checked;
			configSetting.Settings["rotate/pdfversion"].intValue	= cmbRotateVersion.SelectedIndex;
			configSetting.Settings["rotate/prefix"].Value			= txtRotatePrefix.Text;

			configSetting.Save(filename);
		}

		/// <summary>
		/// Applies a saved workspace to the controls. Merge and rotate rows are appended to any
		/// already listed, and a listed file that does not open to a document is skipped.
		/// </summary>
		public void LoadWorkspace(String filename) {
			XMLConfig configSetting		= new XMLConfig(filename, false);

			// Split
			SplitValidateFile(configSetting.Settings["split/source"].Value);
			// Checking a mode button raises its CheckedChanged, which sets SplitType and the
			// enabled controls; an unknown string leaves the current mode.
			switch (configSetting.Settings["split/splittype"].Value) {
				case "BURST":
					optSplitBurst.Checked	= true;
					break;
				case "ODD":
					optSplitOdd.Checked		= true;
					break;
				case "EVEN":
					optSplitEven.Checked	= true;
					break;
				case "SPLIT":
					optSplitAfter.Checked	= true;
					break;
				case "NSPLIT":
					optSplitNth.Checked		= true;
					break;
				case "SIZE":
					optSplitSize.Checked	= true;
					break;
			}
			// Setting the spinners raises ValueChanged, so StartPage and StepPage follow the
			// loaded values.
			udSplitAfter.Value			= configSetting.Settings["split/afterpage"].intValue;
			udSplitNth.Value				= configSetting.Settings["split/npages"].intValue;
			cmbSplitSize.Text				= configSetting.Settings["split/splitsize"].Value;
			txtSplitFolder.Text			= configSetting.Settings["split/destination"].Value;
			chkSplitOverwrite.Checked	= configSetting.Settings["split/overwrite"].boolValue;
			cmbSplitVersion.SelectedIndex = configSetting.Settings["split/pdfversion"].intValue;
			txtSplitPrefix.Text			= configSetting.Settings["split/prefix"].Value;

			// Merge
			foreach (ConfigSetting set in configSetting.Settings["merge"]["filelist"].GetNamedChildren("file")) {
				String FileName = set["name"].Value;

				// Each saved merge file is opened again for its page count and version; the size
				// cell stays empty.
				using (PdfDocument inputDocument = CompatiblePdfReader.Open(FileName, PdfDocumentOpenMode.Import)) {
					if (inputDocument != null) {
						String[] mergeItem				= { "", Path.GetFileName(FileName), Path.GetDirectoryName(FileName), inputDocument.PageCount.ToString(), "", "Version " + String.Format("{0,0:N1}", inputDocument.Version / 10.0), set["pageselection"].Value == "All" ? "" : set["pageselection"].Value };
						ListViewItem mergeListItem		= new ListViewItem(mergeItem);

						lvMerge.Items.Add(mergeListItem);
						mergeFiles.Add(new PdfFile(FileName));
						// The saved selection, All included, goes through ParsePageRange into the
						// entry just added, which lines up with the new last row.
						mergeFiles[mergeFiles.Count-1].Pages = PdfUtility.ParsePageRange(set["pageselection"].Value);

						mergeLastUsedDir				= Path.GetDirectoryName(FileName);
					}
				}
			}
			txtMergeOutput.Text				= configSetting.Settings["merge/destination"].Value;
			chkMergeOverwrite.Checked		= configSetting.Settings["merge/overwrite"].boolValue;
			cmbMergeVersion.SelectedIndex	= configSetting.Settings["merge/pdfversion"].intValue;

			// Rotate
			foreach (ConfigSetting set in configSetting.Settings["rotate"]["filelist"].GetNamedChildren("file")) {
				String FileName = set["name"].Value;

				// Rotate files are reopened the same way, filling every cell but size.
				using (PdfDocument inputDocument = CompatiblePdfReader.Open(FileName, PdfDocumentOpenMode.Import)) {
					if (inputDocument != null) {
						String[] rotateItem	= { Path.GetFileName(FileName), Path.GetDirectoryName(FileName), inputDocument.PageCount.ToString(), "", "Version " + String.Format("{0,0:N1}", inputDocument.Version / 10.0) };
						ListViewItem rotateListItem		= new ListViewItem(rotateItem);

						lvRotate.Items.Add(rotateListItem);
						rotateFiles.Add(FileName);

						rotateLastUsedDir = Path.GetDirectoryName(FileName);
					}
				}
			}
			// The saved indexes are applied as they are, so each must be valid for its combo's
			// items.
			cmbRotateDegrees.SelectedIndex	= configSetting.Settings["rotate/rotation"].intValue;
			cmbRotatePages.SelectedIndex	= configSetting.Settings["rotate/pages"].intValue;
			txtRotateFolder.Text				= configSetting.Settings["rotate/destination"].Value;
			chkRotateOverwrite.Checked		= configSetting.Settings["rotate/overwrite"].boolValue;
			cmbRotateVersion.SelectedIndex	= configSetting.Settings["rotate/pdfversion"].intValue;
			txtRotatePrefix.Text				= configSetting.Settings["rotate/prefix"].Value;
		}

		/// <summary>
		/// Fills the reorder view with page thumbnails of the chosen file. Items and cache are
		/// cleared first so no pages from an earlier file remain.
		/// </summary>
		private void cmdReorderOpen_Click(object sender, EventArgs e) {
			OpenFileDialog ofd	= new OpenFileDialog();
			ofd.Title				= "Select a file";
			ofd.Filter				= "PDF Files (.pdf)|*.pdf";
			ofd.FilterIndex		= 1;
			DialogResult result	= ofd.ShowDialog();

			if (result == DialogResult.OK) {
				ThumbRenderer renderer;

				ilvReorder.Items.Clear();
				ilvReorder.ClearThumbnailCache();

				// GhostscriptWrapper fills its _thumbnails list, which the loop below reads once
				// per page.
				GhostscriptWrapper.GeneratePageThumb(ofd.FileName);
				renderer = new ThumbRenderer(4, false);
				ilvReorder.SetRenderer(renderer);

				ilvReorder.SuspendLayout();				
				// Items are numbered from 0, so the first page shows as Page 0; layout is
				// suspended while they are added.
				for (Int32 i=0; i < GhostscriptWrapper._thumbnails.Count; i++) {
					ilvReorder.Items.Add("Page" + i.ToString(), "Page " + i.ToString(), GhostscriptWrapper._thumbnails[i]);
				}
				ilvReorder.ResumeLayout(true);
			}
		}

		/// <summary>
		/// Turns each selected thumbnail image 90 degrees clockwise in place; only the picture
		/// changes, and no file is touched here.
		/// </summary>
		private void cmdReorderRotate_Click(object sender, EventArgs e) {
			foreach (ImageListViewItem batchItem in this.ilvReorder.SelectedItems) {
				Image batchItemImage = batchItem.ThumbnailImage;
				this.ilvReorder.Update();
				batchItemImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
			}
		}
		#endregion
		#region "Misc." 
		/// <summary>
		/// Drag and drop are wired here rather than in the designer: each target accepts drops and
		/// gets its enter and drop handlers.
		/// </summary>
		private void Main_Load(object sender, EventArgs e) {
			this.txtSplitFile.AllowDrop		= true;
			this.txtSplitFile.DragDrop		+= new DragEventHandler(this.txtSplitFile_DragDrop);
			this.txtSplitFile.DragEnter		+= new DragEventHandler(this.txtSplitFile_DragEnter);
			this.lvMerge.AllowDrop			= true;
			this.lvMerge.DragDrop			+= new DragEventHandler(this.lvMerge_DragDrop);
			this.lvMerge.DragEnter			+= new DragEventHandler(this.lvMerge_DragEnter);
			this.lvRotate.AllowDrop			= true;
			this.lvRotate.DragDrop			+= new DragEventHandler(this.lvRotate_DragDrop);
			this.lvRotate.DragEnter			+= new DragEventHandler(this.lvRotate_DragEnter);

			// With the Reorder tab taken out, tab indexes 0 to 2 are Split, Merge and Rotate,
			// which tabMain_Selected relies on.
			this.tabMain.TabPages.Remove(Reorder);

			// Same minimum size the designer gives the form, 1167 by 677.
			formResize.MinimumSize			= new SizeF(1167, 677);
			formResize.Initialize();

			// The update check starts only when the checkupdates setting is on.
			if (Settings.Default.checkupdates) {
				AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/clockworkpdf/versioninfo.xml");
			}
		}
		
		private void Main_Resize(object sender, EventArgs e) {
			// Under Mono, Resize is raised inside InitializeComponent, before formResize exists.
			formResize?.Resize();
		}

		/// <summary>
		/// Shows the current tab's icon and name in the status bar; any other index leaves it
		/// unchanged.
		/// </summary>
		private void tabMain_Selected(object sender, TabControlEventArgs e) {
			switch (e.TabPageIndex) { 
				case 0:
					statusbarTitle.Image		= Resources.split;
					statusbarTitle.Text			= "Split";
					break;
				case 1:
					statusbarTitle.Image		= Resources.merge;
					statusbarTitle.Text			= "Merge";
					break;
				case 2:
					statusbarTitle.Image		= Resources.rotate;
					statusbarTitle.Text			= "Rotate";
					break;
			}
		}

		/// <summary>
		/// Toolbar buttons forward to the menu handlers, so both paths behave the same.
		/// </summary>
		private void tbSave_Click(object sender, EventArgs e) {
			this.mnuSaveWorkspace_Click(this, new EventArgs());
		}

		private void tbOpen_Click(object sender, EventArgs e) {
			this.mnuLoadWorkspace_Click(this, new EventArgs());
		}

		private void tbExit_Click(object sender, EventArgs e) {
			this.mnuExit_Click(this, new EventArgs());
		}

		private void mnuCheckUpdate_Click(object sender, EventArgs e) {
			FormCheckForUpdate dUpdater = new FormCheckForUpdate();
			dUpdater.ShowDialog();
		}

		private void lvMerge_MouseClick(object sender, MouseEventArgs e) {
			ListViewHitTestInfo hit		= lvMerge.HitTest(e.X, e.Y);
			ListViewItem.ListViewSubItem sub	= null;
			// A click on a row listed as encrypted (key icon, image index 0) opens the password
			// prompt at the click point; the answer is kept with that row's file for the merge,
			// and a cancelled prompt keeps the one given before.
			if ((hit != null) && (hit.Item != null)) { sub = hit.Item.GetSubItemAt(e.X, e.Y); }
			if (sub != null && hit.Item.ImageIndex == 0) { // We have found a subitem
				String password = DialogUtility.askForDocumentPasswordDialog(lvMerge.PointToScreen(new Point(e.X, e.Y)));
				// The row's index picks the mergeFiles entry that receives the password, relying
				// on rows and files being in step.
				if (password != null) { mergeFiles[hit.Item.Index].Password = password; }
			}
		}
		#endregion
	}
}
