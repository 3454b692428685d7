/*
 * Event arguments for a chart toolbar button click that hold the button in two enum forms kept in
 * step: XChartLib's eButtonID and the local ZStockChart.ButtonID. The first constructor takes the
 * library value plus symbol, proName and period type, and derives the local value through
 * TransformToMyButtonID. The second takes only the local value and maps it back with its own
 * switch, leaving symbol, proName and type at their defaults (null strings and
 * default(PeriodType)). Either ID field can thus be read whichever constructor built the object.
 */
using System;
namespace ZStockChart
{
	public class ToolBtnClickArgs: System.EventArgs
	{
		public readonly XChartLib.eButtonID buttonId;
		public readonly ZStockChart.ButtonID ButtonID;
		public readonly string symbol;
		public readonly string proName;
		public readonly Common.Model.PeriodType type;
		/// <summary>
		/// Takes the library's button value together with the chart context, and computes the local
		/// ID so handlers can switch on ZStockChart.ButtonID alone.
		/// </summary>
		public ToolBtnClickArgs(XChartLib.eButtonID buttonId, string symbol, string proName, Common.Model.PeriodType type)
		{
			this.buttonId = buttonId;
			this.ButtonID = this.TransformToMyButtonID(buttonId);
			this.symbol = symbol;
			this.proName = proName;
			this.type = type;
		}
		/// <summary>
		/// Carries no symbol, name or period. A ButtonID that matches no case leaves buttonId at
		/// default(eButtonID) instead of a mapped value.
		/// </summary>
		public ToolBtnClickArgs(ZStockChart.ButtonID buttonId)
		{
			this.ButtonID = buttonId;
			switch (buttonId)
			{
			case ZStockChart.ButtonID.Time:
				this.buttonId = XChartLib.eButtonID.buttonIDTime;
				break;
			case ZStockChart.ButtonID.M1:
				this.buttonId = XChartLib.eButtonID.buttonIDM1;
				break;
			case ZStockChart.ButtonID.M5:
				this.buttonId = XChartLib.eButtonID.buttonIDM5;
				break;
			case ZStockChart.ButtonID.M15:
				this.buttonId = XChartLib.eButtonID.buttonIDM15;
				break;
			case ZStockChart.ButtonID.M30:
				this.buttonId = XChartLib.eButtonID.buttonIDM30;
				break;
			case ZStockChart.ButtonID.H1:
				this.buttonId = XChartLib.eButtonID.buttonIDH1;
				break;
			case ZStockChart.ButtonID.H4:
				this.buttonId = XChartLib.eButtonID.buttonIDH4;
				break;
			case ZStockChart.ButtonID.D1:
				this.buttonId = XChartLib.eButtonID.buttonIDD1;
				break;
			case ZStockChart.ButtonID.W1:
				this.buttonId = XChartLib.eButtonID.buttonIDW1;
				break;
			case ZStockChart.ButtonID.MN1:
				this.buttonId = XChartLib.eButtonID.buttonIDMN1;
				break;
			case ZStockChart.ButtonID.Refresh:
				this.buttonId = XChartLib.eButtonID.buttonIDRefresh;
				break;
			case ZStockChart.ButtonID.Next:
				this.buttonId = XChartLib.eButtonID.buttonIDNext;
				break;
			case ZStockChart.ButtonID.Prev:
				this.buttonId = XChartLib.eButtonID.buttonIDPRev;
				break;
			}
		}
		private ZStockChart.ButtonID TransformToMyButtonID(XChartLib.eButtonID buttonId)
		{
			// M1 is the fallback, so any library value not listed below is reported as M1 rather
			// than raising an error.
			ZStockChart.ButtonID result = ZStockChart.ButtonID.M1;
			switch (buttonId)
			{
			case XChartLib.eButtonID.buttonIDTime:
				result = ZStockChart.ButtonID.Time;
				break;
			case XChartLib.eButtonID.buttonIDM1:
				result = ZStockChart.ButtonID.M1;
				break;
			case XChartLib.eButtonID.buttonIDM5:
				result = ZStockChart.ButtonID.M5;
				break;
			case XChartLib.eButtonID.buttonIDM15:
				result = ZStockChart.ButtonID.M15;
				break;
			case XChartLib.eButtonID.buttonIDM30:
				result = ZStockChart.ButtonID.M30;
				break;
			case XChartLib.eButtonID.buttonIDH1:
				result = ZStockChart.ButtonID.H1;
				break;
			case XChartLib.eButtonID.buttonIDH4:
				result = ZStockChart.ButtonID.H4;
				break;
			case XChartLib.eButtonID.buttonIDD1:
				result = ZStockChart.ButtonID.D1;
				break;
			case XChartLib.eButtonID.buttonIDW1:
				result = ZStockChart.ButtonID.W1;
				break;
			case XChartLib.eButtonID.buttonIDMN1:
				result = ZStockChart.ButtonID.MN1;
				break;
			case XChartLib.eButtonID.buttonIDNext:
				result = ZStockChart.ButtonID.Next;
				break;
			case XChartLib.eButtonID.buttonIDPRev:
				result = ZStockChart.ButtonID.Prev;
				break;
			case XChartLib.eButtonID.buttonIDRefresh:
				result = ZStockChart.ButtonID.Refresh;
				break;
			}
			return result;
		}
	}
}
