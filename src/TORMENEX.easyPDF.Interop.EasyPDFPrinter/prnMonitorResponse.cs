/*
 * Responses with explicit values 0, -1 and -2, so declaration order does not affect their numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("C7682B00-B4B7-4F22-AE53-0EC11C1BCB0E")]
    public enum prnMonitorResponse
    {
        PRN_MON_CONTINUE_CONVERSION = 0,
        PRN_MON_DISPOSE_CONVERSION = -2,
        PRN_MON_CANCEL_CONVERSION = -1,
    }
}
