/*
 * Stamp layering choices; top is 0 and bottom is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("253792F7-5513-4552-AEE8-F6D56AD47778")]
    public enum prnStampZOrder
    {
        PRN_STAMP_ZORDER_TOP = 0,
        PRN_STAMP_ZORDER_BOTTOM = 1,
    }
}
