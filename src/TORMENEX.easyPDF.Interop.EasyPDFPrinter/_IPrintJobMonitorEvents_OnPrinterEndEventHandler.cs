/*
 * Delegate matching OnPrinterEnd; ErrCode passes through as a plain int.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrintJobMonitorEvents_OnPrinterEndEventHandler([In] int uID, [In] int ErrCode);
}
