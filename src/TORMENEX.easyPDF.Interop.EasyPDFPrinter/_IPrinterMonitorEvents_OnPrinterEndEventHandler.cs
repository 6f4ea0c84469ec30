/*
 * Delegate matching OnPrinterEnd of _IPrinterMonitorEvents; ErrCode stays a plain int.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrinterMonitorEvents_OnPrinterEndEventHandler([In] int uID, [In] int ErrCode);
}
