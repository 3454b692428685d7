using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxXChartLib;
using Common.Interface;
using Common.Model;
using Common.Services;
using XChartLib;

namespace ZStockChart
{
	/// <summary>
	/// The candle chart: a product's bars at one period in the chart control, an info panel with
	/// the last bar, and a tools window for the chart style.
	/// </summary>
	public class KLineChart : UserControl
	{
		internal const int BarWidth = 6;

		/// <summary>
		/// The period that each period button of the chart control's toolbar shows.
		/// </summary>
		internal static readonly Dictionary<eButtonID, PeriodType> PeriodButtons = new Dictionary<eButtonID, PeriodType>
		{
			{ eButtonID.buttonIDM1, PeriodType.Min1 },
			{ eButtonID.buttonIDM5, PeriodType.Min5 },
			{ eButtonID.buttonIDM15, PeriodType.Min15 },
			{ eButtonID.buttonIDM30, PeriodType.Min30 },
			{ eButtonID.buttonIDH1, PeriodType.Hour1 },
			{ eButtonID.buttonIDH4, PeriodType.Hour4 },
			{ eButtonID.buttonIDD1, PeriodType.Day1 },
			{ eButtonID.buttonIDW1, PeriodType.Week1 },
			{ eButtonID.buttonIDMN1, PeriodType.Month1 }
		};

		private AxXChart axXChart;

		private Label infoPanel;

		private Form toolsForm;

		private CommonService commonService;

		private Product product;

		private PeriodType periodType;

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

		public KLineChart()
		{
			axXChart = new AxXChart();
			infoPanel = new Label();
			axXChart.Dock = DockStyle.Fill;
			axXChart.OnToolBarClick += axXChart_OnToolBarClick;
			axXChart.MouseUp += axXChart_MouseUp;
			infoPanel.Dock = DockStyle.Top;
			infoPanel.BackColor = Color.Black;
			infoPanel.ForeColor = Color.White;
			Controls.Add(axXChart);
			Controls.Add(infoPanel);
		}

		/// <summary>
		/// Loads the bars of a product into the chart control as one stock under its Symbol.
		/// </summary>
		internal static void AddBars(AxXChart chart, string symbol, List<Bar> bars)
		{
			chart.DeleteStock(symbol);
			chart.AddStockDataBegin();
			foreach (Bar bar in bars)
			{
				chart.AddStockData(bar.Open, bar.High, bar.Low, bar.Close, bar.Volume, new DateTimeOffset(bar.Time, TimeSpan.Zero).ToUnixTimeSeconds());
			}
			chart.AddStockDataEnd(symbol, false);
		}

		/// <summary>
		/// A null product, or one with no bars, leaves an empty chart.
		/// </summary>
		public void SetChart(Product product, PeriodType periodType, bool onlyData)
		{
			this.product = product;
			this.periodType = periodType;
			string symbol = product == null ? string.Empty : product.Symbol;
			List<Bar> bars = QuoteService.GetBars(product, periodType);
			AddBars(axXChart, symbol, bars);
			axXChart.Reset(symbol, periodType.ToString(), onlyData);
			Bar last = bars.Count == 0 ? null : bars[bars.Count - 1];
			infoPanel.Text = product == null ? string.Empty : product.ProductName;
			if (last != null)
			{
				infoPanel.Text += string.Format("  O {0}  H {1}  L {2}  C {3}", last.Open, last.High, last.Low, last.Close);
			}
		}

		public void SetChartType(ChartStyle chartStyle)
		{
			axXChart.SetNormalStyle(chartStyle == ChartStyle.CandleChart ? eKLineStyle.klineCandleStick : eKLineStyle.klineBar, BarWidth);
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
		/// Shows and activates the tools window with the chart styles, or hides it.
		/// </summary>
		public void ActiveToolsForm(bool active)
		{
			if (!active)
			{
				toolsForm?.Hide();
				return;
			}
			if (toolsForm == null || toolsForm.IsDisposed)
			{
				toolsForm = new Form();
				toolsForm.Text = "Tools";
				toolsForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
				toolsForm.ShowInTaskbar = false;
				toolsForm.ClientSize = new Size(136, 72);
				toolsForm.Owner = FindForm();
				Button candleButton = new Button { Text = "Candle chart", Bounds = new Rectangle(8, 8, 120, 24) };
				candleButton.Click += (sender, e) => SetChartType(ChartStyle.CandleChart);
				Button americaButton = new Button { Text = "America line", Bounds = new Rectangle(8, 40, 120, 24) };
				americaButton.Click += (sender, e) => SetChartType(ChartStyle.AmericaLine);
				toolsForm.Controls.Add(candleButton);
				toolsForm.Controls.Add(americaButton);
			}
			toolsForm.Show();
			toolsForm.Activate();
		}

		private void axXChart_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ActiveToolsForm(true);
			}
		}

		/// <summary>
		/// A period button shows that period, Refresh reloads the product; every click is passed
		/// on with the period now shown.
		/// </summary>
		private void axXChart_OnToolBarClick(object sender, _DXChartEvents_OnToolBarClickEvent e)
		{
			PeriodType clickedPeriod;
			if (PeriodButtons.TryGetValue(e.eButtonID, out clickedPeriod))
			{
				SetChart(product, clickedPeriod, false);
			}
			else if (e.eButtonID == eButtonID.buttonIDRefresh)
			{
				SetChart(product, periodType, false);
			}
			ToolBtnClick?.Invoke(this, new ToolBtnClickArgs(e.eButtonID, product?.Symbol, product?.ProductName, periodType));
		}

		private void commonService_SelectedProductChanged(object sender, EventArgs e)
		{
			if (!IsMultipleChart)
			{
				SetChart(commonService.SelectedProduct, periodType, false);
			}
		}
	}
}
