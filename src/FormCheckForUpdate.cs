using System;
using System.Reflection;

namespace ClockworkPDF {
	/// <summary>
	/// Help > Check for updates (hidden in the designer): the version in use, and where updates are
	/// turned on.
	/// </summary>
	public class FormCheckForUpdate : FormAbout {
		public FormCheckForUpdate()
			: base("Check for updates", String.Format("You are using version {0}.\n\nTurn on \"Check for updates at start\" in File > Settings... to be offered new versions.", Assembly.GetExecutingAssembly().GetName().Version)) {
		}
	}
}
