/*
 * Bridges the events of a COM connection point to managed delegates by advising a separate sink
 * object for each handler that is added. All add methods share one connection point, fetched
 * lazily by Init from the container passed to the constructor, and one list of sinks that pairs
 * each handler with its advise cookie. Remove methods search that list for an equal delegate,
 * unadvise that single sink and, when the list empties, release the connection point so the next
 * add fetches it again. Each add and remove call runs under a lock on the provider object.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    // Event provider class for _IPrinterMonitorEvents
    internal sealed partial class _IPrinterMonitorEvents_EventProvider : _IPrinterMonitorEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only in Init; the connection point is looked up through
        /// it again each time the provider goes from no sinks to one.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised sink regardless of event type; it exists only while
        /// m_ConnectionPoint is non-null, because Init creates both and the emptying remove clears
        /// both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Serves as the "connected" flag: null means Init has not run or the last sink has been
        /// removed.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Private helper methods.
        private void Init()
        {
            // Get the connection point container from the object being monitored.
            UCOMIConnectionPoint pCP = null;
            // Identifier of the outgoing event interface, given as 16 raw bytes and passed by
            // reference to FindConnectionPoint.
            Guid _IPrinterMonitorEvents_Guid = new Guid(new byte[] {0x99, 0x96, 0x29, 0x2F, 0xA8, 0x0C, 0xB2, 0x48, 0xA9,
                0x0D, 0xC1, 0xDA, 0xFA, 0x85, 0x60, 0x05});
            // An exception here leaves both fields null, so nothing is half set up and a retried
            // add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _IPrinterMonitorEvents_Guid, out pCP);
            
            // Save the new Connection Point.
            m_ConnectionPoint = pCP;

            // Create the list of sinks.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink under the lock, even for a handler that is already
        /// subscribed, and stores the sink only after Advise returns.
        /// </summary>
        public void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler)
        {
            // Taking the lock before the null test keeps two threads from both seeing no
            // connection point and running Init twice.
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrinterMonitorEvents_SinkHelper SinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0;
                // The connection point stores the sink as a callback target and hands back a
                // cookie unique to this advise.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                // The cookie must stay with its sink, because the remove method passes it to
                // Unadvise to cut exactly this connection.
                SinkHelper.m_dwCookie = dwCookie;
                // The sink gets only the OnPrinterEnd handler, so remove_OnPrinterEnd is the one
                // that can find it.
                SinkHelper.m_OnPrinterEndDelegate = handler;
                // Reached only when Advise did not throw, so every listed sink has a live cookie.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks for the first sink holding an OnPrinterEnd delegate equal to the handler; with no
        /// match, or with a null list, the call returns without changes.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                // With a null list Count is 0, so the loop body never runs and m_ConnectionPoint
                // is never touched.
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrinterMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrinterMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Equals on delegates matches the same method on the same target, so passing a
                    // new delegate built from the same method still unsubscribes.
                    if (SinkHelper.m_OnPrinterEndDelegate != null && 
                        SinkHelper.m_OnPrinterEndDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved in the add method; the entry is already
                        // out of the list at this point.
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Comparing the pre-removal Count to 1 detects that the list just became
                        // empty: with three sinks, only the third removal reaches the release
                        // branch.
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping after the first match keeps Count and the indexes valid and
                        // removes just one subscription of a duplicated handler.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPageStart handler using the same lock, lazy Init and advise steps as
        /// add_OnPrinterEnd.
        /// </summary>
        public void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrinterMonitorEvents_SinkHelper SinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnPageStartDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one sink whose OnPageStart delegate equals the handler, releasing the
        /// connection point if the list ends up empty.
        /// </summary>
        public void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrinterMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrinterMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (SinkHelper.m_OnPageStartDelegate != null && 
                        SinkHelper.m_OnPageStartDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPrinterStart handler with its own sink and cookie.
        /// </summary>
        public void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrinterMonitorEvents_SinkHelper SinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnPrinterStartDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one matching OnPrinterStart sink; sinks for other events are skipped
        /// because this test only reads their OnPrinterStart field.
        /// </summary>
        public void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrinterMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrinterMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (SinkHelper.m_OnPrinterStartDelegate != null && 
                        SinkHelper.m_OnPrinterStartDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPrinterUpdate handler, calling Init only when no connection point is
        /// held.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrinterMonitorEvents_SinkHelper SinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnPrinterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one matching OnPrinterUpdate sink under the same rules as the other remove
        /// methods.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrinterMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrinterMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (SinkHelper.m_OnPrinterUpdateDelegate != null && 
                        SinkHelper.m_OnPrinterUpdateDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPrinterInit handler through a new sink on the shared connection point.
        /// </summary>
        public void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrinterMonitorEvents_SinkHelper SinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnPrinterInitDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one matching OnPrinterInit sink; if it was the last sink of any kind, the
        /// connection point is released and the list is cleared.
        /// </summary>
        public void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrinterMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrinterMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (SinkHelper.m_OnPrinterInitDelegate != null && 
                        SinkHelper.m_OnPrinterInitDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // The constructor.
        public _IPrinterMonitorEvents_EventProvider(Object obj)
        {
            // No COM call happens here; the connection point is requested only when the first
            // handler is added.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            // Runs the type's Finalize cleanup right away, then SuppressFinalize keeps the garbage
            // collector from running it again for this instance.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
