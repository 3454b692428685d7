/*
 * Exposes the chart control's event interface by routing each handler's subscription and removal
 * to the matching add_ and remove_ method. Finalize detaches the provider from its COM connection
 * point: it ends every helper's subscription and then releases the point, so events stop reaching
 * handlers afterwards.
 */
using System.Runtime.InteropServices;

namespace XChartLib {
    internal sealed partial class _DXChartEvents_EventProvider {
        /// <summary>
        /// Explicit implementations, so these events are reachable only through a
        /// _DXChartEvents_Event reference, not on the provider itself.
        /// </summary>
        event _DXChartEvents_ReturnPeriodListEventHandler _DXChartEvents_Event.ReturnPeriodList {
            add { add_ReturnPeriodList(value); }
            remove { remove_ReturnPeriodList(value); }
        }

        event _DXChartEvents_ReturnStockListEventHandler _DXChartEvents_Event.ReturnStockList {
            add { add_ReturnStockList(value); }
            remove { remove_ReturnStockList(value); }
        }

        event _DXChartEvents_ReturnIndicatorListEventHandler _DXChartEvents_Event.ReturnIndicatorList {
            add { add_ReturnIndicatorList(value); }
            remove { remove_ReturnIndicatorList(value); }
        }

        event _DXChartEvents_ReturnChartListEventHandler _DXChartEvents_Event.ReturnChartList {
            add { add_ReturnChartList(value); }
            remove { remove_ReturnChartList(value); }
        }

        event _DXChartEvents_OnScrollChartEventHandler _DXChartEvents_Event.OnScrollChart {
            add { add_OnScrollChart(value); }
            remove { remove_OnScrollChart(value); }
        }

        event _DXChartEvents_OnToolBarClickEventHandler _DXChartEvents_Event.OnToolBarClick {
            add { add_OnToolBarClick(value); }
            remove { remove_OnToolBarClick(value); }
        }

        event _DXChartEvents_OnTimeChangedEventHandler _DXChartEvents_Event.OnTimeChanged {
            add { add_OnTimeChanged(value); }
            remove { remove_OnTimeChanged(value); }
        }

        event _DXChartEvents_OnQuoteClickEventHandler _DXChartEvents_Event.OnQuoteClick {
            add { add_OnQuoteClick(value); }
            remove { remove_OnQuoteClick(value); }
        }

        /// <summary>
        /// Disconnects every listed helper and releases the connection point, leaving the provider
        /// unattached. Does nothing when it is not attached.
        /// </summary>
        private void Finalize() {
            // Holding the lock lets only one caller unadvise and release at a time; a second
            // caller then finds the point already null.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    return;
                }
                // Each helper's cookie names its subscription for Unadvise; this must come before
                // the release, because the released object is not to be used again.
                foreach (_DXChartEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                // Clearing both fields makes any later call stop at the null check instead of
                // touching a released object.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
