using System;

namespace ClockworkPDF.Utility {
	/// <summary>
	/// A decimal number for byte counts, exact where a double would round.
	/// </summary>
	public struct BigDecimal {
		readonly Decimal value;

		public BigDecimal(Double number) {
			value = (Decimal)number;
		}

		BigDecimal(Decimal number) {
			value = number;
		}

		public static BigDecimal operator *(BigDecimal left, BigDecimal right) {
			return new BigDecimal(left.value * right.value);
		}

		public static explicit operator Int64(BigDecimal number) {
			return (Int64)number.value;
		}
	}
}
