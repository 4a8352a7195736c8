using System;
using System.Collections.Generic;

namespace ClockworkPDF {
	/// <summary>
	/// One row of the Merge list.
	/// </summary>
	public class PdfFile {
		public PdfFile(String fileName) {
			FileName	= fileName;
			Pages		= new List<Int32>();
		}

		public String FileName { get; set; }

		/// <summary>
		/// Zero-based indexes of the selected pages, as PdfUtility.ParsePageRange gives them; empty
		/// means every page.
		/// </summary>
		public List<Int32> Pages { get; set; }

		/// <summary>
		/// The password the document opens with, null for none.
		/// </summary>
		public String Password { get; set; }
	}
}
