/*
 * Checks how QuoteService groups the 1-minute rows of the GRP file into bars for several periods,
 * that a missing file or a null product gives no bars, and how CommonService finds products and
 * raises SelectedProductChanged. Tests in the assembly run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Model;
using Common.Services;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly, DisableTestParallelization = true)]

namespace Tests
{
	public class CommonTests
	{
		/// <summary>
		/// Test quote files such as GRP.csv and P1.csv are read from this folder beside the test
		/// binaries.
		/// </summary>
		internal static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

		private static List<Bar> Bars(string symbol, PeriodType periodType)
		{
			return new QuoteService(DataFolder).GetBars(new Product { Symbol = symbol }, periodType);
		}

		private static string[] Starts(PeriodType periodType)
		{
			return Bars("GRP", periodType).Select(bar => bar.Time.ToString("MM-dd HH:mm")).ToArray();
		}

		[Fact]
		public void GetBarsGroupsRowsFromEachPeriodStart()
		{
			Bar bar = Bars("GRP", PeriodType.Min5)[1];
			Assert.Equal(new DateTime(2026, 1, 30, 4, 0, 0), bar.Time);
			// The 04:00 bar takes the open of its first row, the highest high, the lowest low, the
			// last row's close and the summed volume.
			Assert.Equal(new[] { 11, 11.5, 8, 9.5, 350 }, new[] { bar.Open, bar.High, bar.Low, bar.Close, bar.Volume });
			Assert.Equal(new[] { "01-30 03:55", "01-30 04:00", "01-30 04:05", "01-31 10:00", "02-01 10:00", "02-02 10:00" }, Starts(PeriodType.Min5));
			// A 10:00 row is minute 600; 600 - 600 % 240 = 480, so its Hour4 bar starts at 08:00.
			Assert.Equal(new[] { "01-30 00:00", "01-30 04:00", "01-31 08:00", "02-01 08:00", "02-02 08:00" }, Starts(PeriodType.Hour4));
			// Friday 01-30 has DayOfWeek 5, and (5 + 6) % 7 = 4 days back gives Monday 01-26.
			Assert.Equal(new[] { "01-26 00:00", "02-02 00:00" }, Starts(PeriodType.Week1));
			Assert.Equal(new[] { "01-01 00:00", "02-01 00:00" }, Starts(PeriodType.Month1));
		}

		[Fact]
		public void GetBarsWithoutFileOrProductIsEmpty()
		{
			Assert.Empty(Bars("NOFILE", PeriodType.Min1));
			Assert.Empty(new QuoteService(DataFolder).GetBars(null, PeriodType.Min1));
		}

		[Fact]
		public void GetProductByNameMissReturnsNull()
		{
			CommonService service = new CommonService(new List<Product> { new Product { Symbol = "A", ProductName = "Alpha" } });
			Assert.Null(service.GetProductByProductNameFromCache("Beta"));
		}

		[Fact]
		public void UpdateSelectedProductNotifiesOnChangeOrForce()
		{
			Product alpha = new Product { Symbol = "A" };
			CommonService service = new CommonService(new List<Product> { alpha });
			int raised = 0;
			service.SelectedProductChanged += (sender, e) => raised++;
			// Without notify nothing is raised, even with force.
			service.UpdateSelectedProduct(alpha, false, true);
			Assert.Same(alpha, service.SelectedProduct);
			Assert.Equal(0, raised);
			// The same product without force is no change, so no event.
			service.UpdateSelectedProduct(alpha, true, false);
			Assert.Equal(0, raised);
			service.UpdateSelectedProduct(alpha, true, true);
			Assert.Equal(1, raised);
			// Null differs from alpha, so it counts as a change.
			service.UpdateSelectedProduct(null, true, false);
			Assert.Equal(2, raised);
		}
	}
}
