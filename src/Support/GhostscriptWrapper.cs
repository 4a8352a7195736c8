using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace ClockworkPDF.Support {
	/// <summary>
	/// Renders page thumbnails with Ghostscript (the gs command).
	/// </summary>
	public static class GhostscriptWrapper {
		/// <summary>
		/// The thumbnails of the last document given to GeneratePageThumb, one per page in order.
		/// </summary>
		public static List<Image> _thumbnails = new List<Image>();

		public static void GeneratePageThumb(String fileName) {
			String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			_thumbnails.Clear();

			ProcessStartInfo start		= new ProcessStartInfo("gs", String.Format("-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -r24 -o \"{0}\" \"{1}\"", Path.Combine(folder, "page%04d.png"), fileName));
			start.UseShellExecute		= false;
			start.CreateNoWindow		= true;
			using (Process gs = Process.Start(start)) { gs.WaitForExit(); }

			String[] pages = Directory.GetFiles(folder, "page*.png");
			Array.Sort(pages);
			foreach (String page in pages) {
				// Copied into memory so the file can be deleted.
				using (Image image = Image.FromFile(page)) { _thumbnails.Add(new Bitmap(image)); }
			}
			Directory.Delete(folder, true);
		}
	}
}
