/*
 * Stacks a candlestick chart and a time-trend chart in the same docked area and shows one at a
 * time by bringing it to the front. Both charts get the same CommonService and QuoteService, and
 * each chart's toolbar clicks come back here to switch views, change period or chart style, or
 * step through ProductList. Stepping starts from currentProduct, which SetChart or the
 * CurrentProduct property sets. In single-chart mode the new product goes to
 * CommonService.UpdateSelectedProduct. In multiple-chart mode both charts are redrawn directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.Interface;
using Common.Model;
using Common.Services;

namespace ZStockChart
{
	public class StockChart : UserControl
	{
		private IContainer components;

		private KLineChart candleChart;

		private TimeTrendChart timeChart;

		private QuoteService quoteService;

		private bool isMultipleChart;

		private CommonService commonService;

		private List<Product> productList;

		private Product currentProduct;

		private PeriodType currentPeriodType;

		private bool hasLoaded = false;

		[DefaultValue(false)]
		public bool IsMultipleChart
		{
			get
			{
				return isMultipleChart;
			}
			// Passes the flag to whichever charts exist. Turning it on hides their info panels,
			// but turning it off does not show them again.
			set
			{
				if (timeChart != null)
				{
					timeChart.IsMultipleChart = value;
					if (value)
					{
						timeChart.ShowInfoPanel = false;
					}
				}
				if (candleChart != null)
				{
					candleChart.IsMultipleChart = value;
					if (value)
					{
						candleChart.ShowInfoPanel = false;
					}
				}
				isMultipleChart = value;
			}
		}

		public CommonService CommonService
		{
			get
			{
				return commonService;
			}
			// A null value is ignored, so the current service stays on this control and on both
			// charts.
			set
			{
				if (value != null)
				{
					commonService = value;
					if (timeChart != null)
					{
						timeChart.CommonService = value;
					}
					if (candleChart != null)
					{
						candleChart.CommonService = value;
					}
				}
			}
		}

		public List<Product> ProductList
		{
			get
			{
				return productList;
			}
			set
			{
				productList = value;
			}
		}

		public Product CurrentProduct
		{
			get
			{
				return currentProduct;
			}
			set
			{
				currentProduct = value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because it creates the two charts that the following
		/// lines configure and subscribe to.
		/// </summary>
		public StockChart(CommonService commonService, QuoteService quoteService, List<Product> products)
		{
			InitializeComponent();
			this.commonService = commonService;
			this.quoteService = quoteService;
			candleChart.CommonService = commonService;
			timeChart.CommonService = commonService;
			candleChart.QuoteService = quoteService;
			timeChart.QuoteService = quoteService;
			ProductList = products;
			timeChart.ToolBtnClick += timeTrendChart1_ToolBtnClick;
			candleChart.ToolBtnClick += kLineChart1_ToolBtnClick;
			Load += StockChart_Load;
		}

		/// <summary>
		/// Leaves ProductList unset, so Next and Prev produce a null product until a list is
		/// assigned.
		/// </summary>
		public StockChart(CommonService commonService, QuoteService quoteService)
		{
			InitializeComponent();
			this.commonService = commonService;
			this.quoteService = quoteService;
			candleChart.CommonService = commonService;
			timeChart.CommonService = commonService;
			candleChart.QuoteService = quoteService;
			timeChart.QuoteService = quoteService;
			timeChart.ToolBtnClick += timeTrendChart1_ToolBtnClick;
			candleChart.ToolBtnClick += kLineChart1_ToolBtnClick;
			Load += StockChart_Load;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both charts fill the control at the same position. In WinForms the control added first
		/// sits at child index 0, the front of the z-order, so the time chart is the one visible at
		/// start.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			candleChart = new KLineChart();
			timeChart = new TimeTrendChart();
			SuspendLayout();
			candleChart.Dock = DockStyle.Fill;
			candleChart.ForeColor = Color.White;
			candleChart.Location = new Point(0, 0);
			candleChart.Name = "kLineChart1";
			timeChart.Dock = DockStyle.Fill;
			timeChart.Location = new Point(0, 0);
			timeChart.Name = "timeTrendChart1";
			timeChart.TabIndex = 1;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(timeChart);
			Controls.Add(candleChart);
			Name = "StockChart";
			Size = new Size(906, 555);
			ResumeLayout(false);
		}

		/// <summary>
		/// Only sets hasLoaded on the first Load and does nothing else.
		/// </summary>
		private void StockChart_Load(object sender, System.EventArgs e)
		{
			if (!hasLoaded)
			{
				hasLoaded = true;
			}
		}

		/// <summary>
		/// Handles the candle chart's toolbar. Time shows the time chart and turns off the candle
		/// chart's tool form. Next and Prev step through ProductList from currentProduct.
		/// </summary>
		private void kLineChart1_ToolBtnClick(object sender, ToolBtnClickArgs e)
		{
			switch (e.ButtonID)
			{
			case ButtonID.Time:
				timeChart.BringToFront();
				timeChart.Focus();
				candleChart.ActiveToolsForm(false);
				break;
			case ButtonID.Next:
				currentProduct = GetNextProduct(currentProduct);
				if (!IsMultipleChart)
				{
					commonService.UpdateSelectedProduct(currentProduct, true, false);
				}
				else
				{
					// Multiple-chart mode redraws the candle chart at PeriodType.Min1, not at the
					// stored currentPeriodType.
					timeChart?.SetChart(currentProduct, isKline: false);
					candleChart?.SetChart(currentProduct, PeriodType.Min1, false);
				}
				break;
			case ButtonID.Prev:
				currentProduct = GetPreProduct(currentProduct);
				if (!IsMultipleChart)
				{
					commonService.UpdateSelectedProduct(currentProduct, true, false);
				}
				else
				{
					timeChart?.SetChart(currentProduct, isKline: false);
					candleChart?.SetChart(currentProduct, PeriodType.Min1, false);
				}
				break;
			}
		}

		/// <summary>
		/// Handles the time chart's toolbar. Period buttons redraw the candle chart with the
		/// product named in the event, looked up from the service cache, at the period carried in
		/// e.type. The two style buttons change how the candle chart is drawn and then show it.
		/// </summary>
		private void timeTrendChart1_ToolBtnClick(object sender, ToolBtnClickArgs e)
		{
			switch (e.ButtonID)
			{
			case ButtonID.M1:
			case ButtonID.M5:
			case ButtonID.M15:
			case ButtonID.M30:
			case ButtonID.H1:
			case ButtonID.H4:
			case ButtonID.D1:
			case ButtonID.W1:
			case ButtonID.MN1:
				candleChart.SetChart(commonService.GetProductByProductNameFromCache(e.proName), e.type, false);
				candleChart.BringToFront();
				candleChart.Focus();
				break;
			case ButtonID.Next:
				currentProduct = GetNextProduct(currentProduct);
				if (!IsMultipleChart)
				{
					commonService.UpdateSelectedProduct(currentProduct, true, false);
				}
				else
				{
					timeChart?.SetChart(currentProduct, isKline: false);
					candleChart?.SetChart(currentProduct, PeriodType.Min1, false);
				}
				break;
			case ButtonID.Prev:
				currentProduct = GetPreProduct(currentProduct);
				if (!isMultipleChart)
				{
					commonService.UpdateSelectedProduct(currentProduct, true, false);
				}
				else
				{
					timeChart?.SetChart(currentProduct, isKline: false);
					candleChart?.SetChart(currentProduct, PeriodType.Min1, false);
				}
				break;
			case ButtonID.CandleChart:
				candleChart.SetChartType(ChartStyle.CandleChart);
				candleChart.BringToFront();
				candleChart.Focus();
				break;
			case ButtonID.AmericaLine:
				candleChart.SetChartType(ChartStyle.AmericaLine);
				candleChart.BringToFront();
				candleChart.Focus();
				break;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty list and the first product when there is no current
		/// product. For example, with products A, B, C and current B, the result is C.
		/// </summary>
		private Product GetNextProduct(Product product)
		{
			if (ProductList == null || ProductList.Count == 0)
			{
				return null;
			}
			if (product == null)
			{
				return ProductList[0];
			}
			int index = 0;
			for (int i = 0; i < ProductList.Count; i++)
			{
				// Products are matched by reference. A product that is not in the list leaves
				// index at 0, so the first product is returned.
				if (ProductList[i] == product)
				{
					index = i + 1;
					break;
				}
			}
			// Wraps past the end. With 3 products and the current one at index 2, the next index
			// is 3 and is reset to 0.
			if (index >= ProductList.Count)
			{
				index = 0;
			}
			return ProductList[index];
		}

		/// <summary>
		/// Mirrors GetNextProduct. A product that is not in the list leaves index at 0, so this
		/// also returns the first product rather than the last.
		/// </summary>
		private Product GetPreProduct(Product product)
		{
			if (ProductList == null || ProductList.Count == 0)
			{
				return null;
			}
			if (product == null)
			{
				return ProductList[0];
			}
			int index = 0;
			for (int i = 0; i < ProductList.Count; i++)
			{
				if (ProductList[i] == product)
				{
					index = i - 1;
					break;
				}
			}
			// Wraps before the start. With the current product at index 0, the previous index is
			// -1 and becomes Count - 1.
			if (index < 0)
			{
				index = ProductList.Count - 1;
			}
			return ProductList[index];
		}

		/// <summary>
		/// Appends "candle" and "timechart" to the name so each chart keeps separate status.
		/// SaveStatus uses the same suffixes, which keeps a save and a later load paired.
		/// </summary>
		public void LoadStatus(string filename)
		{
			if (candleChart != null)
			{
				candleChart.LoadStatus(filename + "candle");
			}
			if (timeChart != null)
			{
				timeChart.LoadStatus(filename + "timechart");
			}
		}

		public void SaveStatus(string filename)
		{
			if (candleChart != null)
			{
				candleChart.SaveStatus(filename + "candle");
			}
			if (timeChart != null)
			{
				timeChart.SaveStatus(filename + "timechart");
			}
		}

		/// <summary>
		/// A type of 1 shows the time chart, and any other value shows the candle chart. The period
		/// is stored in both cases, but only the candle chart is drawn with it.
		/// </summary>
		public void SetChart(int type, Product product, PeriodType periodType)
		{
			currentProduct = product;
			currentPeriodType = periodType;
			if (type == 1)
			{
				timeChart.SetChart(product, isKline: false);
				timeChart.BringToFront();
				timeChart.Focus();
			}
			else
			{
				candleChart.SetChart(product, periodType, false);
				candleChart.BringToFront();
				candleChart.Focus();
			}
		}

		/// <summary>
		/// Child index 0 is the front-most control. If the time chart is in front, the candle chart
		/// is brought forward, and otherwise the time chart is.
		/// </summary>
		public void Switch()
		{
			if (Controls.GetChildIndex(timeChart) == 0)
			{
				candleChart.BringToFront();
				candleChart.Focus();
			}
			else
			{
				timeChart.BringToFront();
				timeChart.Focus();
			}
		}
	}
}
