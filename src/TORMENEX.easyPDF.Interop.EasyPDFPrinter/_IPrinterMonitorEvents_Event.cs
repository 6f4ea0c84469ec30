/*
 * Declares how handlers attach to the printer event interface: five add_/remove_ pairs, one per
 * callback, which the ComEventInterface attribute routes to _IPrinterMonitorEvents_EventProvider.
 * No C# events are declared here, so subscribers call the add_ and remove_ methods themselves.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    /// <summary>
    /// The events of _IPrinterMonitorEvents, subscribed through add_/remove_ calls that the runtime routes to the
    /// provider named here.
    /// </summary>
    [ComEventInterface(typeof(_IPrinterMonitorEvents), typeof(_IPrinterMonitorEvents_EventProvider)), ComVisible(false)]
    public interface _IPrinterMonitorEvents_Event
    {
        void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
        void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
        void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
        void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
        void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
        void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
        void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
        void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
        /// <summary>
        /// Init and Update handlers take the uID and a PrintJobInfo; the other three take the uID
        /// alone or with one int.
        /// </summary>
        void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
        void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
    }
}
