namespace XChartLib
{
	using System.Runtime.InteropServices;

	//
	// Summary:
	//     Helper class which handles _DXChartEvents Events
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DXChartEvents_SinkHelper : _DXChartEvents
	{
		/// <summary>
		/// One delegate field per _DXChartEvents method; each stays null until a handler is
		/// attached, and a null field makes the matching callback do nothing.
		/// </summary>
		public _DXChartEvents_ReturnPeriodListEventHandler m_ReturnPeriodListDelegate;

		public _DXChartEvents_ReturnStockListEventHandler m_ReturnStockListDelegate;

		public _DXChartEvents_ReturnIndicatorListEventHandler m_ReturnIndicatorListDelegate;

		public _DXChartEvents_ReturnChartListEventHandler m_ReturnChartListDelegate;

		public _DXChartEvents_OnScrollChartEventHandler m_OnScrollChartDelegate;

		public _DXChartEvents_OnToolBarClickEventHandler m_OnToolBarClickDelegate;

		public _DXChartEvents_OnTimeChangedEventHandler m_OnTimeChangedDelegate;

		public _DXChartEvents_OnQuoteClickEventHandler m_OnQuoteClickDelegate;

		/// <summary>
		/// Stays 0 from the constructor; this class never sets it to anything else.
		/// </summary>
		public int m_dwCookie;

		public void ReturnPeriodList (int a, string b)
		{
			// A COM callback with no handler attached returns silently instead of throwing a
			// NullReferenceException back into the chart component.
			if (m_ReturnPeriodListDelegate != null) {
				m_ReturnPeriodListDelegate (a, b);
				return;
			}
		}

		public void ReturnStockList (int a, string b)
		{
			if (m_ReturnStockListDelegate != null) {
				m_ReturnStockListDelegate (a, b);
				return;
			}
		}

		public void ReturnIndicatorList (int a, string b)
		{
			if (m_ReturnIndicatorListDelegate != null) {
				m_ReturnIndicatorListDelegate (a, b);
				return;
			}
		}

		public void ReturnChartList (int a, string b)
		{
			if (m_ReturnChartListDelegate != null) {
				m_ReturnChartListDelegate (a, b);
				return;
			}
		}

		/// <summary>
		/// The long parameter is forwarded unchanged, with no conversion between the COM and .NET
		/// sides.
		/// </summary>
		public void OnScrollChart (int a, long b, int c, int d)
		{
			if (m_OnScrollChartDelegate != null) {
				m_OnScrollChartDelegate (a, b, c, d);
				return;
			}
		}

		public void OnToolBarClick (eButtonID a, int b, string c)
		{
			if (m_OnToolBarClickDelegate != null) {
				m_OnToolBarClickDelegate (a, b, c);
				return;
			}
		}

		public void OnTimeChanged (int a, long b)
		{
			if (m_OnTimeChangedDelegate != null) {
				m_OnTimeChangedDelegate (a, b);
				return;
			}
		}

		public void OnQuoteClick (eQuoteListState a)
		{
			if (m_OnQuoteClickDelegate != null) {
				m_OnQuoteClickDelegate (a);
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink; every handler starts detached
		/// and the cookie starts at 0.
		/// </summary>
		internal _DXChartEvents_SinkHelper ()
		{
			m_dwCookie = 0;
			m_ReturnPeriodListDelegate = null;
			m_ReturnStockListDelegate = null;
			m_ReturnIndicatorListDelegate = null;
			m_ReturnChartListDelegate = null;
			m_OnScrollChartDelegate = null;
			m_OnToolBarClickDelegate = null;
			m_OnTimeChangedDelegate = null;
			m_OnQuoteClickDelegate = null;
		}
	}
}
