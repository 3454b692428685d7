namespace ZStockChart
{
	/// <summary>
	/// The program's own button IDs: the chart control's toolbar buttons, then the two chart
	/// styles of the trend chart's menu, which have no chart ID.
	/// </summary>
	public enum ButtonID
	{
		Time,
		M1,
		M5,
		M15,
		M30,
		H1,
		H4,
		D1,
		W1,
		MN1,
		Refresh,
		Next,
		Prev,
		CandleChart,
		AmericaLine
	}
}
