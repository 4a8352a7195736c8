/*
 * Checks merging by setting up PdfMerge as the Run button's handler does, running it through
 * TestPdf.RunToEnd and reading each output page's number back from its width. It also covers a
 * password-protected source, both directly and through FormMain on the shared UI thread, and how
 * ParsePageRange turns page selections into indexes.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ClockworkPDF.Utility;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace ClockworkPDF.Tests {
	public class PdfMergeTests {
		/// <summary>
		/// PdfMerge as cmdMergeRun_Click sets it up from the rows' PdfFiles.
		/// </summary>
		static string Merge(List<PdfFile> mergeFiles) {
			string output = Path.Combine(TestPdf.NewFolder(), "joined.pdf");
			PdfMerge pdfMerge = new PdfMerge();
			pdfMerge.SourceFileNames			= mergeFiles;
			pdfMerge.OutputFileName				= output;
			pdfMerge.DocumentMetadata.Title		= "Joined";
			TestPdf.RunToEnd(pdfMerge, pdfMerge.MergeDocument);
			return output;
		}

		[Fact]
		public void MergeJoinsEachRowsSelectionInRowOrder() {
			string folder = TestPdf.NewFolder();
			PdfFile first = new PdfFile(TestPdf.Create(Path.Combine(folder, "a.pdf"), 3));
			PdfFile second = new PdfFile(TestPdf.Create(Path.Combine(folder, "b.pdf"), 4));
			second.Pages = PdfUtility.ParsePageRange("2-3");

			// second comes first in the list, so the expected output shows that list order, not
			// file name, sets the page order.
			string output = Merge(new List<PdfFile> { second, first });

			// b's pages 2 and 3 (widths 202 and 203) come first, then all three pages of a, whose
			// Pages was left as constructed.
			Assert.Equal(new[] { 2, 3, 1, 2, 3 }, TestPdf.PageNumbers(output));
			using (PdfDocument document = PdfReader.Open(output, PdfDocumentOpenMode.Import)) { Assert.Equal("Joined", document.Info.Title); }
		}

		[Fact]
		public void ProtectedFileIsListedAsEncryptedAndMergesWithItsPassword() {
			string path = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "locked.pdf"), 2, userPassword: "secret");
			PdfFile locked = new PdfFile(path);

			Assert.Null(CompatiblePdfReader.Open(path, PdfDocumentOpenMode.Import));
			locked.Password = "secret";
			Assert.Equal(new[] { 1, 2 }, TestPdf.PageNumbers(Merge(new List<PdfFile> { locked })));
		}

		[Fact]
		public void ProtectedRowWithoutItsPasswordShowsTheErrorFromTheWindow() => UiThread.Run(() => {
			string path = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "locked.pdf"), 2, userPassword: "secret");

			using (FormMain form = new FormMain()) {
				form.Show();
				WorkspaceTests.Call(form, "MergeValidateFile", path);
				WorkspaceTests.Find<TextBox>(form, "txtMergeOutput").Text = Path.Combine(TestPdf.NewFolder(), "joined.pdf");

				// Press returns the captions of the modal dialogs closed during the run, and
				// exactly one, "Error", is expected.
				Assert.Equal(new[] { "Error" }, WorkspaceTests.Press(form, "cmdMergeRun"));
			}
		});

		/// <summary>
		/// One-based pages go in and zero-based indexes come out: "1-2, 5" gives 0, 1, 4; "" and
		/// "All" give an empty list, and the token "x" is dropped.
		/// </summary>
		[Theory]
		[InlineData("", new int[0])]
		[InlineData("All", new int[0])]
		[InlineData("2-3", new[] { 1, 2 })]
		[InlineData("1,4", new[] { 0, 3 })]
		[InlineData("1-2, 5", new[] { 0, 1, 4 })]
		[InlineData("1-2, x, 5", new[] { 0, 1, 4 })]
		public void PageSelectionsGiveZeroBasedIndexes(string selection, int[] indexes) {
			Assert.Equal(indexes, PdfUtility.ParsePageRange(selection));
		}
	}
}
