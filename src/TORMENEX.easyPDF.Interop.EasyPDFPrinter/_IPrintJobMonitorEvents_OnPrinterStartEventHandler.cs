/*
 * Delegate matching the OnPrinterStart callback, which takes only the job id.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrintJobMonitorEvents_OnPrinterStartEventHandler([In] int uID);
}
