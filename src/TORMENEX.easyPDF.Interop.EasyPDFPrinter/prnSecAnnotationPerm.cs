/*
 * Annotation permission levels 0 to 2; an unset value equals PRN_SEC_ANNOT_PERM_FULL.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("B0F4F45B-A4CF-4A73-99FA-E9B31F802F2A")]
    public enum prnSecAnnotationPerm
    {
        PRN_SEC_ANNOT_PERM_FULL = 0,
        PRN_SEC_ANNOT_PERM_NONE = 1,
        PRN_SEC_ANNOT_PERM_FORM = 2,
    }
}
