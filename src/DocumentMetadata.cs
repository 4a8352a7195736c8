using System;

namespace ClockworkPDF {
	/// <summary>
	/// The document information written into each output PDF.
	/// </summary>
	public class DocumentMetadata {
		public String Title { get; set; }
		public String Subject { get; set; }
		public String Author { get; set; }
		public String Keywords { get; set; }
		public String Creator { get; set; }
	}
}
