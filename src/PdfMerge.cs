using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ClockworkPDF.Utility;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ClockworkPDF {
	/// <summary>
	/// Joins the selected pages of each source file, in list order, into one new PDF, running the
	/// work on a BackgroundWorker so progress can be bound through PropertyChanged.
	/// </summary>
	public class PdfMerge : INotifyPropertyChanged {
		private DocumentMetadata _documentMetadata;
		bool isRunning;
		int percentComplete;
		string message;
		private readonly BackgroundWorker mergeWorker = new BackgroundWorker();

		/// <summary>
		/// Metadata starts empty, so a merge with nothing set writes blank document information.
		/// </summary>
		public PdfMerge() {
			mergeWorker.WorkerReportsProgress		= true;
			mergeWorker.WorkerSupportsCancellation	= true;
			mergeWorker.DoWork					+= new DoWorkEventHandler(mergeWorker_DoWork);
			mergeWorker.RunWorkerCompleted		+= new RunWorkerCompletedEventHandler(mergeWorker_RunWorkerCompleted);
			mergeWorker.ProgressChanged			+= new ProgressChangedEventHandler(mergeWorker_ProgressChanged);
			_documentMetadata					= new DocumentMetadata();
		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void NotifyPropertyChanged(string info) {
			if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(info)); }
		}

		#region "Properties"
		public DocumentMetadata DocumentMetadata {
			get { return _documentMetadata; }
			set { _documentMetadata = value; }
		}
		public List<PdfFile> SourceFileNames { get; set; }
		public string OutputFileName { get; set; }
		#endregion

		#region "Methods"
		/// <summary>
		/// SourceFileNames and OutputFileName must be set first.
		/// </summary>
		public void MergeDocument() {
			// Set through the field, so no PercentComplete notification is raised for the reset.
			percentComplete = 0;
			IsRunning = true;
			// RunWorkerAsync throws InvalidOperationException while a previous merge is still
			// running.
			mergeWorker.RunWorkerAsync();
		}
		#endregion

		#region "UI properties"
		public bool IsRunning {
			get { return isRunning; }
			set { if (value != isRunning) { isRunning = value; NotifyPropertyChanged("IsRunning"); } }
		}

		public int PercentComplete {
			get { return percentComplete; }
			set { if (value != percentComplete) { percentComplete = value; NotifyPropertyChanged("PercentComplete"); } }
		}

		public string Message {
			get { return message; }
			set { if (value != message) { message = value; } }
		}
		#endregion

		#region "Background Worker"
		private void mergeWorker_DoWork(object sender, DoWorkEventArgs e) {
			PdfDocument outputDocument = new PdfDocument();
			outputDocument.Info.Title		= this.DocumentMetadata.Title;
			outputDocument.Info.Subject		= this.DocumentMetadata.Subject;
			outputDocument.Info.Author		= this.DocumentMetadata.Author;
			outputDocument.Info.Keywords	= this.DocumentMetadata.Keywords;
			outputDocument.Info.Creator		= this.DocumentMetadata.Creator;
			// Producer has no DocumentMetadata property, so it is written straight into the Info
			// dictionary as name plus assembly version.
			outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

			// DoWork runs on a worker thread. Progress and completion are raised on the thread
			// that called MergeDocument, so PropertyChanged for them reaches the UI there.
			for (int i = 0; i < SourceFileNames.Count; i++) {
				PdfFile file = SourceFileNames[i];
				Message = string.Format("Adding file: {0}", Path.GetFileName(file.FileName));
				// Reported before each file: for 3 files 0, 33 and 67, then 100 before saving.
				mergeWorker.ReportProgress((int)Math.Round((double)(100 * i) / SourceFileNames.Count));

				using (PdfDocument inputDocument = CompatiblePdfReader.Open(file.FileName, PdfDocumentOpenMode.Import, file.Password)) {
					// Any exception here, including a page index outside the document, ends DoWork
					// and arrives in RunWorkerCompleted as e.Error.
					if (inputDocument == null) { throw new Exception(string.Format("{0} needs a password.", file.FileName)); }

					// No selection stands for every page.
					if (file.Pages.Count == 0) {
						for (int page = 0; page < inputDocument.PageCount; page++) { outputDocument.AddPage(inputDocument.Pages[page]); }
					} else {
						foreach (int page in file.Pages) { outputDocument.AddPage(inputDocument.Pages[page]); }
					}
				}
			}
			// Every input has been disposed by now. The merge relies on pages added with AddPage
			// staying in outputDocument after their source closes.
			Message = string.Format("Creating file: {0}", Path.GetFileName(OutputFileName));
			mergeWorker.ReportProgress(100);
			// Nothing is written to OutputFileName unless every file was added.
			outputDocument.Save(OutputFileName);
		}

		private void mergeWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			PercentComplete = e.ProgressPercentage;
		}

		/// <summary>
		/// Raised whether DoWork finished or threw, so IsRunning always returns to false.
		/// </summary>
		private void mergeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// A failure inside DoWork, such as a protected file with no password, is shown to the user here.
			if (e.Error != null) { DialogUtility.showErrorDialog(e.Error.Message); }
			// Cleared after the error dialog is closed, so a bound UI stays busy until the user
			// dismisses it.
			IsRunning = false;
		}
		#endregion
	}
}
