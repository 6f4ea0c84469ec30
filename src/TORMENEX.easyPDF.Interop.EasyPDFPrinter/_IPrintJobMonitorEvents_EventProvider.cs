/*
 * Lets managed code subscribe delegates to the events of a COM object that exposes connection
 * points, with one sink object per subscribed handler. The first add call asks the wrapped
 * container for the connection point, and each add then creates a sink, advises it and keeps the
 * returned cookie in a shared list. Remove calls find the sink that holds an equal delegate and
 * unadvise it by its cookie. Once the last sink is gone the connection point is released, so a
 * later add starts over through Init. Every add and remove call locks on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    // Event provider class for _IPrintJobMonitorEvents
    internal sealed partial class _IPrintJobMonitorEvents_EventProvider : _IPrintJobMonitorEvents_Event, IDisposable
    {
        /// <summary>
        /// The monitored COM object viewed as a connection point container, set once by the
        /// constructor and used only by Init to look up the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised on the connection point, one per added handler of any event
        /// type; null before the first add and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null whenever no sink is advised; each add method tests it to decide whether Init must
        /// run, and the remove that drops the last sink releases it and sets it back to null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Private helper methods.
        private void Init()
        {
            // Get the connection point container from the object being monitored.
            UCOMIConnectionPoint pCP = null;
            // The interface identifier, built from its 16 raw bytes, that selects which outgoing
            // interface's connection point the container returns.
            Guid _IPrintJobMonitorEvents_Guid = new Guid(new byte[] {0x03, 0x12, 0x9E, 0xA5, 0x32, 0x0C, 0xB6, 0x47, 0x85,
                0x29, 0xD7, 0xF9, 0xA3, 0x0B, 0xBD, 0x5F});
            // If this call throws, m_ConnectionPoint and the list both stay null, so the next add
            // attempt runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _IPrintJobMonitorEvents_Guid, out pCP);
            
            // Save the new Connection Point.
            m_ConnectionPoint = pCP;

            // Create the list of sinks.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler: under the lock it makes sure a connection point exists, creates
        /// a fresh sink, advises it and records it, so adding the same handler twice yields two
        /// independent sinks with two cookies.
        /// </summary>
        public void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler)
        {
            // Locking on this serializes every add and remove on the provider, so Init, Advise and
            // list changes never interleave across threads; the finally block releases the lock
            // even when Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrintJobMonitorEvents_SinkHelper SinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM object as the receiver of its callbacks and
                // returns the cookie that names this one connection.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                // The cookie is kept on the sink because Unadvise in the remove methods needs
                // exactly this value to end the connection.
                SinkHelper.m_dwCookie = dwCookie;
                // Only this event's delegate field is assigned here, and the matching remove
                // method looks at that field alone.
                SinkHelper.m_OnPrinterEndDelegate = handler;
                // The sink is listed only after Advise succeeds, so a failed Advise leaves no
                // entry that a later remove would try to unadvise.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose OnPrinterEnd delegate equals the handler; a handler
        /// that was never added, or a call while the list is null, changes nothing.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                // Count is read once before the loop, which stays valid because the loop stops
                // right after its single RemoveAt.
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrintJobMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrintJobMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate Equals compares target and method, so an equal but separately
                    // created delegate also matches; the null check skips sinks that hold no
                    // OnPrinterEnd delegate.
                    if (SinkHelper.m_OnPrinterEndDelegate != null && 
                        SinkHelper.m_OnPrinterEndDelegate.Equals(handler) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The sink leaves the list before Unadvise is called, so if Unadvise
                        // throws the entry is already gone, and the finally block still releases
                        // the lock.
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Count is the size before removal, so 1 means the list is now empty: with
                        // two sinks, the first remove keeps the connection point and the second
                        // releases it and clears both fields, so the next add reruns Init.
                        if (Count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one sink is removed per call, so a handler added twice needs two
                        // remove calls.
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
        /// Same steps as add_OnPrinterEnd, but the new sink carries the OnPageStart handler.
        /// </summary>
        public void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrintJobMonitorEvents_SinkHelper SinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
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
        /// Mirrors remove_OnPrinterEnd but matches on the OnPageStart delegate; removing the last
        /// sink of any event type releases the shared connection point.
        /// </summary>
        public void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrintJobMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrintJobMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Adds an OnPrinterStart handler through its own sink and cookie on the shared connection
        /// point.
        /// </summary>
        public void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrintJobMonitorEvents_SinkHelper SinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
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
        /// Removes the first sink whose OnPrinterStart delegate equals the handler, with the same
        /// release rule when the list empties.
        /// </summary>
        public void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrintJobMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrintJobMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Adds an OnPrinterUpdate handler; Init runs first only if no connection point is held.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrintJobMonitorEvents_SinkHelper SinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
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
        /// Removes one matching OnPrinterUpdate sink; sinks still listed for other events keep the
        /// connection point alive.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrintJobMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrintJobMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Adds an OnPrinterInit handler in the same way as the other add methods.
        /// </summary>
        public void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first sink being added, initialize.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink, and add it to the list of sinks.
                _IPrintJobMonitorEvents_SinkHelper SinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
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
        /// Removes one matching OnPrinterInit sink and, if it was the last sink in the list,
        /// releases the connection point.
        /// </summary>
        public void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Go through the list and remove the sink whose delegate
                // matches the one passed in.
                int Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0 ; index < Count ; index++)
                {
                    _IPrintJobMonitorEvents_SinkHelper SinkHelper = 
                        (_IPrintJobMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        public _IPrintJobMonitorEvents_EventProvider(Object obj)
        {
            // Only stores the object: a value that does not implement the container interface
            // makes this cast throw, while a null value passes here and fails later when Init
            // calls FindConnectionPoint.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            // Runs the type's Finalize cleanup now, and SuppressFinalize then keeps the garbage
            // collector from finalizing this instance a second time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
