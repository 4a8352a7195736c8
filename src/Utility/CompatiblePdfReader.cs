using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ClockworkPDF.Utility {
	public static class CompatiblePdfReader {
		/// <summary>
		/// Opens the document, or returns null when it needs a password that was not given (or
		/// the one given is wrong).
		/// </summary>
		public static PdfDocument Open(String fileName, PdfDocumentOpenMode openMode, String password = null) {
			return PdfReader.Open(fileName, password, openMode, args => args.Abort = true);
		}
	}
}
