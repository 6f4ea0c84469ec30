/*
 * Color choices 0 to 2, from full color through grayscale to black and white.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("C90F33C3-32E2-438C-B9FB-6A4861CC0A00")]
    public enum prnPpColorType
    {
        PRN_PP_PRINT_COLOR = 0,
        PRN_PP_PRINT_GRAYSCALE = 1,
        PRN_PP_PRINT_BLACK_AND_WHITE = 2,
    }
}
