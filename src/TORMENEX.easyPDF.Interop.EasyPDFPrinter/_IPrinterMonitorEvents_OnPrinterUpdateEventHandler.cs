/*
 * Delegate matching OnPrinterUpdate of _IPrinterMonitorEvents; JobInfo arrives as a COM interface.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrinterMonitorEvents_OnPrinterUpdateEventHandler([In] int uID, [In, MarshalAs(UnmanagedType.Interface)] PrintJobInfo JobInfo);
}
