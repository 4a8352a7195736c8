using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ClockworkPDF.Tests {
	/// <summary>
	/// Test documents whose pages tell themselves apart by width: page n is 200 + n points wide.
	/// </summary>
	static class TestPdf {
		public static string NewFolder() {
			string folder = Path.Combine(Path.GetTempPath(), "clockwork-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>
		/// contentBytes of incompressible content on each page, for size tests; rotatedPage, if
		/// any, is turned 90 degrees.
		/// </summary>
		public static string Create(string path, int pages, int contentBytes = 0, string userPassword = null, int rotatedPage = 0) {
			PdfDocument document = new PdfDocument();
			Random random = new Random(pages);
			for (int n = 1; n <= pages; n++) {
				PdfPage page = document.AddPage();
				page.Width = PdfSharp.Drawing.XUnit.FromPoint(200 + n);
				if (n == rotatedPage) { page.Rotate = 90; }
				if (contentBytes > 0) {
					StringBuilder content = new StringBuilder();
					while (content.Length < contentBytes) { content.Append("% ").Append(random.Next()).Append(random.Next()).Append('\n'); }
					page.Contents.AppendContent().CreateStream(Encoding.ASCII.GetBytes(content.ToString()));
				}
			}
			if (userPassword != null) { document.SecuritySettings.UserPassword = userPassword; }
			document.Save(path);
			return path;
		}

		/// <summary>
		/// The page numbers a file holds, read back from the page widths.
		/// </summary>
		public static int[] PageNumbers(string path) {
			using (PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import)) {
				int[] numbers = new int[document.PageCount];
				for (int i = 0; i < numbers.Length; i++) { numbers[i] = (int)Math.Round(document.Pages[i].MediaBox.Width) - 200; }
				return numbers;
			}
		}

		/// <summary>
		/// The names of the files in a folder, in order.
		/// </summary>
		public static string[] Names(string folder) {
			return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		public static int Rotation(string path) {
			using (PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import)) { return document.Pages[0].Rotate; }
		}

		/// <summary>
		/// Waits until a job's IsRunning turns false after start(), and fails on any progress
		/// outside 0..100, which the status bar's progress bar refuses.
		/// </summary>
		public static void RunToEnd(System.ComponentModel.INotifyPropertyChanged job, Action start) {
			ManualResetEventSlim done = new ManualResetEventSlim();
			int badPercent = 0;
			job.PropertyChanged += (sender, e) => {
				object value = job.GetType().GetProperty(e.PropertyName).GetValue(job);
				if (e.PropertyName == "IsRunning" && !(bool)value) { done.Set(); }
				if (e.PropertyName == "PercentComplete" && ((int)value < 0 || (int)value > 100)) { badPercent = (int)value; }
			};
			start();
			Xunit.Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
			Xunit.Assert.Equal(0, badPercent);
		}
	}
}
