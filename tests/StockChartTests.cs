/*
 * Builds StockCharts over one shared CommonService in a shown form and drives them as a user
 * would, through their public calls, the chart control's toolbar buttons and the trend chart's
 * context menu. Each test runs on a fresh instance, so products, service, form and temp folder are
 * never shared between tests; Dispose closes the form and removes the folder when a test made it.
 * The chart in front is read as Controls[0], and results come from captions and info panels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxXChartLib;
using Common.Model;
using Common.Services;
using Xunit;
using ZStockChart;

namespace Tests
{
	/// <summary>
	/// StockChart's jobs, run in a shown form; results are read where a user sees them: the chart
	/// in front, the chart control's caption (stock, period, style) and the info panels.
	/// </summary>
	public class StockChartTests : IDisposable
	{
		private readonly Product first = new Product { Symbol = "P1", ProductName = "First" };

		private readonly Product second = new Product { Symbol = "P2", ProductName = "Second" };

		private readonly Product noData = new Product { Symbol = "NODATA", ProductName = "No data" };

		private readonly List<Product> products;

		private readonly CommonService commonService;

		private readonly Form form = new Form();

		/// <summary>
		/// A unique folder per test instance; only tests that write files create it, which is why
		/// Dispose checks that it exists.
		/// </summary>
		private readonly string tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

		private readonly StockChart stockChart;

		public StockChartTests()
		{
			products = new List<Product> { first, second, noData };
			commonService = new CommonService(products);
			stockChart = NewStockChart(products);
		}

		public void Dispose()
		{
			form.Dispose();
			if (Directory.Exists(tempFolder))
			{
				Directory.Delete(tempFolder, true);
			}
		}

		/// <summary>
		/// Every chart built here joins the same form and the same service, so a second chart in
		/// one test also follows that service's selection.
		/// </summary>
		private StockChart NewStockChart(List<Product> productList, string dataFolder = null)
		{
			// Passing a dataFolder lets a test change quote files without touching the shared
			// data.
			StockChart chart = new StockChart(commonService, new QuoteService(dataFolder ?? CommonTests.DataFolder), productList);
			form.Controls.Add(chart);
			form.Show();
			return chart;
		}

		private static KLineChart Candle(StockChart chart)
		{
			// Single also checks that the StockChart holds exactly one chart of each kind.
			return chart.Controls.OfType<KLineChart>().Single();
		}

		private static TimeTrendChart Trend(StockChart chart)
		{
			return chart.Controls.OfType<TimeTrendChart>().Single();
		}

		private static string Caption(Control chart)
		{
			return chart.Controls.OfType<AxXChart>().Single().Text;
		}

		private static Label InfoPanel(Control chart)
		{
			// Each chart has exactly one Label, its info panel.
			return chart.Controls.OfType<Label>().Single();
		}

		private static void Click(Control chart, string button)
		{
			// AxXChart labels its buttons with the eButtonID name minus the buttonID prefix, so
			// texts such as "PRev" follow the enum's spelling.
			chart.Controls.OfType<AxXChart>().Single().Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
		}

		private static void ClickMenu(Control chart, string item)
		{
			// Items are matched by the texts TimeTrendChart's constructor gives them.
			chart.Controls.OfType<AxXChart>().Single().ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
		}

		[Fact]
		public void SetChartShowsTrendOrCandlesInFront()
		{
			stockChart.SetChart(1, first, PeriodType.Min1);
			Assert.Same(Trend(stockChart), stockChart.Controls[0]);
			// AxXChart's caption is stock, period and style; the trend shows Time because
			// SetTimeStyle switched it to the time style.
			Assert.Equal("P1 Min1 Time", Caption(Trend(stockChart)));
			// Prev close comes from the last bar before P1's last day, Last from that day's final
			// bar.
			Assert.Equal("First  Last 10.7  Prev close 10.2", InfoPanel(Trend(stockChart)).Text);
			stockChart.SetChart(0, first, PeriodType.Min5);
			Assert.Same(Candle(stockChart), stockChart.Controls[0]);
			Assert.Equal("P1 Min5 klineCandleStick", Caption(Candle(stockChart)));
			Assert.Equal("First  O 10.5  H 11  L 10.1  C 10.7", InfoPanel(Candle(stockChart)).Text);
		}

		[Fact]
		public void SwitchBringsTheOtherChartForward()
		{
			stockChart.Switch();
			Assert.Same(Candle(stockChart), stockChart.Controls[0]);
			stockChart.Switch();
			Assert.Same(Trend(stockChart), stockChart.Controls[0]);
		}

		[Fact]
		public void PeriodButtonOnTrendShowsCandlesAtThatPeriod()
		{
			stockChart.SetChart(1, second, PeriodType.Min1);
			// M15 on the trend is passed on through ToolBtnClick as Min15, and candles are then
			// expected in front at that period.
			Click(Trend(stockChart), "M15");
			Assert.Same(Candle(stockChart), stockChart.Controls[0]);
			Assert.Equal("P2 Min15 klineCandleStick", Caption(Candle(stockChart)));
		}

		[Fact]
		public void TimeOnCandlesBringsTrendForwardAndHidesTools()
		{
			stockChart.SetChart(0, first, PeriodType.Min5);
			Candle(stockChart).ActiveToolsForm(true);
			// ActiveToolsForm makes the test form the tools window's owner, so it is the only
			// owned form.
			Form tools = form.OwnedForms.Single();
			Assert.True(tools.Visible);
			Click(Candle(stockChart), "Time");
			Assert.Same(Trend(stockChart), stockChart.Controls[0]);
			Assert.False(tools.Visible);
		}

		[Fact]
		public void NextAndPrevFollowTheSelectionAndWrap()
		{
			stockChart.SetChart(0, first, PeriodType.Min5);
			stockChart.SetChart(1, first, PeriodType.Min1);
			// PRev from the first product wraps to the last in the list, which also becomes the
			// service's selection.
			Click(Trend(stockChart), "PRev");
			Assert.Same(noData, commonService.SelectedProduct);
			Assert.Equal("NODATA Min1 Time", Caption(Trend(stockChart)));
			// The candle chart follows the selection through SelectedProductChanged and keeps the
			// Min5 it was given earlier.
			Assert.Equal("NODATA Min5 klineCandleStick", Caption(Candle(stockChart)));
			Click(Candle(stockChart), "Next");
			Assert.Equal("P1 Min1 Time", Caption(Trend(stockChart)));
			Assert.Equal("P1 Min5 klineCandleStick", Caption(Candle(stockChart)));
			Click(Trend(stockChart), "Next");
			Assert.Equal("P2 Min5 klineCandleStick", Caption(Candle(stockChart)));
			Click(Candle(stockChart), "PRev");
			Assert.Equal("P1 Min1 Time", Caption(Trend(stockChart)));
		}

		[Fact]
		public void NextInMultipleChartModeSetsChartsDirectly()
		{
			// In this mode both charts ignore SelectedProductChanged, so Next must load them
			// itself; the selection stays null and the info panels are hidden.
			stockChart.IsMultipleChart = true;
			stockChart.SetChart(0, first, PeriodType.Min5);
			Click(Candle(stockChart), "Next");
			Assert.Null(commonService.SelectedProduct);
			Assert.Equal("P2 Min1 Time", Caption(Trend(stockChart)));
			Assert.Equal("P2 Min1 klineCandleStick", Caption(Candle(stockChart)));
			Assert.False(InfoPanel(Trend(stockChart)).Visible);
			Assert.False(InfoPanel(Candle(stockChart)).Visible);
			Click(Trend(stockChart), "PRev");
			Assert.Equal("P1 Min1 klineCandleStick", Caption(Candle(stockChart)));
		}

		[Fact]
		public void TrendMenuBringsCandlesForwardInThatStyle()
		{
			// The menu sends ButtonID.AmericaLine, which SetChartType turns into klineBar.
			ClickMenu(Trend(stockChart), "America line");
			Assert.Same(Candle(stockChart), stockChart.Controls[0]);
			Assert.EndsWith("klineBar", Caption(Candle(stockChart)));
			stockChart.Switch();
			ClickMenu(Trend(stockChart), "Candle chart");
			Assert.Same(Candle(stockChart), stockChart.Controls[0]);
			Assert.EndsWith("klineCandleStick", Caption(Candle(stockChart)));
		}

		[Fact]
		public void LoadStatusRestoresEachChartsStyle()
		{
			Directory.CreateDirectory(tempFolder);
			string file = Path.Combine(tempFolder, "status");
			stockChart.SetChart(1, first, PeriodType.Min1);
			ClickMenu(Trend(stockChart), "America line");
			stockChart.SaveStatus(file);
			// A fresh chart control starts in candlestick style, so before loading, even the
			// trend's caption ends in klineCandleStick.
			StockChart restored = NewStockChart(products);
			Assert.EndsWith("klineCandleStick", Caption(Trend(restored)));
			// SaveFile writes each control's style, "Time" for the trend, and LoadFile restores
			// it, so each chart gets back its own style.
			restored.LoadStatus(file);
			Assert.EndsWith("klineBar", Caption(Candle(restored)));
			Assert.EndsWith("Time", Caption(Trend(restored)));
		}

		[Fact]
		public void EmptyListAndMissingDataLeaveEmptyCharts()
		{
			StockChart empty = NewStockChart(new List<Product>());
			// Next and PRev on an empty list must not throw, and the trend's info panel stays
			// empty.
			Click(Trend(empty), "Next");
			Click(Candle(empty), "PRev");
			Assert.Equal(string.Empty, InfoPanel(Trend(empty)).Text);
			stockChart.SetChart(0, noData, PeriodType.Min1);
			stockChart.SetChart(1, noData, PeriodType.Min1);
			// With no bars, the panel shows only the product name, without bar values.
			Assert.Equal("No data", InfoPanel(Candle(stockChart)).Text);
			Assert.Equal("No data", InfoPanel(Trend(stockChart)).Text);
		}

		[Fact]
		public void CommonServiceKeepsTheCurrentOnNullAndMovesBothChartsToANewOne()
		{
			stockChart.SetChart(0, first, PeriodType.Min5);
			stockChart.SetChart(1, first, PeriodType.Min1);
			// Assigning null is expected to keep the current service.
			stockChart.CommonService = null;
			Assert.Same(commonService, stockChart.CommonService);
			CommonService other = new CommonService(products);
			stockChart.CommonService = other;
			// After the switch the old service no longer moves either chart, while the new one
			// moves both.
			commonService.UpdateSelectedProduct(second, true, false);
			Assert.Equal("P1 Min1 Time", Caption(Trend(stockChart)));
			Assert.Equal("P1 Min5 klineCandleStick", Caption(Candle(stockChart)));
			other.UpdateSelectedProduct(second, true, false);
			Assert.Equal("P2 Min1 Time", Caption(Trend(stockChart)));
			Assert.Equal("P2 Min5 klineCandleStick", Caption(Candle(stockChart)));
		}

		[Fact]
		public void SelectionInMultipleChartModeLeavesBothCharts()
		{
			stockChart.IsMultipleChart = true;
			stockChart.SetChart(0, first, PeriodType.Min5);
			stockChart.SetChart(1, first, PeriodType.Min1);
			commonService.UpdateSelectedProduct(second, true, false);
			Assert.Equal("P1 Min1 Time", Caption(Trend(stockChart)));
			Assert.Equal("P1 Min5 klineCandleStick", Caption(Candle(stockChart)));
		}

		[Fact]
		public void CandleToolbarShowsTheClickedPeriodAndRefreshReloadsIt()
		{
			Directory.CreateDirectory(tempFolder);
			// A copy in the temp folder can be extended without changing the shared P1.csv.
			File.Copy(Path.Combine(CommonTests.DataFolder, "P1.csv"), Path.Combine(tempFolder, "P1.csv"));
			StockChart chart = NewStockChart(products, tempFolder);
			chart.SetChart(0, first, PeriodType.Min5);
			Click(Candle(chart), "W1");
			Assert.Equal("P1 Week1 klineCandleStick", Caption(Candle(chart)));
			Assert.Equal("First  O 10  H 11  L 9.9  C 10.7", InfoPanel(Candle(chart)).Text);
			// The new row falls in the last week bar, so its high of 11.5 and its close of 10.8
			// replace that bar's, while the open and the low stay.
			File.AppendAllText(Path.Combine(tempFolder, "P1.csv"), "2026-12-11 09:37,10.7,11.5,10.6,10.8,100\n");
			Click(Candle(chart), "Refresh");
			Assert.Equal("P1 Week1 klineCandleStick", Caption(Candle(chart)));
			Assert.Equal("First  O 10  H 11.5  L 9.9  C 10.8", InfoPanel(Candle(chart)).Text);
		}
	}
}
