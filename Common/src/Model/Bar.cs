using System;

namespace Common.Model
{
	public class Bar
	{
		/// <summary>
		/// The start of the bar's period.
		/// </summary>
		public DateTime Time { get; set; }

		public double Open { get; set; }

		public double High { get; set; }

		public double Low { get; set; }

		public double Close { get; set; }

		public double Volume { get; set; }
	}
}
