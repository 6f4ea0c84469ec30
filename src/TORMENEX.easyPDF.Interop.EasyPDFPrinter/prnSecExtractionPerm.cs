/*
 * Extraction permission levels 0 to 2; the zero default is PRN_SEC_EXTR_PERM_FULL.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("B0706CD5-8279-4CF9-9E3C-C1ECDDFDC887")]
    public enum prnSecExtractionPerm
    {
        PRN_SEC_EXTR_PERM_FULL = 0,
        PRN_SEC_EXTR_PERM_NONE = 1,
        PRN_SEC_EXTR_PERM_ACCESSIBILITY = 2,
    }
}
