/*
 * Receives _DXChartEvents callbacks and passes each one on to a matching public delegate field.
 * Each interface method checks only its own field and returns without doing anything when that
 * field is null, so an event with no handler attached is dropped. The helper never assigns these
 * fields outside its constructor, so handlers must be set from outside after it is created.
 */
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
		/// Invoked by ReturnPeriodList with the index and period string exactly as received.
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
		/// Set to zero by the constructor; no method in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		public void ReturnPeriodList (int nIndex, string strPeriod)
		{
			// A null field means no handler is attached, so the call is skipped instead of
			// throwing.
			if (m_ReturnPeriodListDelegate != null) {
				m_ReturnPeriodListDelegate (nIndex, strPeriod);
				return;
			}
		}

		public void ReturnStockList (int nIndex, string strName)
		{
			if (m_ReturnStockListDelegate != null) {
				m_ReturnStockListDelegate (nIndex, strName);
				return;
			}
		}

		public void ReturnIndicatorList (int nIndex, string strInfo)
		{
			if (m_ReturnIndicatorListDelegate != null) {
				m_ReturnIndicatorListDelegate (nIndex, strInfo);
				return;
			}
		}

		public void ReturnChartList (int nIndex, string strInfo)
		{
			if (m_ReturnChartListDelegate != null) {
				m_ReturnChartListDelegate (nIndex, strInfo);
				return;
			}
		}

		/// <summary>
		/// All four arguments, including the 64-bit time value, are passed through unchanged, with
		/// no conversion.
		/// </summary>
		public void OnScrollChart (int nScreenMinIndex, long t64MinTime, int nDir, int nScreenBarNum)
		{
			if (m_OnScrollChartDelegate != null) {
				m_OnScrollChartDelegate (nScreenMinIndex, t64MinTime, nDir, nScreenBarNum);
				return;
			}
		}

		public void OnToolBarClick (eButtonID eButtonID, int nScreenBarNum, string strPeriod)
		{
			if (m_OnToolBarClickDelegate != null) {
				m_OnToolBarClickDelegate (eButtonID, nScreenBarNum, strPeriod);
				return;
			}
		}

		public void OnTimeChanged (int nDay, long t64StartTime)
		{
			if (m_OnTimeChangedDelegate != null) {
				m_OnTimeChangedDelegate (nDay, t64StartTime);
				return;
			}
		}

		public void OnQuoteClick (eQuoteListState eState)
		{
			if (m_OnQuoteClickDelegate != null) {
				m_OnQuoteClickDelegate (eState);
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create the sink; every event is ignored
		/// until a delegate field is set.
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
