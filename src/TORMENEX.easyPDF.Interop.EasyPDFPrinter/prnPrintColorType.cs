/*
 * Two print color choices, color at 0 and grayscale at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("F62BF82E-10CF-4802-8B3C-40CEBDD67A81")]
    public enum prnPrintColorType
    {
        PRN_PRINT_COLOR_COLOR = 0,
        PRN_PRINT_COLOR_GRAYSCALE = 1,
    }
}
