/*
 * Bridges COM connection-point events to .NET events. The constructor stores the source object as
 * an IConnectionPointContainer, and the first handler added to either event calls Init. Init looks
 * up the connection point for a fixed interface Guid and creates the helper list. Each added
 * handler gets its own sink helper, advised separately, whose cookie is kept so that remove can
 * unadvise it. Both events share one connection point and one list, guarded by locking on the
 * instance. When the last helper is removed, the connection point is released and both fields are
 * reset, so a later add starts over with Init.
 */
namespace TORMENEX.easyConverter4.Interop.Word {
    using System;
    using System.Runtime.InteropServices;

    [
        System.Runtime.InteropServices.ComVisibleAttribute(false)
    ]
    internal sealed partial class _IPDF2WordEvents_EventProvider : _IPDF2WordEvents_Event, IDisposable {

        /// <summary>
        /// Set once by the constructor; Init depends on it to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler across both events; null before the first add
        /// and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not yet connected; each add accessor checks it to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add accessors under the lock while the connection point is null; it
        /// also replaces the helper list with an empty one.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        180,
                        143,
                        224,
                        25,
                        64,
                        104,
                        240,
                        78,
                        162,
                        97,
                        216,
                        27,
                        111,
                        187,
                        243,
                        118});
            // The connection point for the given interface Guid comes back through the out
            // parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart
        {
            add
            {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A separate helper per handler gives each handler its own advise cookie, so
                    // unadvising one leaves the others connected.
                    _IPDF2WordEvents_SinkHelper sinkHelper = new _IPDF2WordEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the source and yields the cookie that
                    // Unadvise needs later.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnPageStartDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        // Only the first helper whose delegate equals the handler is removed, and
                        // the loop breaks right after. Helpers holding the other event's delegate
                        // have a null field here and are skipped. A handler that was never added
                        // leaves everything unchanged.
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            _IPDF2WordEvents_SinkHelper sinkHelper = ((_IPDF2WordEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnPageStartDelegate != null) 
                                        && sinkHelper.m_OnPageStartDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt was read before RemoveAt, so 1 means the list is now empty.
                                // For example, adding one OnPageStart and one OnConversionFinished
                                // handler gives cnt 2 on the first remove, and only the second
                                // remove releases the point.
                                if ((cnt == 1))
								{
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished
        {
            add
            {
                lock (this) {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IPDF2WordEvents_SinkHelper sinkHelper = new _IPDF2WordEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnConversionFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        // Same search as in OnPageStart's remove, matching on the
                        // conversion-finished delegate field instead.
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            _IPDF2WordEvents_SinkHelper sinkHelper = ((_IPDF2WordEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnConversionFinishedDelegate != null) 
                                        && sinkHelper.m_OnConversionFinishedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt == 1))
								{
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The object must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public _IPDF2WordEvents_EventProvider(object obj) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
