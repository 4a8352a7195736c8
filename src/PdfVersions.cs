namespace ClockworkPDF {
	/// <summary>
	/// In the order of the version combos' items, whose SelectedIndex is cast to it.
	/// </summary>
	public enum PdfVersions {
		VersionSource,
		Version1_5,
		Version1_6,
		Version1_7
	}
}
