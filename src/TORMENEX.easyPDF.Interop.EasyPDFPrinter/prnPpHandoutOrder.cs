/*
 * Handout ordering: horizontal first is 0, vertical first is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("3A47F49F-C40D-48EF-A1AC-F62394E594FE")]
    public enum prnPpHandoutOrder
    {
        PRN_PP_HANDOUT_HORIZONTAL_FIRST = 0,
        PRN_PP_HANDOUT_VERTICAL_FIRST = 1,
    }
}
