using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Common.Model;

namespace Common.Services
{
	/// <summary>
	/// Reads 1-minute bars from &lt;dataFolder&gt;/&lt;Symbol&gt;.csv, one bar a line, oldest first:
	/// yyyy-MM-dd HH:mm,open,high,low,close,volume.
	/// </summary>
	public class QuoteService
	{
		private string dataFolder;

		public QuoteService(string dataFolder)
		{
			this.dataFolder = dataFolder;
		}

		/// <summary>
		/// Groups the 1-minute rows into bars of the period, oldest first. A null product or one
		/// with no file has no bars.
		/// </summary>
		public List<Bar> GetBars(Product product, PeriodType periodType)
		{
			List<Bar> bars = new List<Bar>();
			string fileName = product == null ? null : Path.Combine(dataFolder, product.Symbol + ".csv");
			if (fileName == null || !File.Exists(fileName))
			{
				return bars;
			}
			Bar bar = null;
			foreach (string line in File.ReadAllLines(fileName))
			{
				string[] fields = line.Split(',');
				DateTime start = GetPeriodStart(DateTime.ParseExact(fields[0], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), periodType);
				double open = double.Parse(fields[1], CultureInfo.InvariantCulture);
				double high = double.Parse(fields[2], CultureInfo.InvariantCulture);
				double low = double.Parse(fields[3], CultureInfo.InvariantCulture);
				double close = double.Parse(fields[4], CultureInfo.InvariantCulture);
				double volume = double.Parse(fields[5], CultureInfo.InvariantCulture);
				if (bar == null || bar.Time != start)
				{
					bar = new Bar { Time = start, Open = open, High = high, Low = low, Close = close, Volume = volume };
					bars.Add(bar);
				}
				else
				{
					bar.High = Math.Max(bar.High, high);
					bar.Low = Math.Min(bar.Low, low);
					bar.Close = close;
					bar.Volume += volume;
				}
			}
			return bars;
		}

		/// <summary>
		/// Minute and hour periods start at multiples of their length within the day, a week on
		/// Monday and a month on its first day.
		/// </summary>
		private static DateTime GetPeriodStart(DateTime time, PeriodType periodType)
		{
			int length;
			switch (periodType)
			{
			case PeriodType.Min5:
				length = 5;
				break;
			case PeriodType.Min15:
				length = 15;
				break;
			case PeriodType.Min30:
				length = 30;
				break;
			case PeriodType.Hour1:
				length = 60;
				break;
			case PeriodType.Hour4:
				length = 240;
				break;
			case PeriodType.Day1:
				return time.Date;
			case PeriodType.Week1:
				return time.Date.AddDays(-(((int)time.DayOfWeek + 6) % 7));
			case PeriodType.Month1:
				return new DateTime(time.Year, time.Month, 1);
			default:
				length = 1;
				break;
			}
			int minutes = (int)time.TimeOfDay.TotalMinutes;
			return time.Date.AddMinutes(minutes - minutes % length);
		}
	}
}
