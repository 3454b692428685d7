// Stand-in for the XChart chart control (a native ActiveX renderer) as its AxHost wrapper
// AxXChartLib.AxXChart exposes it. Mono cannot host the ActiveX control, so this plain Windows Forms
// control takes its place: it keeps the names and signatures of XChartLib._DXChart for the members
// that the charts call, holds their data, draws one mark per bar or quote and raises OnToolBarClick
// from a row of buttons. It is not the real control: no zoom, scroll or indicators.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XChartLib;

namespace AxXChartLib
{
	public class AxXChart : Control
	{
		private const string TimeStyleName = "Time";

		/// <summary>
		/// Each stock's rows, oldest first; a row is open, high, low, close.
		/// </summary>
		private Dictionary<string, List<double[]>> stocks = new Dictionary<string, List<double[]>>();

		private List<double[]> stockBatch = new List<double[]>();

		private List<double> quotes = new List<double>();

		private List<double> quoteBatch = new List<double>();

		private string stockName = string.Empty;

		private string period = string.Empty;

		private eKLineStyle style = eKLineStyle.klineCandleStick;

		private int barWidth = 6;

		private bool timeStyle;

		private double lastClose;

		private int timeSlots;

		public event _DXChartEvents_OnToolBarClickEventHandler OnToolBarClick;

		public AxXChart()
		{
			DoubleBuffered = true;
			BackColor = Color.Black;
			ForeColor = Color.White;
			for (eButtonID id = eButtonID.buttonIDTime; id < eButtonID.buttonIDNum; id++)
			{
				eButtonID buttonId = id;
				Button button = new Button { Text = id.ToString().Substring("buttonID".Length), Bounds = new Rectangle((int)id * 56, 0, 54, 22), BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
				button.Click += (sender, e) => OnToolBarClick?.Invoke(this, new _DXChartEvents_OnToolBarClickEvent(buttonId, timeStyle ? quotes.Count : Rows.Count, period));
				Controls.Add(button);
			}
			Redraw();
		}

		private List<double[]> Rows
		{
			get
			{
				List<double[]> rows;
				return stocks.TryGetValue(stockName, out rows) ? rows : new List<double[]>();
			}
		}

		public int AddStockDataBegin()
		{
			stockBatch = new List<double[]>();
			return 0;
		}

		public int AddStockData(double dbOpen, double dbHigh, double dbLow, double dbClose, double dbVolume, long t64Time)
		{
			stockBatch.Add(new[] { dbOpen, dbHigh, dbLow, dbClose });
			return 0;
		}

		public int AddStockDataEnd(string strName, bool bFront)
		{
			List<double[]> rows;
			if (!stocks.TryGetValue(strName, out rows))
			{
				stocks[strName] = rows = new List<double[]>();
			}
			rows.InsertRange(bFront ? 0 : rows.Count, stockBatch);
			return 0;
		}

		public int DeleteStock(string strName)
		{
			stocks.Remove(strName);
			return 0;
		}

		public int Reset(string strStockName, string strPeriod, bool bOnlyData)
		{
			stockName = strStockName;
			period = strPeriod;
			Redraw();
			return 0;
		}

		public void SetNormalStyle(eKLineStyle eStyle, int nBarWidth)
		{
			style = eStyle;
			barWidth = nBarWidth;
			timeStyle = false;
			Redraw();
		}

		/// <summary>
		/// Starts a new trend of nShowNumber quotes a day over nDays, drawn against dbLastClose.
		/// </summary>
		public void SetTimeStyle(double dbLastClose, int nShowNumber, int nDays)
		{
			timeStyle = true;
			lastClose = dbLastClose;
			timeSlots = nShowNumber * nDays;
			quotes.Clear();
			Redraw();
		}

		public int InsertRTQuoteBegin()
		{
			quoteBatch = new List<double>();
			return 0;
		}

		public int InsertRTQuote(long ms64Time, double dbPrice, double dbCount)
		{
			quoteBatch.Add(dbPrice);
			return 0;
		}

		public int InsertRTQuoteEnd(bool bFront)
		{
			quotes.InsertRange(bFront ? 0 : quotes.Count, quoteBatch);
			Redraw();
			return 0;
		}

		/// <summary>
		/// Writes the view settings, the style and the bar width. Returns non-zero when the file
		/// can't be written.
		/// </summary>
		public int SaveFile(string strFileName, eFileExt eFileType)
		{
			try
			{
				File.WriteAllText(strFileName, (timeStyle ? TimeStyleName : style.ToString()) + " " + barWidth);
				return 0;
			}
			catch (Exception)
			{
				return 1;
			}
		}

		/// <summary>
		/// Reads back what SaveFile wrote and redraws. Returns non-zero when the file can't be
		/// read.
		/// </summary>
		public int LoadFile(string strFileName, eFileExt eFileType)
		{
			try
			{
				string[] settings = File.ReadAllText(strFileName).Split(' ');
				int width = int.Parse(settings[1]);
				timeStyle = settings[0] == TimeStyleName;
				if (!timeStyle)
				{
					style = (eKLineStyle)Enum.Parse(typeof(eKLineStyle), settings[0]);
				}
				barWidth = width;
				Redraw();
				return 0;
			}
			catch (Exception)
			{
				return 1;
			}
		}

		private void Redraw()
		{
			Text = stockName + " " + period + " " + (timeStyle ? TimeStyleName : style.ToString());
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawString(Text, Font, Brushes.White, 4, 26);
			Rectangle area = new Rectangle(8, 48, Width - 16, Height - 56);
			List<double[]> rows = timeStyle ? quotes.Select(price => new[] { price }).ToList() : Rows;
			if (rows.Count == 0 || area.Width <= 0 || area.Height <= 0)
			{
				return;
			}
			double min = rows.Min(row => row.Min());
			double max = rows.Max(row => row.Max());
			if (timeStyle)
			{
				min = Math.Min(min, lastClose);
				max = Math.Max(max, lastClose);
			}
			Func<double, float> y = value => area.Bottom - (float)((value - min) / (max - min == 0 ? 1 : max - min) * area.Height);
			float slot = (float)area.Width / Math.Max(rows.Count, timeStyle ? timeSlots : 0);
			float half = Math.Max(1, Math.Min(barWidth, slot - 1) / 2f);
			if (timeStyle)
			{
				e.Graphics.DrawLine(Pens.Gray, area.Left, y(lastClose), area.Right, y(lastClose));
			}
			for (int i = 0; i < rows.Count; i++)
			{
				double[] row = rows[i];
				float x = area.Left + slot * i + slot / 2;
				if (timeStyle)
				{
					e.Graphics.DrawLine(Pens.Yellow, i == 0 ? x : x - slot, y(rows[Math.Max(i - 1, 0)][0]), x, y(row[0]));
					continue;
				}
				bool up = row[3] >= row[0];
				Pen pen = up ? Pens.Red : Pens.LimeGreen;
				e.Graphics.DrawLine(pen, x, y(row[1]), x, y(row[2]));
				if (style == eKLineStyle.klineBar)
				{
					e.Graphics.DrawLine(pen, x - half, y(row[0]), x, y(row[0]));
					e.Graphics.DrawLine(pen, x, y(row[3]), x + half, y(row[3]));
				}
				else
				{
					float top = y(Math.Max(row[0], row[3]));
					e.Graphics.FillRectangle(up ? Brushes.Red : Brushes.LimeGreen, x - half, top, 2 * half, Math.Max(1, y(Math.Min(row[0], row[3])) - top));
				}
			}
		}
	}
}
