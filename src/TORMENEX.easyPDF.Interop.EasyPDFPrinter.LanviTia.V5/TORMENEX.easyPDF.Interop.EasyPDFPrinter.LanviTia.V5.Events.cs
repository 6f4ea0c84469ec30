/*
 * Declares the add_/remove_ subscription surface of the printer and print job event interfaces,
 * and how their two providers are torn down. Each _Event interface has one add_ and one remove_
 * method per callback, and its ComEventInterface attribute routes those calls to the provider
 * class named there. Both Finalize methods run the same sequence under the provider's monitor:
 * unadvise each listed sink by its cookie, release the connection point, then clear both fields
 * whatever happened.
 */
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter.LanviTia.V5 {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    /// <summary>
    /// The events of _IPrinterMonitorEvents, subscribed through add_/remove_ calls that the runtime routes to
    /// this namespace's provider.
    /// </summary>
    [ComEventInterface(typeof(_IPrinterMonitorEvents), typeof(_IPrinterMonitorEvents_EventProvider)), ComVisible(false)]
    public interface _IPrinterMonitorEvents_Event {
        /// <summary>
        /// The two interfaces share their five event names; only the handler types, prefixed with
        /// the event interface's name, tell a printer subscription from a print job one.
        /// </summary>
        void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
        void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
        void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
        void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
        void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
        void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
        void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
        void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
        void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
        void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
    }
    
    /// <summary>
    /// The events of _IPrintJobMonitorEvents, subscribed through add_/remove_ calls that the runtime routes to
    /// this namespace's provider.
    /// </summary>
    [ComEventInterface(typeof(_IPrintJobMonitorEvents), typeof(_IPrintJobMonitorEvents_EventProvider)), ComVisible(false)]
    public interface _IPrintJobMonitorEvents_Event {
        void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
        void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
        void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
        void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
        void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
        void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
        void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
        void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
        void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
        void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
    }
    
    internal sealed partial class _IPrinterMonitorEvents_EventProvider {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed, releases the connection point and
        /// clears both fields. It never throws.
        /// </summary>
        private void Finalize() {
            // Enter comes before the try and pairs with Exit in finally, so the lock is released
            // even if the body throws.
            Monitor.Enter(this);
            try {
                // With no connection point there is nothing to unadvise or release, and only the
                // fields are cleared.
                if ((this.m_ConnectionPoint != null)) {
                    // If one Unadvise throws, the later sinks and the release are skipped, and the
                    // empty catch swallows the exception.
                    foreach (_IPrinterMonitorEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // The connection point is released only after the loop, because every Unadvise
                    // call still goes through it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                // The fields are cleared in finally, so a second Finalize finds no connection
                // point and does nothing but take and drop the lock.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class _IPrintJobMonitorEvents_EventProvider {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed, releases the connection point and
        /// clears both fields. It never throws.
        /// </summary>
        private void Finalize() {
            // This runs the same sequence as the printer provider's Finalize, over
            // _IPrintJobMonitorEvents_SinkHelper cookies.
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IPrintJobMonitorEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                // As above, the fields are cleared and the lock is released last, even after a
                // swallowed failure.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }
    }
}
