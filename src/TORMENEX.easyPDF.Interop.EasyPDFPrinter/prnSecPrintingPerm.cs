/*
 * Printing permission levels 0 to 2; the zero default is PRN_SEC_PRINT_PERM_FULL.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("378813FC-660D-4E3E-B246-6772BB502A8C")]
    public enum prnSecPrintingPerm
    {
        PRN_SEC_PRINT_PERM_FULL = 0,
        PRN_SEC_PRINT_PERM_NONE = 1,
        PRN_SEC_PRINT_PERM_LOWRES = 2,
    }
}
