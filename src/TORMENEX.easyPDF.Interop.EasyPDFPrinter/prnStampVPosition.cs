/*
 * Vertical stamp positions 0 to 2, from top through center to bottom.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("6C7EC433-6A7C-470B-ACA2-7A90BFA7A79F")]
    public enum prnStampVPosition
    {
        PRN_STAMP_VPOS_TOP = 0,
        PRN_STAMP_VPOS_CENTER = 1,
        PRN_STAMP_VPOS_BOTTOM = 2,
    }
}
