/*
 * Connects .NET event handlers to the print job monitor and printer monitor COM events of the
 * easyPDF printer through COM connection points. Each event provider looks up its connection point
 * the first time a handler is added. Each handler then gets its own sink object, registered with
 * Advise, and the provider keeps that sink and its cookie in a list. The COM side calls the sink's
 * methods, and the sink forwards each call to its one delegate. Removing a handler calls Unadvise
 * with the stored cookie, and removing the last sink releases the connection point.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// COM calls this object's methods when a print job monitor event fires. Only one of the five
    /// delegate fields is set on any instance the provider creates, so each instance forwards
    /// exactly one kind of event. ClassInterfaceType.None makes the implemented event interface the
    /// only COM interface the object exposes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPrintJobMonitorEvents_SinkHelper : _IPrintJobMonitorEvents {
        /// <summary>
        /// These delegates are public because the provider assigns them after creating the sink. A
        /// null delegate means this sink ignores that event.
        /// </summary>
        public _IPrintJobMonitorEvents_OnPrinterEndEventHandler m_OnPrinterEndDelegate;
        public _IPrintJobMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        public _IPrintJobMonitorEvents_OnPrinterStartEventHandler m_OnPrinterStartDelegate;
        public _IPrintJobMonitorEvents_OnPrinterUpdateEventHandler m_OnPrinterUpdateDelegate;
        public _IPrintJobMonitorEvents_OnPrinterInitEventHandler m_OnPrinterInitDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink. The provider passes it back to Unadvise when
        /// the matching handler is removed, so it must not change after it is assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The handler's return value goes back to the COM caller. With no handler set, the method
        /// returns 0.
        /// </summary>
        public int OnPrinterEnd(int jobId, int result) {
            if (m_OnPrinterEndDelegate != null)
                return m_OnPrinterEndDelegate(jobId, result);
            return 0;
        }

        /// <summary>
        /// The page number arrives from the COM side, and the sink passes it to the handler without
        /// any check.
        /// </summary>
        public int OnPageStart(int jobId, int page) {
            if (m_OnPageStartDelegate != null)
                return m_OnPageStartDelegate(jobId, page);
            return 0;
        }

        /// <summary>
        /// Same forwarding rule: the handler's result is returned, or 0 when this sink has no
        /// OnPrinterStart handler.
        /// </summary>
        public int OnPrinterStart(int jobId) {
            if (m_OnPrinterStartDelegate != null)
                return m_OnPrinterStartDelegate(jobId);
            return 0;
        }

        /// <summary>
        /// The PrintJobInfo received from COM goes to the handler as it arrived.
        /// </summary>
        public int OnPrinterUpdate(int jobId, PrintJobInfo info) {
            if (m_OnPrinterUpdateDelegate != null)
                return m_OnPrinterUpdateDelegate(jobId, info);
            return 0;
        }

        /// <summary>
        /// OnPrinterInit has the same signature as OnPrinterUpdate but forwards to its own delegate
        /// field.
        /// </summary>
        public int OnPrinterInit(int jobId, PrintJobInfo info) {
            if (m_OnPrinterInitDelegate != null)
                return m_OnPrinterInitDelegate(jobId, info);
            return 0;
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks. Every delegate starts null and
        /// the cookie starts at 0 until the provider calls Advise.
        /// </summary>
        internal _IPrintJobMonitorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPrinterEndDelegate = null;
            this.m_OnPageStartDelegate = null;
            this.m_OnPrinterStartDelegate = null;
            this.m_OnPrinterUpdateDelegate = null;
            this.m_OnPrinterInitDelegate = null;
        }
    }

    /// <summary>
    /// Implements add and remove for each print job monitor event. All access to the sink list and
    /// the connection point is serialised by locking on the provider instance.
    /// </summary>
    internal sealed class _IPrintJobMonitorEvents_EventProvider : _IPrintJobMonitorEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor. It is only used in Init to look up the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink for each registered handler, for all five event kinds together. It is
        /// null before the first add and after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means the provider is not connected. The add methods use this test to
        /// decide whether Init must run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init runs only from an add method while the lock is held. It replaces both fields, so it
        /// must not run while sinks are still registered.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint tmp_ConnectionPoint = null;
            // The connection point is chosen by this interface ID, built from its 16 bytes in Guid
            // byte order.
            Guid tmp_uuid = new Guid(new byte[] { 0x3c, 0x6d, 0x6c, 0x86, 0x55, 0x27, 0xea, 0x4c, 0xa1, 0xcb, 0xd1, 0x18, 0xa3, 0x60, 0x43, 0x7c });
            // The result is stored only after the call returns. If the lookup throws,
            // m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call registers a separate sink. Adding the same handler twice therefore creates two
        /// connections, and both are called when the event fires.
        /// </summary>
        public void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler) {
            // Monitor.Exit in the finally block releases the lock even when Init or Advise throws.
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                // Advise registers the new sink with the COM object and returns the cookie that
                // identifies this connection.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterEndDelegate = handler;
                // The sink is listed only after Advise succeeds. If Advise throws, nothing is
                // recorded, and a connection point created by Init just before stays with an empty
                // list.
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose OnPrinterEnd delegate equals the handler, then disconnects
        /// and drops it. A handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler) {
            Monitor.Enter(this);
            try {
                // After every handler has been removed, or before any was added, the list is null,
                // so the count is 0 and the loop does not run.
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    // Delegate equality compares the target object and the method. A new delegate
                    // built from the same instance method therefore matches the stored one.
                    if ((tmp_EventSinkHelper.m_OnPrinterEndDelegate != null) && tmp_EventSinkHelper.m_OnPrinterEndDelegate.Equals(handler)) {
                        // The loop bound tmp_n was read before this RemoveAt. This is only correct
                        // because the loop breaks right after the removal.
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        // tmp_n is the count before removal, so a value of 1 means the list is now
                        // empty. The count covers sinks of every event kind: with one OnPrinterEnd
                        // sink and one OnPageStart sink, tmp_n is 2 and the connection point is
                        // kept.
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, so a handler added twice needs two
                        // remove calls.
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_OnPrinterEnd. Only the OnPageStart delegate is set on the new sink.
        /// </summary>
        public void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPageStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only sinks whose OnPageStart delegate is set, so an equal delegate registered
        /// for another event kind is not removed.
        /// </summary>
        public void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPageStartDelegate != null) && tmp_EventSinkHelper.m_OnPageStartDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Lazily connects, then advises a new sink that carries only the OnPrinterStart handler.
        /// </summary>
        public void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnPrinterStart registration, and releases the connection point when it was
        /// the last sink of any kind.
        /// </summary>
        public void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterStartDelegate != null) && tmp_EventSinkHelper.m_OnPrinterStartDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a sink whose OnPrinterUpdate delegate receives the job id and the
        /// PrintJobInfo.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as the other events: first match only, Unadvise with the stored
        /// cookie, and release when the list empties.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterUpdateDelegate != null) && tmp_EventSinkHelper.m_OnPrinterUpdateDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnPrinterInit handler on its own COM connection.
        /// </summary>
        public void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterInitDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After this removes the last sink, the next add of any event runs Init again and looks up
        /// a fresh connection point.
        /// </summary>
        public void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrintJobMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterInitDelegate != null) && tmp_EventSinkHelper.m_OnPrinterInitDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement the connection
        /// point container interface. No connection is made until the first handler is added.
        /// </summary>
        public _IPrintJobMonitorEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Only suppresses finalization. Connections are undone through the remove methods; Dispose
        /// does not call Unadvise or release the connection point.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the printer monitor events. It has the same five methods as the print job monitor
    /// sink, and each forwards to its delegate or returns 0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPrinterMonitorEvents_SinkHelper : _IPrinterMonitorEvents {
        public _IPrinterMonitorEvents_OnPrinterEndEventHandler m_OnPrinterEndDelegate;
        public _IPrinterMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        public _IPrinterMonitorEvents_OnPrinterStartEventHandler m_OnPrinterStartDelegate;
        public _IPrinterMonitorEvents_OnPrinterUpdateEventHandler m_OnPrinterUpdateDelegate;
        public _IPrinterMonitorEvents_OnPrinterInitEventHandler m_OnPrinterInitDelegate;
        /// <summary>
        /// Cookie from Advise, passed back to Unadvise when the sink is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Returns the OnPrinterEnd handler's result to COM, or 0 when no handler is set on this
        /// sink.
        /// </summary>
        public int OnPrinterEnd(int jobId, int result) {
            if (m_OnPrinterEndDelegate != null)
                return m_OnPrinterEndDelegate(jobId, result);
            return 0;
        }

        public int OnPageStart(int jobId, int page) {
            if (m_OnPageStartDelegate != null)
                return m_OnPageStartDelegate(jobId, page);
            return 0;
        }

        public int OnPrinterStart(int jobId) {
            if (m_OnPrinterStartDelegate != null)
                return m_OnPrinterStartDelegate(jobId);
            return 0;
        }

        /// <summary>
        /// The PrintJobInfo is passed to the handler as received.
        /// </summary>
        public int OnPrinterUpdate(int jobId, PrintJobInfo info) {
            if (m_OnPrinterUpdateDelegate != null)
                return m_OnPrinterUpdateDelegate(jobId, info);
            return 0;
        }

        public int OnPrinterInit(int jobId, PrintJobInfo info) {
            if (m_OnPrinterInitDelegate != null)
                return m_OnPrinterInitDelegate(jobId, info);
            return 0;
        }

        /// <summary>
        /// Starts with no delegates and a zero cookie. The printer monitor provider fills in one
        /// delegate and the real cookie.
        /// </summary>
        internal _IPrinterMonitorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPrinterEndDelegate = null;
            this.m_OnPageStartDelegate = null;
            this.m_OnPrinterStartDelegate = null;
            this.m_OnPrinterUpdateDelegate = null;
            this.m_OnPrinterInitDelegate = null;
        }
    }

    /// <summary>
    /// Manages printer monitor event handlers with the same lazy connection, per-handler sink and
    /// lock-on-this scheme as the print job monitor provider, but for a different connection point.
    /// </summary>
    internal sealed class _IPrinterMonitorEvents_EventProvider : _IPrinterMonitorEvents_Event, IDisposable {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all five event kinds, and null whenever no handler is registered.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the printer monitor connection point and starts an empty sink list. Called only
        /// from add methods while the lock is held.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint tmp_ConnectionPoint = null;
            // This interface ID differs from the one the print job monitor provider uses, so the
            // two providers attach to different connection points.
            Guid tmp_uuid = new Guid(new byte[] { 0xa9, 0xfd, 0xe1, 0x17, 0x17, 0x19, 0x15, 0x40, 0xa9, 0xd5, 0xd0, 0xe6, 0x23, 0x0c, 0x0a, 0x73 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new sink for each handler and records its cookie so the same connection can be
        /// undone later.
        /// </summary>
        public void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterEndDelegate = handler;
                // The list entry is what lets remove_OnPrinterEnd find this sink's cookie again.
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink whose OnPrinterEnd delegate equals the handler. Unknown
        /// handlers are ignored.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterEndDelegate != null) && tmp_EventSinkHelper.m_OnPrinterEndDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        // Fires only when this sink was the only one left across all event kinds.
                        // Releasing the connection point and clearing both fields returns the
                        // provider to its unconnected state.
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each OnPageStart handler gets its own sink and connection.
        /// </summary>
        public void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPageStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie stored on the matched sink, so only that handler's connection
        /// is dropped.
        /// </summary>
        public void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPageStartDelegate != null) && tmp_EventSinkHelper.m_OnPageStartDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Init runs here only if no connection point is held.
        /// </summary>
        public void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan and break as the other remove methods, checking only the OnPrinterStart
        /// delegate.
        /// </summary>
        public void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterStartDelegate != null) && tmp_EventSinkHelper.m_OnPrinterStartDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an OnPrinterUpdate handler. The handler runs whenever the COM object calls the
        /// sink's OnPrinterUpdate.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With two OnPrinterUpdate sinks registered, tmp_n is 2, so removing one leaves the
        /// connection point in place.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterUpdateDelegate != null) && tmp_EventSinkHelper.m_OnPrinterUpdateDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Lazily connects and advises a sink for OnPrinterInit.
        /// </summary>
        public void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int tmp_dwCookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_dwCookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_EventSinkHelper.m_OnPrinterInitDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Last of the remove methods. It releases the COM connection point when the list would
        /// become empty.
        /// </summary>
        public void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                int tmp_n = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int tmp_index = 0; tmp_index < tmp_n; ++tmp_index) {
                    _IPrinterMonitorEvents_SinkHelper tmp_EventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[tmp_index]));
                    if ((tmp_EventSinkHelper.m_OnPrinterInitDelegate != null) && tmp_EventSinkHelper.m_OnPrinterInitDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_index);
                        m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                        if (tmp_n <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only. The connection point is looked up on the first add.
        /// </summary>
        public _IPrinterMonitorEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Only suppresses finalization. Registered sinks stay advised until their handlers are
        /// removed.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }
}
