/*
 * Delegate matching OnPrinterStart of _IPrinterMonitorEvents, taking only the job id.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [ComVisible(false)]
    public delegate int _IPrinterMonitorEvents_OnPrinterStartEventHandler([In] int uID);
}
