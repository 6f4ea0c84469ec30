/*
 * Delegate matching OnPrinterInit; JobInfo arrives as a marshaled COM interface pointer.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrintJobMonitorEvents_OnPrinterInitEventHandler([In] int uID, [In, MarshalAs(UnmanagedType.Interface)] PrintJobInfo JobInfo);
}
