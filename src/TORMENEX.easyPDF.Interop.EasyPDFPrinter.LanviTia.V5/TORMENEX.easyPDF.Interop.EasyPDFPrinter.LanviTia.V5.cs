/*
 * Connects .NET event handlers to COM connection points, with one provider class per event
 * interface whose add and remove methods subscribe and unsubscribe handlers. Each provider is
 * built around a connection point container and connects lazily. The first add looks up the
 * connection point by interface ID. Every add then advises a separate sink helper, records the
 * returned cookie and the handler in it, and keeps it in a list. A remove finds the first helper
 * holding an equal handler, unadvises its cookie and drops it; after the last one, the connection
 * point is released and the provider returns to its unconnected state. Every add and remove locks
 * on the provider instance, so they run one at a time per provider.
 */
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter.LanviTia.V5 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    internal sealed partial class _IPrinterMonitorEvents_EventProvider : _IPrinterMonitorEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor. Init asks it for the connection point on the first add and
        /// again after the last handler has been removed.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order added, shared by all five event
        /// kinds. It is null before the first add and after the last remove, which is why remove
        /// checks for null before reading Count.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Every add tests it to decide whether Init must run, and the
        /// remove of the last helper sets it back to null after releasing it.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts an empty
        /// helper list. It is called only from the add methods, with the lock held and the
        /// connection point null.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            // The interface ID of the event interface whose connection point is requested, built
            // from its 16 raw bytes.
            Guid IID_I_PRINTER_MONITOR_EVENTS = new System.Guid(new byte[] {
                        215,
                        185,
                        234,
                        6,
                        182,
                        193,
                        235,
                        77,
                        178,
                        1,
                        220,
                        241,
                        162,
                        145,
                        176,
                        249});
            // The found connection point comes back through pCP. A failure HRESULT from the
            // container surfaces as an exception to the caller of add, and that add's finally
            // block still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_I_PRINTER_MONITOR_EVENTS, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created together with the connection point, so it exists whenever the
            // connection point does. Add relies on this when it calls Add right after Init.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one printer-end handler: it connects on first use, then advises a fresh sink
        /// helper that carries only this handler. Adding the same handler twice creates two helpers
        /// with two cookies, and two removes are needed to drop both.
        /// </summary>
        public void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler) {
            // Locks on the provider itself, so adds and removes for every event on this provider
            // run one at a time. The matching Exit is in the finally block, so an exception from
            // Init or Advise still releases the lock.
            Monitor.Enter(this);
            try {
                // The connection point is looked up only when a handler arrives while none is
                // connected: on the very first add, and again after the last remove.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink object, so each subscription has its own cookie
                // and can be unadvised on its own.
                _IPrinterMonitorEvents_SinkHelper eventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper with the COM source, which returns the cookie identifying
                // this subscription. If Advise throws, the helper is never added to the list, so
                // the list holds only advised helpers.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie stays with the helper because remove passes it to Unadvise. The
                // handler is stored so that remove can find the helper by comparing delegates.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterEndDelegate = handler;
                // The helper is appended last, so the list keeps subscription order across all
                // event kinds, and remove scans it front to back.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose printer-end handler equals the given one. Delegate
        /// Equals compares target and method, so a different delegate instance for the same method
        /// on the same object still matches. A handler that was never added, or a call made before
        /// any add, finds nothing and changes nothing.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler) {
            Monitor.Enter(this);
            try {
                // The count is read once, before anything is removed. Because it still includes
                // the matched helper, it also decides below whether that helper was the last one.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrinterMonitorEvents_SinkHelper eventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // The list is shared by every event kind, so helpers created for other events
                    // have a null printer-end field and are skipped.
                    if (((eventSinkHelper.m_OnPrinterEndDelegate != null) 
                                && eventSinkHelper.m_OnPrinterEndDelegate.Equals(handler))) {
                        // Removing inside the loop is harmless here because the loop breaks on
                        // every path right after a match.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Disconnects only this subscription at the COM source, using the cookie
                        // that add saved.
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Example: with handlers A and B added, removing A sees a count of 2 and
                        // stops here, leaving the connection open for B. Removing B afterwards
                        // sees a count of 1 and falls through to the release below.
                        if ((count > 1)) {
                            break;
                        }
                        // Once no helper remains, this releases the provider's reference to the
                        // connection point by decrementing the runtime callable wrapper's
                        // reference count.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        // Clearing both fields returns the provider to its unconnected state, so
                        // the next add runs Init and gets a fresh connection point and list.
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_OnPrinterEnd, but the handler goes into the helper's
        /// page-start field; apart from the cookie, no other field of the helper is set.
        /// </summary>
        public void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrinterMonitorEvents_SinkHelper eventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPageStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnPrinterEnd for page-start handlers. A helper created for another event
        /// never matches, because its page-start field stays null.
        /// </summary>
        public void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrinterMonitorEvents_SinkHelper eventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPageStartDelegate != null) 
                                && eventSinkHelper.m_OnPageStartDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The count is the size before RemoveAt, so a count above 1 means at least
                        // one helper, for any event, is still advised. Example: with one
                        // page-start and one printer-init handler added, removing the page-start
                        // one sees a count of 2 and keeps the connection.
                        if ((count > 1)) {
                            break;
                        }
                        // This is reached only when the removed helper was the only one in the
                        // list.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-start handler through its own advised sink helper, connecting first
        /// if no connection point is held.
        /// </summary>
        public void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrinterMonitorEvents_SinkHelper eventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one helper per call: the first whose printer-start handler equals the
        /// given one.
        /// </summary>
        public void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrinterMonitorEvents_SinkHelper eventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterStartDelegate != null) 
                                && eventSinkHelper.m_OnPrinterStartDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-update handler in the same way. Its helper shares the list with
        /// helpers of the other four events, which affects when remove disconnects.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrinterMonitorEvents_SinkHelper eventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first helper with an equal printer-update handler. The connection point is
        /// released only when that helper was the sole entry in the list.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrinterMonitorEvents_SinkHelper eventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterUpdateDelegate != null) 
                                && eventSinkHelper.m_OnPrinterUpdateDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-init handler, initialising the connection point first if needed.
        /// </summary>
        public void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrinterMonitorEvents_SinkHelper eventSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterInitDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first helper with an equal printer-init handler. Calling this when no
        /// printer-init handler is present leaves every subscription in place.
        /// </summary>
        public void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrinterMonitorEvents_SinkHelper eventSinkHelper = ((_IPrinterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterInitDelegate != null) 
                                && eventSinkHelper.m_OnPrinterInitDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call is made until the first add. The cast throws
        /// InvalidCastException if the object does not implement the container interface.
        /// </summary>
        public _IPrinterMonitorEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            // Tells the runtime not to queue this object for finalization, since Dispose has
            // already run Finalize.
            GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPrintJobMonitorEvents_EventProvider : _IPrintJobMonitorEvents_Event, IDisposable {
        /// <summary>
        /// Same role as in the printer monitor provider: the container that Init queries for this
        /// provider's own event interface.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers for all five print-job event kinds, in subscription order. It is null while
        /// no connection point is held.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove. Every add tests it to decide
        /// whether to connect.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the print-job event connection point and creates a new, empty helper list. The add
        /// methods call it only under the lock and only when not connected.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            // Interface ID of the print-job event interface, given as 16 raw bytes.
            Guid IID_I_PRINT_JOB_MONITOR_EVENTS = new System.Guid(new byte[] {
                        3,
                        213,
                        34,
                        245,
                        89,
                        222,
                        35,
                        75,
                        188,
                        33,
                        48,
                        12,
                        137,
                        176,
                        121,
                        254});
            // Any failure here propagates out of the calling add method after its finally block
            // releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_I_PRINT_JOB_MONITOR_EVENTS, out pCP);
            this.m_ConnectionPoint = pCP;
            // Because the list is created together with the connection point, add can append to it
            // immediately after Init.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes a printer-end handler to the print-job source. A fresh helper is advised for
        /// each call, so repeated adds of one handler create separate subscriptions.
        /// </summary>
        public void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler) {
            // The lock is the provider instance, shared by every add and remove here, so list
            // changes and Advise and Unadvise calls never overlap.
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only way to unadvise this helper later. A helper
                // is listed only after Advise succeeds.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose printer-end handler is equal by delegate equality,
        /// meaning the same target and method.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler) {
            Monitor.Enter(this);
            try {
                // Taken before removal, this count is 0 when nothing was ever added, so the loop
                // does not run and the call is a no-op.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterEndDelegate != null) 
                                && eventSinkHelper.m_OnPrinterEndDelegate.Equals(handler))) {
                        // The loop breaks right after this removal, so the shifted indices are
                        // never read.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Example: three handlers of any kinds give a count of 3; removing one
                        // leaves two advised, so the connection point stays.
                        if ((count > 1)) {
                            break;
                        }
                        // Reached only when the count was 1, so the list is now empty. The
                        // connection point reference is released, and the fields are cleared so
                        // the next add reconnects.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a page-start handler; the helper's other delegate fields are left unset.
        /// </summary>
        public void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPageStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching page-start helper; helpers created for other events are
        /// skipped because their page-start field is null.
        /// </summary>
        public void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPageStartDelegate != null) 
                                && eventSinkHelper.m_OnPageStartDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // A count above 1 before removal means other helpers remain, so the
                        // connection must stay open for them.
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-start handler through its own advised helper.
        /// </summary>
        public void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose printer-start handler matches. A handler added twice
        /// keeps one subscription until this is called again.
        /// </summary>
        public void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterStartDelegate != null) 
                                && eventSinkHelper.m_OnPrinterStartDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-update handler, connecting first if the provider is unconnected.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching printer-update helper, and disconnects when that helper
        /// was the last of any kind.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterUpdateDelegate != null) 
                                && eventSinkHelper.m_OnPrinterUpdateDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a printer-init handler through its own advised helper.
        /// </summary>
        public void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPrinterInitDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching printer-init helper. If none matches, the list and the
        /// connection stay as they were.
        /// </summary>
        public void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler) {
            Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _IPrintJobMonitorEvents_SinkHelper eventSinkHelper = ((_IPrintJobMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((eventSinkHelper.m_OnPrinterInitDelegate != null) 
                                && eventSinkHelper.m_OnPrinterInitDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container cast to the connection point container interface. Connecting is
        /// deferred to the first add.
        /// </summary>
        public _IPrintJobMonitorEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            // Keeps the runtime from finalizing this object again after Dispose has already run
            // Finalize.
            GC.SuppressFinalize(this);
        }
    }
}
