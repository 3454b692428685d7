/*
 * Chart styles; KLineChart.SetChartType draws CandleChart as candlesticks, AmericaLine as bars.
 */
namespace Common.Interface
{
	public enum ChartStyle
	{
		CandleChart,
		AmericaLine
	}
}
