namespace ClockworkPDF {
	/// <summary>
	/// In the order of cmbRotatePages' items, whose SelectedIndex is cast to it.
	/// </summary>
	public enum RotateTypes {
		All,
		Even,
		Odd
	}
}
