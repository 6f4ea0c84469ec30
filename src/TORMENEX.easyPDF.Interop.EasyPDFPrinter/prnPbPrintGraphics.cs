/*
 * Graphics print choices; NONE is 2, so the zero default is LOWRES, not NONE.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("69299038-F163-4BB9-9622-7E6F61AEB66B")]
    public enum prnPbPrintGraphics
    {
        PRN_PB_PRINT_GRAPHICS_LOWRES = 0,
        PRN_PB_PRINT_GRAPHICS_HIGHRES = 1,
        PRN_PB_PRINT_GRAPHICS_NONE = 2,
    }
}
