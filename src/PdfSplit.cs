/*
 * Splits a loaded PDF into several output PDFs on a BackgroundWorker: in most modes each chosen
 * page goes to its own file, and in size mode runs of pages are packed into files under a byte
 * limit. A caller sets the source through OpenPdfDocument or SetPdfDocument and the options
 * through the properties, then calls SplitDocument. DoWork reads _document and the options, writes
 * the files to DestinationPath and reports progress. PercentComplete and IsRunning reach bindings
 * through INotifyPropertyChanged, and CancelAction asks the loop to stop. Each output gets the
 * DocumentMetadata fields, a version from GetPdfVersion and a Producer string built from the
 * running assembly's name and version.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using PdfSharp.Pdf;
using System.ComponentModel;
using System.IO;
using ClockworkPDF.Utility;
using System.Text.RegularExpressions;
using System.Reflection;
using PdfSharp.Pdf.IO;
using System.Windows.Forms;

namespace ClockworkPDF
{
    public class PdfSplit : INotifyPropertyChanged
    {
        /// <summary>
        /// The source document. DoWork reads its pages and GetPdfVersion may read its version, so
        /// it must be set before SplitDocument and stay open until IsRunning goes false.
        /// </summary>
        private PdfSharp.Pdf.PdfDocument _document;
        private DocumentMetadata _documentMetadata;
        /// <summary>
        /// Picks the mode in DoWork: BURST, EVEN, ODD, SPLIT, NSPLIT or SIZE. Any other text makes
        /// the run write nothing and end normally.
        /// </summary>
        private string _splitType;
        private PdfVersions _pdfVersion;
        /// <summary>
        /// One worker is reused for every run. Calling SplitDocument again while it is still busy
        /// makes RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        readonly BackgroundWorker splitWorker = new BackgroundWorker();
        public PdfSplit()
        {
            // Both flags are needed: without them, ReportProgress and CancelAsync throw
            // InvalidOperationException.
            splitWorker.WorkerReportsProgress = true;
            splitWorker.WorkerSupportsCancellation = true;
            splitWorker.DoWork += new DoWorkEventHandler(splitWorker_DoWork);
            splitWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(splitWorker_RunWorkerCompleted);
            splitWorker.ProgressChanged += new ProgressChangedEventHandler(splitWorker_ProgressChanged);

            _documentMetadata = new DocumentMetadata();
            // Defaults are one file per page, keeping the source's own PDF version.
            _splitType = "BURST";
            _pdfVersion = PdfVersions.VersionSource;

        }

        #region PROPERTIES
        public DocumentMetadata DocumentMetadata
        {
            get { return _documentMetadata; }
            set { _documentMetadata = value; }
        }

        /// <summary>
        /// A zero-based page index that indexes _document.Pages directly; SPLIT and SIZE start from
        /// it.
        /// </summary>
        public int StartPage { get; set; }

        /// <summary>
        /// The zero-based, inclusive last page, used by SIZE only.
        /// </summary>
        public int EndPage { get; set; }

        /// <summary>
        /// The step handed to PdfUtility.GetPagesNth in NSPLIT.
        /// </summary>
        public int StepPage { get; set; }

        public string SourceFileName { get; set; }

        public string OutputFileName { get; set; }

        public string DestinationPath { get; set; }

        /// <summary>
        /// Goes after the page number and before the source base name in single-page file names,
        /// once parsePrefixTags has replaced its tags. It must not be null: the Replace call would
        /// throw, and the run would fail through e.Error.
        /// </summary>
        public string Prefix { get; set; }

        public PdfVersions PDFVersion
        {
            get { return _pdfVersion; }
            set { _pdfVersion = value; }
        }

        public string SplitType
        {
            get { return _splitType; }
            set { _splitType = value; }
        }

        /// <summary>
        /// The limit for SIZE, given as text such as "500 KB" or "1.5MB" and parsed by
        /// GetSelectedBytes.
        /// </summary>
        public string SizeLimit { get; set; }

        /// <summary>
        /// ValidateOverwrite reads this for the single-page modes. SIZE replaces existing part
        /// files regardless of it.
        /// </summary>
        public bool Overwrite { get; set; }
        #endregion

        #region PDF Actions
        public void SetPdfDocument(PdfSharp.Pdf.PdfDocument document)
        {
            _document = document;
        }

        public void OpenPdfDocument()
        {
            // Import mode is the PDFsharp open mode that lets AddPage copy this document's pages
            // into the new output documents.
            _document = CompatiblePdfReader.Open(SourceFileName, PdfDocumentOpenMode.Import);
        }

        public void ClosePdfDocument()
        {
            // Call this only after the run is over, because DoWork reads pages from this document.
            // It throws NullReferenceException if no document was ever set.
            _document.Close();
        }

        public void SplitDocument()
        {
            // This resets the field directly, so the reset raises no PropertyChanged.
            _percentComplete = 0;
            IsRunning = true;
            // Returns at once. DoWork runs on a pool thread, and IsRunning stays true until
            // RunWorkerCompleted.
            splitWorker.RunWorkerAsync();
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // Raising the event does nothing when no handler is attached.
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
        #region PROGRESS_VARIABLES ORIGINAL

        private bool _isRunning;
        /// <summary>
        /// Notifies only on a real change. Since BackgroundWorker raises RunWorkerCompleted through
        /// the context captured by RunWorkerAsync, the false notice arrives on that thread, such as
        /// the UI thread.
        /// </summary>
        public bool IsRunning
        {
            get { return _isRunning; }
            set
            {
                if (value != _isRunning)
                {
                    _isRunning = value;
                    NotifyPropertyChanged("IsRunning");
                }
            }
        }


        private int _percentComplete;
        /// <summary>
        /// Fed by splitWorker_ProgressChanged and notifies only on a real change, so repeated equal
        /// reports raise nothing.
        /// </summary>
        public int PercentComplete
        {
            get { return _percentComplete; }
            set
            {
                if (value != _percentComplete)
                {
                    _percentComplete = value;
                    NotifyPropertyChanged("PercentComplete");
                }
            }
        }

        string _message;
        /// <summary>
        /// Unlike IsRunning and PercentComplete, setting this raises no PropertyChanged. DoWork
        /// sets it on the worker thread.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set
            {
                if (value != _message)
                {
                    _message = value;
                }
            }
        }


        public void CancelAction()
        {
            // This only sets CancellationPending; DoWork decides when to stop. Files already
            // written remain, and RunWorkerCompleted still runs and clears IsRunning.
            splitWorker.CancelAsync();
        }
        #endregion

        #region BACKGROUND WORKER
        /// <summary>
        /// Runs on a pool thread. Single-page file names put the one-based page number first: page
        /// index 0, prefix "x_" and source "report.pdf" give "1_x_report.pdf". Any exception thrown
        /// here ends the run and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void splitWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<int> pageList = new List<int>();

            int size;
            string newFileName = null;
            string fileName = System.IO.Path.GetFileNameWithoutExtension(SourceFileName);
            string fileExt = System.IO.Path.GetExtension(SourceFileName);
            // The prefix with its tags resolved, once for the whole run.
            string prefix = parsePrefixTags();

            switch (_splitType)
            {
                //BURST
                //Extracts each page into its own pdf file.
                case "BURST":
                    {
                        for (int i = 0; i < _document.Pages.Count; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (splitWorker.CancellationPending) { e.Cancel = true; return; }
                            // The name is checked against DestinationPath before use and may come
                            // back as a temporary name.
                            newFileName = string.Format("{0}_{1}{2}", new object[] { i + 1, prefix + fileName, fileExt });
                            newFileName = ValidateOverwrite(newFileName);
                            Message = string.Format("Creating file: {0}", newFileName);

                            // Reports the share done before this page. With four pages the reports
                            // are 0, 25, 50 and 75, so the loop never reports 100.
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * i) / ((double)(_document.Pages.Count))));

                            // Each output is a new document holding one copied page, and it is
                            // saved once.
                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            outputDocument.AddPage(_document.Pages[i]);
                            // DestinationPath and the name are joined with a backslash.
                            outputDocument.Save(string.Format("{0}\\{1}", DestinationPath, newFileName));
                        }

                        break;
                    }
                //EVEN
                //Extracts each even numbered page into its own pdf file.
                case "EVEN":
                    {
                        // The list holds zero-based indexes. Each entry indexes Pages directly and
                        // gets 1 added for the file name.
                        pageList = PdfUtility.GetPagesEven((1), (_document.Pages.Count - 1));
                        size = pageList.Count;

                        for (int i = 0; i < size; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (splitWorker.CancellationPending) { e.Cancel = true; return; }

                            newFileName = string.Format("{0}_{1}{2}", new object[] { pageList[i] + 1, prefix + fileName, fileExt });
                            newFileName = ValidateOverwrite(newFileName);

                            // Progress follows the position in the list, not the page index: with
                            // 3 entries the reports are 0, 33 and 67.
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * i) / ((double)(size))));
                            Message = string.Format("Creating file: {0}", newFileName);

                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            outputDocument.AddPage(_document.Pages[pageList[i]]);
                            outputDocument.Save(string.Format("{0}\\{1}", DestinationPath, newFileName));
                        }

                        break;
                    }
                //ODD
                //Extracts each odd numbered page into its own pdf file.
                case "ODD":
                    {
                        pageList = PdfUtility.GetPagesOdd((1), (_document.Pages.Count - 1));
                        size = pageList.Count;

                        for (int i = 0; i < size; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (splitWorker.CancellationPending) { e.Cancel = true; return; }

                            newFileName = string.Format("{0}_{1}{2}", new object[] { pageList[i] + 1, prefix + fileName, fileExt });
                            newFileName = ValidateOverwrite(newFileName);
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * i) / ((double)(size))));
                            Message = string.Format("Creating file: {0}", newFileName);

                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            outputDocument.AddPage(_document.Pages[pageList[i]]);
                            outputDocument.Save(string.Format("{0}\\{1}", DestinationPath, newFileName));
                        }

                        break;

                    }
                //SPLIT
                //Extracts each page from a given page onwards into its own pdf file.
                case "SPLIT":
                    {
                        // If StartPage is at or beyond the page count, the loop never runs and no
                        // file is written.
                        for (int i = StartPage; i < _document.Pages.Count; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (splitWorker.CancellationPending) { e.Cancel = true; return; }
                            newFileName = string.Format("{0}_{1}{2}", new object[] { i + 1, prefix + fileName, fileExt });
                            newFileName = ValidateOverwrite(newFileName);
                            // Progress counts from StartPage. With StartPage 2 and 10 pages, i=2
                            // gives 0 and i=9 gives 100*7/8 = 87.5, which Math.Round turns into
                            // 88.
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * (i - StartPage)) / ((double)(_document.Pages.Count - StartPage))));
                            Message = string.Format("Creating file: {0}", newFileName);

                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            outputDocument.AddPage(_document.Pages[i]);
                            outputDocument.Save(string.Format("{0}\\{1}", DestinationPath, newFileName));
                        }

                        break;
                    }
                //NSPLIT
                //Extracts a page at every n page (set with step page), each into its own pdf file.
                case "NSPLIT":
                    {
                        // Indexes run from 0 to the last page, with StepPage as the step between
                        // them.
                        pageList = PdfUtility.GetPagesNth(0, (_document.Pages.Count - 1), StepPage);
                        size = pageList.Count;

                        for (int i = 0; i < size; i++)
                        {
                            // CancelAction stops the run before the next page is written.
                            if (splitWorker.CancellationPending) { e.Cancel = true; return; }
                            newFileName = string.Format("{0}_{1}{2}", new object[] { pageList[i] + 1, prefix + fileName, fileExt });
                            newFileName = ValidateOverwrite(newFileName);
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * i) / ((double)(size))));
                            Message = string.Format("Creating file: {0}", newFileName);

                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            outputDocument.AddPage(_document.Pages[pageList[i]]);
                            outputDocument.Save(string.Format("{0}\\{1}", DestinationPath, newFileName));
                        }

                        break;
                    }
                //SIZE
                //Extracts pages into multiple pdf files of a given size (KB or MB)
                case "SIZE":
                    {
                        // Each try at a part is saved to this scratch file in DestinationPath; for
                        // "report.pdf" it is "report - 0.pdf".
                        string fileOut = string.Format("{0}\\{1} - {2}.pdf", DestinationPath, fileName, 0);
                        // Parts are numbered from 1. The number grows only when a page overflows
                        // the current part.
                        int fileCount = 1;
                        // The pages of the part being gathered. PDFsharp saves a document only
                        // once, so each try builds a new document of these pages.
                        List<int> partPages = new List<int>();

                        // Trace with a 1 MB limit and pages of about 400 KB: i=0 saves part 1 with
                        // one page, i=1 rewrites part 1 with two pages, and i=2 overflows. That
                        // pass clears the list and steps i back, so i=2 is retried and becomes
                        // part 2.
                        for (int i = StartPage; i <= EndPage; i++)
                        {

                            // Divides by EndPage+1, so with StartPage 0 and EndPage 9 the reports
                            // run 0 to 90. A retried page reports the same value twice.
                            splitWorker.ReportProgress((int)Math.Round((double)(100 * i) / ((double)(EndPage + 1))));
                            Message = string.Format("Creating file: {0} - {1}.pdf", fileName, fileCount);

                            PdfDocument outputDocument = new PdfDocument();
                            outputDocument.Version = this.GetPdfVersion(PDFVersion);
                            outputDocument.Info.Title = this.DocumentMetadata.Title;
                            outputDocument.Info.Subject = this.DocumentMetadata.Subject;
                            outputDocument.Info.Author = this.DocumentMetadata.Author;
                            outputDocument.Info.Keywords = this.DocumentMetadata.Keywords;
                            outputDocument.Info.Creator = this.DocumentMetadata.Creator;
                            outputDocument.Info.Elements.SetString("/Producer", string.Format("{0} (Ver. {1})", System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));
                            // Each pass re-adds every page of the part, so the work per pass grows
                            // with the part's length.
                            partPages.Add(i);
                            foreach (int page in partPages)
                            {
                                outputDocument.AddPage(_document.Pages[page]);
                            }
                            // The scratch file is written over on every pass.
                            outputDocument.Save(fileOut);

                            FileInfo fileInfo = new FileInfo(fileOut);

                            // The size of the whole part so far is compared against the limit in
                            // bytes.
                            if (fileInfo.Length <= GetSelectedBytes(SizeLimit))
                            {
                                // For part 1 of "report.pdf" the target is "report - 1.pdf". The
                                // same target is rewritten on each pass that stays within the
                                // limit, one page larger each time.
                                string newFileNamePattern = string.Format("{0}\\{1} - {2}.pdf", DestinationPath, fileName, fileCount);

                                if (File.Exists(newFileNamePattern))
                                {
                                    // File.Move throws IOException when the destination exists, so
                                    // an older file of that name is removed first.
                                    File.Delete(newFileNamePattern);
                                }
                                File.Move(fileOut, newFileNamePattern);
                                // CancelAction stops the run once the part gathered so far is saved.
                                if (splitWorker.CancellationPending) { e.Cancel = true; return; }
                            }
                            else
                            {
                                //if there is more than one page in the output document, the part
                                //saved on the last pass (without this page) stands: start a new part
                                if (partPages.Count > 1)
                                {
                                    partPages.Clear();
                                    fileCount++;
                                    // Together with the loop's i++, this makes the same page start
                                    // the new part. The previous part's file already holds the
                                    // pages before it.
                                    i--;
                                }
                                else
                                {
                                    //extreme cases where a single page causes the output to exceed the document size limit
                                    String message = string.Format("Page #{0} is greater than the document size limit of {1} MB (size = {2})", i + 1, (GetSelectedBytes(SizeLimit) / 1000000.0), fileInfo.Length);
                                    // This ends the whole run, and RunWorkerCompleted shows the
                                    // message. Parts already moved remain, and so does the scratch
                                    // file holding this page.
                                    throw new Exception(message);
                                }
                            }
                        }

                        break;
                    }
                default:
                    break;
            }

        }

        private void splitWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this through the context captured at RunWorkerAsync, so the
            // setter's notification arrives on that thread.
            PercentComplete = e.ProgressPercentage;
        }

        private void splitWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure inside DoWork, such as the size-limit one, is shown to the user here.
            if (e.Error != null) { DialogUtility.showErrorDialog(e.Error.Message); }
            // Runs after success, cancellation and failure alike, so IsRunning always returns to
            // false.
            IsRunning = false;
        }
        #endregion

        #region UTILITY METHODS
        /// <summary>
        /// Turns SizeLimit text into bytes using powers of 1024. For example, "500 KB" gives 512000
        /// and "1.5 MB" gives 1.5*1048576 = 1572864.
        /// </summary>
        private long GetSelectedBytes(string size)
        {
            Match match = Regex.Match(size, @"^(\d+(?:\.\d+)?)(\s*)([KB||MB]+)");
            BigDecimal selectedLimit = new BigDecimal(Convert.ToDouble(match.Groups[1].Value));
            var unit = match.Groups[3].ToString();

            // Text the pattern accepts but that is not exactly KB or MB, such as "KKB", reaches
            // the exception below.
            if ("KB".Equals(unit.ToUpper()))
            {
                selectedLimit *= new BigDecimal(1024);
            }
            else if ("MB".Equals(unit.ToUpper()))
            {
                selectedLimit *= new BigDecimal(1024 * 1024);
            }
            else { throw new Exception("Invalid unit: " + unit); }

            return (long)selectedLimit;
        }
        /// <summary>
        /// Called from DoWork for each single-page output. It returns the name to save under,
        /// either the given one or a temporary one.
        /// </summary>
        private string ValidateOverwrite(string fileName)
        {
            //if user does not wish to overwrite an existing file, return a temporary file name.
            if (!Overwrite && File.Exists(string.Format("{0}\\{1}", DestinationPath, fileName)))
            {
                // The name is the assembly name, "TMP", a string from PdfUtility.GetRandomString
                // and ".pdf", in DestinationPath.
                return string.Format("{0}{1}{2}{3}", Assembly.GetExecutingAssembly().GetName().Name, "TMP", PdfUtility.GetRandomString(), ".pdf");
            }
            else if (Overwrite && Properties.Settings.Default.overwrite_confirmation &&
                File.Exists(string.Format("{0}\\{1}", DestinationPath, fileName)))
            {
                DialogResult dialogResult = DialogUtility.askForOverwriteOutputFileDialog(fileName);

                // Only an explicit No diverts to a temporary name; any other dialog result keeps
                // the original name.
                if (dialogResult == DialogResult.No)
                {
                    return string.Format("{0}{1}{2}{3}", Assembly.GetExecutingAssembly().GetName().Name, "TMP", PdfUtility.GetRandomString(), ".pdf");
                }
                return fileName;
            }
            else
            {
                return fileName;
            }
        }

        /// <summary>
        /// Maps the selection to PDFsharp's integer version, where 15 means PDF 1.5. The switch
        /// reads the PDFVersion property.
        /// </summary>
        public int GetPdfVersion(PdfVersions version)
        {
            switch (PDFVersion)
            {
                case PdfVersions.VersionSource:
                    // Copies the source's version, so _document must be set.
                    return _document.Version;
                case PdfVersions.Version1_5:
                    return 15;
                case PdfVersions.Version1_6:
                    return 16;
                case PdfVersions.Version1_7:
                    return 17;
                default:
                    // Any value not listed above gives PDF 1.4.
                    return 14;
            }
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Replaces [TIMESTAMP] with the local time as 14 digits down to the second, and [BASENAME]
        /// with the source file name without its extension.
        /// </summary>
        private string parsePrefixTags()
        {
            //tags specific to this class
            Dictionary<string, string> tagsDictionary = new Dictionary<string, string>();
            tagsDictionary.Add("[TIMESTAMP]", DateTime.Now.ToString("yyyyMMddHHmmss"));
            tagsDictionary.Add("[BASENAME]", Path.GetFileNameWithoutExtension(SourceFileName));

            // Example: Prefix "[BASENAME]_" with source "report.pdf" gives "report_", so page 1's
            // file becomes "1_report_report.pdf". Text without tags passes through unchanged.
            string prefix = Prefix;

            foreach (KeyValuePair<string, string> pair in tagsDictionary)
            {
                prefix = prefix.Replace(pair.Key, pair.Value);
            }

            return prefix;
        }
        #endregion
    }
}
