/*
 * Delegate matching the OnPageStart callback, kept hidden from COM.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrintJobMonitorEvents_OnPageStartEventHandler([In] int uID, [In] int PageNumber);
}
