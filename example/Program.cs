using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common.Model;
using Common.Services;
using ZStockChart;

namespace Example
{
	/// <summary>
	/// One form holding a StockChart over the quotes in data/; the charts' status is kept in
	/// "status" beside the program.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			List<Product> products = new List<Product>
			{
				new Product { Symbol = "ALPHA", ProductName = "Alpha Steel" },
				new Product { Symbol = "BETA", ProductName = "Beta Foods" },
				new Product { Symbol = "GAMMA", ProductName = "Gamma Power" }
			};
			CommonService commonService = new CommonService(products);
			StockChart stockChart = new StockChart(commonService, new QuoteService(Path.Combine(folder, "data")), products);
			stockChart.Dock = DockStyle.Fill;
			Form form = new Form { Text = "ZStockChart example", ClientSize = stockChart.Size };
			form.Controls.Add(stockChart);
			form.Load += (sender, e) =>
			{
				stockChart.LoadStatus(Path.Combine(folder, "status"));
				// Both charts follow the service's selection, so the candle chart has the product too.
				commonService.UpdateSelectedProduct(products[0], true, false);
				stockChart.SetChart(1, products[0], PeriodType.Min1);
			};
			form.FormClosing += (sender, e) => stockChart.SaveStatus(Path.Combine(folder, "status"));
			Application.Run(form);
		}
	}
}
