/*
 * Checks rotation by setting up PdfRotate as the Run button's handler does and running it to its
 * end, then reading back the written files' names, page numbers and rotation. Two cases drive
 * FormMain on the shared UI thread: the prefix menu's token insertion, and the error dialog for a
 * folder that can't take the files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClockworkPDF.Tests {
	public class PdfRotateTests {
		/// <summary>
		/// PdfRotate as cmdRotateRun_Click sets it up from the list's files.
		/// </summary>
		static string Rotate(List<string> rotateFiles, int angle, RotateTypes rotateType, string prefix = "", bool cancel = false) {
			string folder = TestPdf.NewFolder();
			PdfRotate pdfRotate = new PdfRotate();
			pdfRotate.Angle						= angle;
			pdfRotate.RotateType				= rotateType;
			pdfRotate.PDFVersion				= PdfVersions.VersionSource;
			pdfRotate.SourceFileNames			= rotateFiles;
			pdfRotate.DestinationPath			= folder;
			pdfRotate.Prefix					= prefix;
			pdfRotate.Overwrite					= true;
			pdfRotate.DocumentMetadata.Title	= "Turned";
			// CancelAction comes as soon as RotateDocument returns, so the cancel test relies on
			// the job still running then.
			TestPdf.RunToEnd(pdfRotate, () => { pdfRotate.RotateDocument(); if (cancel) { pdfRotate.CancelAction(); } });
			return folder;
		}

		[Fact]
		public void RotateWritesEachPageOfEachFileTurnedByTheAngle() {
			string source = TestPdf.NewFolder();
			List<string> files = new List<string> { TestPdf.Create(Path.Combine(source, "a.pdf"), 2), TestPdf.Create(Path.Combine(source, "b.pdf"), 1) };

			string folder = Rotate(files, 90, RotateTypes.All, "r_");

			// One file per page, named running number, underscore, prefix, file name; sorted
			// ordinally, "1_r_b" falls before "2_r_a".
			Assert.Equal(new[] { "1_r_a.pdf", "1_r_b.pdf", "2_r_a.pdf" }, TestPdf.Names(folder));
			Assert.Equal(new[] { 2 }, TestPdf.PageNumbers(Path.Combine(folder, "2_r_a.pdf")));
			Assert.Equal(90, TestPdf.Rotation(Path.Combine(folder, "1_r_b.pdf")));
		}

		[Fact]
		public void AngleIsAddedToThePagesOwnRotationModulo360() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "a.pdf"), 2, rotatedPage: 1);

			string folder = Rotate(new List<string> { source }, 270, RotateTypes.All);

			// Page 1 starts at 90, so (90 + 270) mod 360 = 0; page 2 starts at 0 and ends at 270.
			Assert.Equal(0, TestPdf.Rotation(Path.Combine(folder, "1_a.pdf")));
			Assert.Equal(270, TestPdf.Rotation(Path.Combine(folder, "2_a.pdf")));
		}

		[Theory]
		[InlineData(RotateTypes.Even, new[] { 2, 4 })]
		[InlineData(RotateTypes.Odd, new[] { 1, 3, 5 })]
		public void EvenAndOddPickTheirPagesNumberedByCount(RotateTypes rotateType, int[] pages) {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "a.pdf"), 5);

			string folder = Rotate(new List<string> { source }, 180, rotateType);

			Assert.Equal(pages.Length, TestPdf.Names(folder).Length);
			// The number leading each name counts the outputs, so the n-th file holds the n-th
			// picked page: for Even, 1_a.pdf holds page 2 and 2_a.pdf page 4.
			Assert.Equal(pages, Enumerable.Range(1, pages.Length).Select(n => TestPdf.PageNumbers(Path.Combine(folder, n + "_a.pdf")).Single()));
		}

		[Fact]
		public void PrefixTagsAreResolvedInTheNames() {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "a.pdf"), 4);

			string folder = Rotate(new List<string> { source }, 90, RotateTypes.Even, "[BASENAME]-p[CURRENTPAGE]-");

			// [BASENAME] gives "a" and [CURRENTPAGE] the page's own number, while the leading
			// number still counts the outputs: page 4 is the second file.
			Assert.Equal(new[] { "1_a-p2-a.pdf", "2_a-p4-a.pdf" }, TestPdf.Names(folder));
		}

		[Fact]
		public void AddPrefixPutsTheTokenIntoAnEmptyPrefixField() => UiThread.Run(() => {
			using (FormMain form = new FormMain()) {
				TextBox prefix = WorkspaceTests.Find<TextBox>(form, "txtRotatePrefix");
				prefix.Text = "";

				// As the Add Prefix item's click hands it on.
				typeof(PrefixPopupMenu).GetMethod("insertTextAtCaret", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prefix.ContextMenu, new object[] { prefix, "[BASENAME]" });
				Assert.Equal("[BASENAME]", prefix.Text);
			}
		});

		[Fact]
		public void CancelStopsTheRotationBeforeEveryFileAndPageIsWritten() {
			string source = TestPdf.NewFolder();
			List<string> files = new List<string> { TestPdf.Create(Path.Combine(source, "a.pdf"), 20), TestPdf.Create(Path.Combine(source, "b.pdf"), 20) };

			// Two 20-page files would give 40 files if the run were not cancelled; fewer than 20
			// are expected.
			Assert.True(TestPdf.Names(Rotate(files, 90, RotateTypes.All, cancel: true)).Length < 20);
		}

		[Fact]
		public void AFileThatCantBeSavedShowsTheErrorFromTheWindow() => UiThread.Run(() => {
			string source = TestPdf.Create(Path.Combine(TestPdf.NewFolder(), "a.pdf"), 2);

			using (FormMain form = new FormMain()) {
				form.Show();
				WorkspaceTests.Call(form, "RotateValidateFile", source);
				// This folder doesn't exist under a fresh temp folder, and saving into it is
				// expected to fail with one "Error" dialog.
				WorkspaceTests.Find<TextBox>(form, "txtRotateFolder").Text = Path.Combine(TestPdf.NewFolder(), "missing");

				Assert.Equal(new[] { "Error" }, WorkspaceTests.Press(form, "cmdRotateRun"));
			}
		});
	}
}
