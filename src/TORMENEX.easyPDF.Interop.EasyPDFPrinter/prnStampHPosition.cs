/*
 * Horizontal stamp positions 0 to 2, from left through center to right.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("D641176D-928D-4833-AF98-6802F977F578")]
    public enum prnStampHPosition
    {
        PRN_STAMP_HPOS_LEFT = 0,
        PRN_STAMP_HPOS_CENTER = 1,
        PRN_STAMP_HPOS_RIGHT = 2,
    }
}
