using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxXChartLib;
using Common.Model;
using Common.Services;
using XChartLib;

namespace ZStockChart
{
	/// <summary>
	/// The trend chart: the last day of a product's 1-minute bars as a price line against the
	/// previous day's close, with an info panel and a menu for the candle chart's styles.
	/// </summary>
	public class TimeTrendChart : UserControl
	{
		private AxXChart axXChart;

		private Label infoPanel;

		private CommonService commonService;

		private Product product;

		private bool isKline;

		private bool showInfoPanel = true;

		public event EventHandler<ToolBtnClickArgs> ToolBtnClick;

		public QuoteService QuoteService { get; set; }

		public bool IsMultipleChart { get; set; }

		public bool ShowInfoPanel
		{
			get
			{
				return showInfoPanel;
			}
			set
			{
				showInfoPanel = value;
				infoPanel.Visible = value;
			}
		}

		/// <summary>
		/// Setting it moves the subscription to SelectedProductChanged to the new service.
		/// </summary>
		public CommonService CommonService
		{
			get
			{
				return commonService;
			}
			set
			{
				if (commonService != null)
				{
					commonService.SelectedProductChanged -= commonService_SelectedProductChanged;
				}
				commonService = value;
				if (commonService != null)
				{
					commonService.SelectedProductChanged += commonService_SelectedProductChanged;
				}
			}
		}

		public TimeTrendChart()
		{
			axXChart = new AxXChart();
			infoPanel = new Label();
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Candle chart", null, (sender, e) => ToolBtnClick?.Invoke(this, new ToolBtnClickArgs(ButtonID.CandleChart)));
			menu.Items.Add("America line", null, (sender, e) => ToolBtnClick?.Invoke(this, new ToolBtnClickArgs(ButtonID.AmericaLine)));
			axXChart.Dock = DockStyle.Fill;
			axXChart.ContextMenuStrip = menu;
			axXChart.OnToolBarClick += axXChart_OnToolBarClick;
			infoPanel.Dock = DockStyle.Top;
			infoPanel.BackColor = Color.Black;
			infoPanel.ForeColor = Color.White;
			Controls.Add(axXChart);
			Controls.Add(infoPanel);
		}

		/// <summary>
		/// Shows the last day of the product's 1-minute bars, as the trend or, with isKline, as
		/// candles. With no earlier day, the day's first open stands for the previous close. A null
		/// product, or one with no bars, leaves an empty chart.
		/// </summary>
		public void SetChart(Product product, bool isKline)
		{
			this.product = product;
			this.isKline = isKline;
			string symbol = product == null ? string.Empty : product.Symbol;
			List<Bar> bars = QuoteService.GetBars(product, PeriodType.Min1);
			DateTime lastDay = bars.Count == 0 ? DateTime.MinValue : bars[bars.Count - 1].Time.Date;
			List<Bar> dayBars = bars.FindAll(bar => bar.Time.Date == lastDay);
			Bar previous = bars.FindLast(bar => bar.Time < lastDay);
			double lastClose = previous != null ? previous.Close : dayBars.Count > 0 ? dayBars[0].Open : 0;
			if (isKline)
			{
				axXChart.SetNormalStyle(eKLineStyle.klineCandleStick, KLineChart.BarWidth);
				KLineChart.AddBars(axXChart, symbol, dayBars);
			}
			else
			{
				axXChart.SetTimeStyle(lastClose, dayBars.Count, 1);
				axXChart.InsertRTQuoteBegin();
				foreach (Bar bar in dayBars)
				{
					axXChart.InsertRTQuote(new DateTimeOffset(bar.Time, TimeSpan.Zero).ToUnixTimeMilliseconds(), bar.Close, bar.Volume);
				}
				axXChart.InsertRTQuoteEnd(false);
			}
			axXChart.Reset(symbol, PeriodType.Min1.ToString(), false);
			infoPanel.Text = product == null ? string.Empty : product.ProductName;
			if (dayBars.Count > 0)
			{
				infoPanel.Text += string.Format("  Last {0}  Prev close {1}", dayBars[dayBars.Count - 1].Close, lastClose);
			}
		}

		public void SaveStatus(string filename)
		{
			axXChart.SaveFile(filename, eFileExt.fileSTATUS);
		}

		public void LoadStatus(string filename)
		{
			axXChart.LoadFile(filename, eFileExt.fileSTATUS);
		}

		/// <summary>
		/// Refresh reloads the product; every click is passed on with the clicked period, or
		/// Min1, the period shown.
		/// </summary>
		private void axXChart_OnToolBarClick(object sender, _DXChartEvents_OnToolBarClickEvent e)
		{
			PeriodType period;
			if (!KLineChart.PeriodButtons.TryGetValue(e.eButtonID, out period))
			{
				period = PeriodType.Min1;
			}
			if (e.eButtonID == eButtonID.buttonIDRefresh)
			{
				SetChart(product, isKline);
			}
			ToolBtnClick?.Invoke(this, new ToolBtnClickArgs(e.eButtonID, product?.Symbol, product?.ProductName, period));
		}

		private void commonService_SelectedProductChanged(object sender, EventArgs e)
		{
			if (!IsMultipleChart)
			{
				SetChart(commonService.SelectedProduct, isKline);
			}
		}
	}
}
