using System;
using System.Text.RegularExpressions;

namespace ClockworkPDF.Utility {
	public static class MiscUtility {
		/// <summary>
		/// The first whole number in the text: 90 from "90 degrees clockwise", 0 when there is none.
		/// </summary>
		public static Int32 ParseNumberString(String text) {
			Match match = Regex.Match(text ?? "", @"\d+");
			return match.Success ? Int32.Parse(match.Value) : 0;
		}
	}
}
