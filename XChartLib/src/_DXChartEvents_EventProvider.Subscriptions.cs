/*
 * Connects .NET event handlers to a COM object's outgoing chart events through the standard
 * connection-point mechanism. The constructor only stores the connection-point container. The
 * first add_ call runs Init, which looks up the connection point and creates the list of sink
 * helpers. Each add_ call makes its own sink helper, registers it with Advise and keeps the
 * returned cookie. Each remove_ call finds a matching sink and unregisters it with Unadvise; once
 * the list is empty it releases the connection point, so a later add_ starts over. Every add_ and
 * remove_ method shares these fields and locks on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XChartLib {
    internal sealed partial class _DXChartEvents_EventProvider : _DXChartEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and used by Init for every lookup; nothing in this file
        /// releases it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers for every event kind in one list, one per subscribed handler. It is null
        /// before the first subscription and again after the last one is removed, and the remove_
        /// methods use that null as their nothing-subscribed check.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point has not been looked up yet or was already released; the
        /// add_ methods test it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from an add_ method, with the lock held, when no connection point is held.
        /// It sets both shared fields together, so they are null or non-null at the same time.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // This is the interface ID of the control's outgoing events interface, from its Guid
            // attribute. It must match the type library, or FindConnectionPoint finds nothing.
            Guid eventsInterfaceId = typeof(_DXChartEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list starts empty; the add_ method that called Init appends the first sink right
            // after this returns.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates a separate sink and a separate Advise, so adding the same handler
        /// twice leaves two registered sinks in the list.
        /// </summary>
        public void add_ReturnPeriodList(_DXChartEvents_ReturnPeriodListEventHandler handler) {
            // Locks on the provider itself, the same object every add_ and remove_ method locks
            // on, so Init, Advise and the list update happen as one step.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM object and returns a cookie for this
                // registration; if Advise throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the sink because Unadvise needs it later to drop exactly
                // this registration.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set; the sink's other delegate fields stay
                // null, which is how the remove_ methods of other events skip it.
                sinkHelper.m_ReturnPeriodListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one sink: the first in list order whose ReturnPeriodList delegate equals
        /// the handler. An unknown or null handler finds no match and changes nothing.
        /// </summary>
        public void remove_ReturnPeriodList(_DXChartEvents_ReturnPeriodListEventHandler handler) {
            lock (this) {
                // A null list means nothing is subscribed for any event, so there is nothing to
                // Unadvise.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                // The count is taken before RemoveAt, so the loop bound can exceed the list length
                // after a removal; the break right after the removal keeps the loop from reading
                // past the end.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so a different delegate instance
                    // made from the same method on the same object also matches.
                    if (sinkHelper.m_ReturnPeriodListDelegate != null && sinkHelper.m_ReturnPeriodListDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unregisters with the cookie saved when this sink was advised; the other
                        // sinks keep their own registrations.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal, so count <= 1 means the list is now
                        // empty. Example: sinks for OnScrollChart and OnQuoteClick give count 2
                        // here and the connection point stays; removing the remaining one later
                        // gives count 1 and releases it.
                        if (count <= 1) {
                            // Releasing and nulling both fields returns the provider to its
                            // starting state, so the next add_ call runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match, so a handler added twice needs two remove_
                        // calls.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the ReturnPeriodList add, but the handler goes into the sink's
        /// ReturnStockList delegate field.
        /// </summary>
        public void add_ReturnStockList(_DXChartEvents_ReturnStockListEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReturnStockListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only sinks whose ReturnStockList field is set, so sinks for other events in the
        /// shared list are passed over.
        /// </summary>
        public void remove_ReturnStockList(_DXChartEvents_ReturnStockListEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ReturnStockListDelegate != null && sinkHelper.m_ReturnStockListDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The connection point is released only when the shared list empties,
                        // whatever events the earlier sinks were for.
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps again, storing the handler in the ReturnIndicatorList field of a new sink.
        /// </summary>
        public void add_ReturnIndicatorList(_DXChartEvents_ReturnIndicatorListEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReturnIndicatorListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the ReturnIndicatorList field; removes the first equal sink and unadvises
        /// it.
        /// </summary>
        public void remove_ReturnIndicatorList(_DXChartEvents_ReturnIndicatorListEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ReturnIndicatorListDelegate != null && sinkHelper.m_ReturnIndicatorListDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, storing the handler in the ReturnChartList field.
        /// </summary>
        public void add_ReturnChartList(_DXChartEvents_ReturnChartListEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReturnChartListDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the ReturnChartList field, with the same single-removal and
        /// release-on-empty rules.
        /// </summary>
        public void remove_ReturnChartList(_DXChartEvents_ReturnChartListEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ReturnChartListDelegate != null && sinkHelper.m_ReturnChartListDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, storing the handler in the OnScrollChart field.
        /// </summary>
        public void add_OnScrollChart(_DXChartEvents_OnScrollChartEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnScrollChartDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the OnScrollChart field; an empty or null list returns at once.
        /// </summary>
        public void remove_OnScrollChart(_DXChartEvents_OnScrollChartEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnScrollChartDelegate != null && sinkHelper.m_OnScrollChartDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, storing the handler in the OnToolBarClick field.
        /// </summary>
        public void add_OnToolBarClick(_DXChartEvents_OnToolBarClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnToolBarClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the OnToolBarClick field, with the same rules as the other remove_
        /// methods.
        /// </summary>
        public void remove_OnToolBarClick(_DXChartEvents_OnToolBarClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnToolBarClickDelegate != null && sinkHelper.m_OnToolBarClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, storing the handler in the OnTimeChanged field.
        /// </summary>
        public void add_OnTimeChanged(_DXChartEvents_OnTimeChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTimeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the OnTimeChanged field; a handler that was never added leaves the list
        /// unchanged.
        /// </summary>
        public void remove_OnTimeChanged(_DXChartEvents_OnTimeChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnTimeChangedDelegate != null && sinkHelper.m_OnTimeChangedDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, storing the handler in the OnQuoteClick field.
        /// </summary>
        public void add_OnQuoteClick(_DXChartEvents_OnQuoteClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DXChartEvents_SinkHelper sinkHelper = new _DXChartEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnQuoteClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the OnQuoteClick field, removing one sink per call.
        /// </summary>
        public void remove_OnQuoteClick(_DXChartEvents_OnQuoteClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DXChartEvents_SinkHelper sinkHelper = (_DXChartEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnQuoteClickDelegate != null && sinkHelper.m_OnQuoteClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container; no connection point is looked up until the first
        /// add_ call. The cast throws if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _DXChartEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs the Finalize method first, then tells the garbage collector not to call the
        /// finalizer for this object afterwards.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
