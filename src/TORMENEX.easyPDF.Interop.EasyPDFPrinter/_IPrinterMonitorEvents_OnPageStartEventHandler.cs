/*
 * Delegate matching the OnPageStart callback of _IPrinterMonitorEvents.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrinterMonitorEvents_OnPageStartEventHandler([In] int uID, [In] int PageNumber);
}
