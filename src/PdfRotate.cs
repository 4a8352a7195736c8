/*
 * Rotates the pages of one or more PDF files on a background thread and writes each rotated page
 * to its own output file. RotateDocument starts a BackgroundWorker whose DoWork opens every source
 * file in turn, picks all, even or odd pages by RotateType, and saves each page into a new
 * document with the shared metadata, the chosen PDF version and a name built from Prefix.
 * Progress, cancellation and completion come back through the worker events into PercentComplete
 * and IsRunning, which raise PropertyChanged for bound UI. The settings properties must be set
 * before RotateDocument is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using ClockworkPDF.Utility;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp;
using Exceptionless;

namespace ClockworkPDF
{
    public class PdfRotate : INotifyPropertyChanged
    {
        /// <summary>
        /// Current source document; DoWork replaces it with each source file it opens, and
        /// GetPdfVersion and ClosePdfDocument read whichever one is current.
        /// </summary>
        private PdfDocument _document;
        private DocumentMetadata _documentMetadata;
        bool isRunning;
        int percentComplete;
        string message;
        /// <summary>
        /// One worker per instance, so only one rotation runs at a time; RunWorkerAsync throws
        /// InvalidOperationException while the worker is busy.
        /// </summary>
        private readonly BackgroundWorker rotateWorker = new BackgroundWorker();
        

        public PdfRotate()
        {
            // Both flags must be on, or the ReportProgress and CancelAsync calls in this class
            // throw InvalidOperationException.
            rotateWorker.WorkerReportsProgress = true;
            rotateWorker.WorkerSupportsCancellation = true;
            rotateWorker.DoWork += new DoWorkEventHandler(rotateWorker_DoWork);
            rotateWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(rotateWorker_RunWorkerCompleted);
            rotateWorker.ProgressChanged += new ProgressChangedEventHandler(rotateWorker_ProgressChanged);
            _documentMetadata = new DocumentMetadata();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers nothing is raised.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public void CancelAction()
        {
            // Only sets CancellationPending; DoWork checks it before each page, so the page being
            // saved finishes first and files already written stay on disk.
            rotateWorker.CancelAsync();
        }


        #region "Properties"

        /// <summary>
        /// Title, subject, author, keywords and creator copied into the info dictionary of every
        /// output file.
        /// </summary>
        public DocumentMetadata DocumentMetadata
        {
            get { return _documentMetadata; }
            set { _documentMetadata = value; }
        }
        public List<string> SourceFileNames { get; set; }
        public string DestinationPath { get; set; }
        public string Prefix { get; set; }
        public PdfVersions PDFVersion { get; set; }
        public RotateTypes RotateType { get; set; }
        /// <summary>
        /// Degrees added to each page's existing rotation, taken modulo 360.
        /// </summary>
        public int Angle { get; set; }
        /// <summary>
        /// When false, an existing output file is not replaced; ValidateOverwrite picks a random
        /// name instead.
        /// </summary>
        public bool Overwrite { get; set; }
        #endregion

        #region "Methods"

        /// <summary>
        /// A document set here is replaced by the first source file DoWork opens.
        /// </summary>
        public void SetPdfDocument(PdfDocument document)
        {
            _document = document;
        }

        /// <summary>
        /// Closes the current document; with none set or opened yet, _document is null and this
        /// throws NullReferenceException.
        /// </summary>
        public void ClosePdfDocument()
        {
            _document.Close();
        }

        public void RotateDocument()
        {
            // Resets the backing field directly, so no PropertyChanged is raised for the reset;
            // the first progress report updates it.
            percentComplete = 0;
            IsRunning = true;
            rotateWorker.RunWorkerAsync();
        }
        #endregion

        #region "UI properties"

        public bool IsRunning
        {
            get { return isRunning; }
            // Raises PropertyChanged only when the value actually changes.
            set { if (value != isRunning) { isRunning = value; NotifyPropertyChanged("IsRunning"); } }
        }

        public int PercentComplete
        {
            get { return percentComplete; }
            set { if (value != percentComplete) { percentComplete = value; NotifyPropertyChanged("PercentComplete"); } }
        }

        public string Message
        {
            get { return message; }
            // Unlike the two properties above, Message raises no PropertyChanged when it changes.
            set { if (value != message) { message = value; } }
        }
        #endregion

        #region "Events"
        #region "Background Worker"
        /// <summary>
        /// Runs on the worker thread. For each source file it opens an import-mode copy, selects
        /// pages by RotateType and writes one output file per page, updating _document, Message and
        /// the progress reports as it goes.
        /// </summary>
        private void rotateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<int> pageNums = new List<int>();
            int numPages;
            string filename = null;
            string orig_basename = null;
            string extension = null;

            foreach (string s in SourceFileNames)
            {
                // Import mode is what lets this document's pages be added to the new output
                // documents below.
                _document = CompatiblePdfReader.Open(s, PdfDocumentOpenMode.Import);
                orig_basename = Path.GetFileNameWithoutExtension(s);
                extension = Path.GetExtension(s);

                // Any RotateType other than All, Even and Odd writes nothing for this file.
                switch (RotateType)
                {
                    case RotateTypes.All:
                        for (int i = 0; i < _document.PageCount; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (rotateWorker.CancellationPending) { e.Cancel = true; return; }
                            // Name is counter, underscore, expanded Prefix, base name and
                            // extension; e.g. Prefix "p[CURRENTPAGE]-", source report.pdf and i =
                            // 1 give "2_p2-report.pdf".
                            filename = string.Format("{0}_{1}{2}", (i + 1), parsePrefixTags(s, SourceFileNames.IndexOf(s) + 1, i + 1) + orig_basename, extension);
                            // May swap the name for a random one, so Message and Save below use
                            // the name actually written.
                            filename = ValidateOverwrite(filename);
                            Message = string.Format("Creating file: {0}", filename);
                            // Percentage within the current file only, so it starts again for each
                            // source file; with 4 pages it reports round(1/4)=0, round(101/4)=25,
                            // round(201/4)=50 and round(301/4)=75.
                            rotateWorker.ReportProgress(System.Convert.ToInt32(Math.Round((double)(100 * (i) + 1) / (_document.PageCount), 0)));

                            // A fresh document per page, so metadata and version are set for every
                            // output file.
                            PdfDocument OutputPDFDocument = new PdfDocument();
                            OutputPDFDocument.Version = this.GetPdfVersion();
                            OutputPDFDocument.Info.Title = this.DocumentMetadata.Title;
                            OutputPDFDocument.Info.Subject = this.DocumentMetadata.Subject;
                            OutputPDFDocument.Info.Author = this.DocumentMetadata.Author;
                            OutputPDFDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            OutputPDFDocument.Info.Creator = this.DocumentMetadata.Creator;
                            // Producer is the running assembly's name followed by "(Ver. " and its
                            // version.
                            OutputPDFDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

                            // The rotation is changed on the source page in memory before it is
                            // imported, so the copy carries it; e.g. an existing 90 plus Angle 270
                            // gives 360 % 360 = 0.
                            _document.Pages[i].Rotate = (_document.Pages[i].Rotate + Angle) % 360;
                            _document.Pages[i].Orientation = PdfSharp.PageOrientation.Portrait;
                            OutputPDFDocument.AddPage(_document.Pages[i]);
                            OutputPDFDocument.Save(string.Format("{0}\\{1}", DestinationPath, filename));
                        }
                        break;

                    case RotateTypes.Even:
                        // Whatever GetPagesEven returns is used as zero-based page indexes; the
                        // [CURRENTPAGE] tag adds one to each.
                        pageNums = PdfUtility.GetPagesEven(1, _document.PageCount - 1);
                        numPages = pageNums.Count;

                        // The leading counter in names is i + 1, while [CURRENTPAGE] uses the real
                        // page number, so the two can differ here.
                        for (int i = 0; i < numPages; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (rotateWorker.CancellationPending) { e.Cancel = true; return; }
                            filename = string.Format("{0}_{1}{2}", (i + 1), parsePrefixTags(s, SourceFileNames.IndexOf(s) + 1, pageNums[i] + 1) + orig_basename, extension);
                            filename = ValidateOverwrite(filename);
                            Message = string.Format("Creating file: {0}", filename);
                            // Here progress is 100 * i / numPages; with 3 pages it reports 0, 33
                            // and 67.
                            rotateWorker.ReportProgress(System.Convert.ToInt32(Math.Round((double)(100 * (i)) / (numPages), 0)));

                            PdfDocument OutputPDFDocument = new PdfDocument();
                            OutputPDFDocument.Version = this.GetPdfVersion();
                            OutputPDFDocument.Info.Title = this.DocumentMetadata.Title;
                            OutputPDFDocument.Info.Subject = this.DocumentMetadata.Subject;
                            OutputPDFDocument.Info.Author = this.DocumentMetadata.Author;
                            OutputPDFDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            OutputPDFDocument.Info.Creator = this.DocumentMetadata.Creator;
                            OutputPDFDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

                            _document.Pages[pageNums[i]].Rotate = (_document.Pages[pageNums[i]].Rotate + Angle) % 360;
                            _document.Pages[pageNums[i]].Orientation = PdfSharp.PageOrientation.Portrait;
                            OutputPDFDocument.AddPage(_document.Pages[pageNums[i]]);
                            OutputPDFDocument.Save(string.Format("{0}\\{1}", DestinationPath, filename));
                        }
                        break;

                    case RotateTypes.Odd:
                        // Same flow as the Even branch, with the page list from GetPagesOdd.
                        pageNums = PdfUtility.GetPagesOdd(1, _document.PageCount - 1);
                        numPages = pageNums.Count;

                        for (int i = 0; i < numPages; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (rotateWorker.CancellationPending) { e.Cancel = true; return; }
                            filename = string.Format("{0}_{1}{2}", (i + 1), parsePrefixTags(s, SourceFileNames.IndexOf(s) + 1, pageNums[i] + 1) + orig_basename, extension);
                            filename = ValidateOverwrite(filename);
                            Message = string.Format("Creating file: {0}", filename);
                            rotateWorker.ReportProgress(System.Convert.ToInt32(Math.Round((double)(100 * (i)) / (numPages), 0)));

                            PdfDocument OutputPDFDocument = new PdfDocument();
                            OutputPDFDocument.Version = this.GetPdfVersion();
                            OutputPDFDocument.Info.Title = this.DocumentMetadata.Title;
                            OutputPDFDocument.Info.Subject = this.DocumentMetadata.Subject;
                            OutputPDFDocument.Info.Author = this.DocumentMetadata.Author;
                            OutputPDFDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            OutputPDFDocument.Info.Creator = this.DocumentMetadata.Creator;
                            OutputPDFDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

                            _document.Pages[pageNums[i]].Rotate = (_document.Pages[pageNums[i]].Rotate + Angle) % 360;
                            _document.Pages[pageNums[i]].Orientation = PdfSharp.PageOrientation.Portrait;
                            OutputPDFDocument.AddPage(_document.Pages[pageNums[i]]);
                            OutputPDFDocument.Save(string.Format("{0}\\{1}", DestinationPath, filename));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured by
        /// RunWorkerAsync, so when started from a WinForms form PercentComplete changes on the UI
        /// thread.
        /// </summary>
        private void rotateWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PercentComplete = e.ProgressPercentage;
        }

        private void rotateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure inside DoWork, such as a file that can't be opened or saved, is shown to
            // the user here.
            if (e.Error != null) { DialogUtility.showErrorDialog(e.Error.Message); }
            // Cleared after success, error or cancellation alike.
            IsRunning = false;
        }
        #endregion
        #endregion

        #region "Helpers"
        /// <summary>
        /// Returns the name to write in DestinationPath. An existing file is kept when Overwrite is
        /// false, or when the overwrite_confirmation setting is on and the user answers No; both
        /// cases return the assembly name, "TMP", a random string and ".pdf" instead. Otherwise the
        /// given name comes back unchanged.
        /// </summary>
        private string ValidateOverwrite(string fileName)
        {
            string fullPath = string.Format("{0}\\{1}", DestinationPath, fileName);
            if (Overwrite == false && File.Exists(fullPath))
            {
                return string.Format("{0}{1}{2}{3}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "TMP", PdfUtility.GetRandomString(), ".pdf");
            }
            else if (Overwrite == true && ClockworkPDF.Properties.Settings.Default.overwrite_confirmation && File.Exists(fullPath))
            {
                // Asked once per existing file; any answer other than No keeps the original name.
                System.Windows.Forms.DialogResult ConfirmOverwrite = ClockworkPDF.Utility.DialogUtility.askForOverwriteOutputFileDialog(fileName);
                if (ConfirmOverwrite == System.Windows.Forms.DialogResult.No)
                {
                    return string.Format("{0}{1}{2}{3}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "TMP", PdfUtility.GetRandomString(), ".pdf");
                }
                else
                {
                    return fileName;
                }
            }
            else
            {
                return fileName;
            }
        }

        /// <summary>
        /// Maps PDFVersion to PdfSharp's integer form, major times ten plus minor; VersionSource
        /// copies the version of the source file currently open in DoWork, so it needs _document to
        /// be set first.
        /// </summary>
        private int GetPdfVersion()
        {
            int pdfVersion = 14; // default to v1.4
            switch (PDFVersion)
            {
                case PdfVersions.VersionSource:
                    pdfVersion = _document.Version;
                    break;
                case PdfVersions.Version1_5:
                    pdfVersion = 15;
                    break;
                case PdfVersions.Version1_6:
                    pdfVersion = 16;
                    break;
                case PdfVersions.Version1_7:
                    pdfVersion = 17;
                    break;
                // Any other PDFVersion value keeps 14.
                default:
                    break;
            }
            return pdfVersion;
        }

        /// <summary>
        /// Expands the tags in Prefix for one output page; Prefix must not be null, since Replace
        /// is called on it. [TIMESTAMP] is read on every call, so pages written in different
        /// seconds get different stamps.
        /// </summary>
        private string parsePrefixTags(string fileName, int fileNum, int pageNum)
        {
            #region "Tag Parser"
            // Build up a dictionary of Tags to be evaluated
            Dictionary<string, string> Tags = new Dictionary<string, string>();

            // Tags used for all files
            Tags.Add("[TIMESTAMP]", System.DateTime.Now.ToString("yyyyMMddHHmmss"));
            // DoWork appends the base name after the prefix, so a Prefix containing [BASENAME]
            // puts it in the name twice; e.g. "[BASENAME]_" gives "1_report_report.pdf".
            Tags.Add("[BASENAME]", Path.GetFileNameWithoutExtension(fileName));

            // Tags used for joining files
            Tags.Add("[FILENUMBER]", "");

            // Tags used for rotating, deleting, splitting files
            Tags.Add("[CURRENTPAGE]", pageNum.ToString());

            // Replace all the Prefix tags with the actual text
            string PrefixString = Prefix;
            foreach (KeyValuePair<string, string> s in Tags)
            {
                // Tags absent from Prefix change nothing, and unknown bracketed text stays as
                // typed.
                PrefixString = PrefixString.Replace(s.Key, s.Value);
            }
            return PrefixString;
            #endregion
        }
        #endregion
    }
}
