/*
 * Checks splitting by setting up PdfSplit as the Run button's handler does, opening the source and
 * running the job to its end, for the BURST, EVEN, ODD, SPLIT and SIZE types. Outputs are checked
 * by name, by the page numbers read back from their widths, and for metadata, PDF version and
 * prefix tags. Three cases drive FormMain on the shared UI thread: one expects a run with no
 * dialog, two an "Error" dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace ClockworkPDF.Tests {
	public class PdfSplitTests {
		/// <summary>
		/// PdfSplit as cmdSplitRun_Click sets it up after SplitValidateFile.
		/// </summary>
		static string Split(string source, string splitType, int startPage = 0, int stepPage = 1, string sizeLimit = "", string prefix = "", PdfVersions version = PdfVersions.VersionSource, bool cancel = false) {
			string folder = TestPdf.NewFolder();
			PdfSplit pdfSplit = new PdfSplit();
			int pageCount = TestPdf.PageNumbers(source).Length;

			pdfSplit.SourceFileName				= source;
			// EndPage is zero-based, so a 7-page source gives 6.
			pdfSplit.EndPage					= pageCount - 1;
			pdfSplit.SplitType					= splitType;
			pdfSplit.StepPage					= stepPage;
			pdfSplit.SizeLimit					= sizeLimit;
			pdfSplit.PDFVersion					= version;
			pdfSplit.DestinationPath			= folder;
			pdfSplit.Prefix						= prefix;
			pdfSplit.StartPage					= startPage;
			pdfSplit.Overwrite					= true;
			pdfSplit.DocumentMetadata.Title		= "Quarterly";
			pdfSplit.DocumentMetadata.Author	= "Ann";
			pdfSplit.OpenPdfDocument();
			// Cancel is asked for right after SplitDocument returns, while the job is expected to
			// still be running.
			TestPdf.RunToEnd(pdfSplit, () => { pdfSplit.SplitDocument(); if (cancel) { pdfSplit.CancelAction(); } });
			return folder;
		}

		[Fact]
		public void BurstWritesOneFileAPageNamedByPageNumberWithMetadataAndVersion() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 3);

			string folder = Split(source, "BURST", prefix: "p_", version: PdfVersions.Version1_5);

			Assert.Equal(new[] { "1_p_doc.pdf", "2_p_doc.pdf", "3_p_doc.pdf" }, TestPdf.Names(folder));
			Assert.Equal(new[] { 2 }, TestPdf.PageNumbers(Path.Combine(folder, "2_p_doc.pdf")));
			// The file's header must name 1.5, the version asked for, and not the source's.
			Assert.StartsWith("%PDF-1.5", File.ReadAllText(Path.Combine(folder, "3_p_doc.pdf")));
			using (PdfDocument output = PdfReader.Open(Path.Combine(folder, "1_p_doc.pdf"), PdfDocumentOpenMode.Import)) {
				Assert.Equal("Quarterly", output.Info.Title);
				Assert.Equal("Ann", output.Info.Author);
			}
		}

		/// <summary>
		/// Unlike rotation, the number leading each name is the page's own: EVEN on 7 pages writes
		/// 2_, 4_ and 6_doc.pdf.
		/// </summary>
		[Theory]
		[InlineData("EVEN", 1, new[] { 2, 4, 6 })]
		[InlineData("ODD", 1, new[] { 1, 3, 5, 7 })]
		public void EvenAndOddPagesEachGoToAFileNamedByPageNumber(string splitType, int step, int[] pages) {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 7);

			string folder = Split(source, splitType, stepPage: step);

			Assert.Equal(pages.Select(page => page + "_doc.pdf").OrderBy(name => name), TestPdf.Names(folder));
			foreach (int page in pages) { Assert.Equal(new[] { page }, TestPdf.PageNumbers(Path.Combine(folder, page + "_doc.pdf"))); }
		}

		[Fact]
		public void EveryNthPageFromTheWindowWithTheSpinnerAsItOpensWritesEveryPage() => UiThread.Run(() => {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 7);
			string folder = TestPdf.NewFolder();

			using (FormMain form = new FormMain()) {
				form.Show();
				// As Browse chooses it.
				WorkspaceTests.Call(form, "SplitValidateFile", source);
				WorkspaceTests.Find<RadioButton>(form, "optSplitNth").Checked = true;
				WorkspaceTests.Find<TextBox>(form, "txtSplitFolder").Text = folder;
				WorkspaceTests.Find<TextBox>(form, "txtSplitPrefix").Text = "";
				// An empty list means no dialog opened during the run.
				Assert.Empty(WorkspaceTests.Press(form, "cmdSplitRun"));
			}

			// Seven files, one per page, with the Nth spinner left as the form set it.
			Assert.Equal(Enumerable.Range(1, 7).Select(page => page + "_doc.pdf").OrderBy(name => name), TestPdf.Names(folder));
			Assert.Equal(new[] { 7 }, TestPdf.PageNumbers(Path.Combine(folder, "7_doc.pdf")));
		});

		[Fact]
		public void SplitAfterThirdPageWritesPagesFourToSeven() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 7);

			// The spinner at 3, as cmdSplitRun_Click passes it.
			string folder = Split(source, "SPLIT", startPage: 3);

			// StartPage 3 leaves pages 1 to 3 out, so 7 pages give files 4 to 7.
			Assert.Equal(new[] { "4_doc.pdf", "5_doc.pdf", "6_doc.pdf", "7_doc.pdf" }, TestPdf.Names(folder));
			Assert.Equal(new[] { 4 }, TestPdf.PageNumbers(Path.Combine(folder, "4_doc.pdf")));
		}

		[Fact]
		public void SizeSplitPacksPagesInOrderIntoPartsUnderTheLimit() {
			// Seven pages of about 200 KB of incompressible content each, against a 500 KB limit:
			// at most two pages fit in a part, so there must be more than one part but fewer than
			// seven.
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 7, 200 * 1024);

			string folder = Split(source, "SIZE", sizeLimit: "500 KB");

			string[] parts = TestPdf.Names(folder);
			Assert.True(parts.Length > 1 && parts.Length < 7);
			// Parts are named "doc - n.pdf" from 1; their pages, joined in part order, must be 1
			// to 7, with none lost, repeated or moved.
			int[] pages = Enumerable.Range(1, parts.Length).SelectMany(n => TestPdf.PageNumbers(Path.Combine(folder, "doc - " + n + ".pdf"))).ToArray();
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, pages);
			// Each part must stay within 500 × 1024 bytes, so KB counts 1024 bytes.
			Assert.All(parts, part => Assert.True(new FileInfo(Path.Combine(folder, part)).Length <= 500 * 1024));
		}

		[Fact]
		public void SizeLimitWithOneDigitIsRead() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 2);

			// Two small pages fit under "1 MB", so exactly one part is expected.
			Assert.Equal(new[] { "doc - 1.pdf" }, TestPdf.Names(Split(source, "SIZE", sizeLimit: "1 MB")));
		}

		[Fact]
		public void SizeSplitOfAPageOverTheLimitShowsTheErrorFromTheWindow() => UiThread.Run(() => {
			// A single page of 2048 KB can never fit in a 500 KB part.
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 1, 2048 * 1024);

			using (FormMain form = new FormMain()) {
				form.Show();
				WorkspaceTests.Call(form, "SplitValidateFile", source);
				WorkspaceTests.Find<RadioButton>(form, "optSplitSize").Checked = true;
				WorkspaceTests.Find<ComboBox>(form, "cmbSplitSize").Text = "500 KB";
				WorkspaceTests.Find<TextBox>(form, "txtSplitFolder").Text = TestPdf.NewFolder();

				Assert.Equal(new[] { "Error" }, WorkspaceTests.Press(form, "cmdSplitRun"));
			}
		});

		[Fact]
		public void CancelStopsTheSplitBeforeEveryPageIsWritten() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 30);

			Assert.True(TestPdf.Names(Split(source, "BURST", cancel: true)).Length < 30);
		}

		[Fact]
		public void PrefixTagsAreResolvedInTheNames() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "doc.pdf"), 1);

			string name = TestPdf.Names(Split(source, "BURST", prefix: "[BASENAME]-[TIMESTAMP]-")).Single();

			// [BASENAME] gives "doc" and [TIMESTAMP] gives fourteen digits.
			Assert.Matches(@"^1_doc-\d{14}-doc\.pdf$", name);
		}
	}
}
