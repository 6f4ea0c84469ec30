/*
 * Modification permission levels 0 to 2; the zero default is PRN_SEC_MODIFY_PERM_FULL.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("287CC768-5377-44DE-A483-F822132990EA")]
    public enum prnSecModificationPerm
    {
        PRN_SEC_MODIFY_PERM_FULL = 0,
        PRN_SEC_MODIFY_PERM_NONE = 1,
        PRN_SEC_MODIFY_PERM_ASSEMBLY = 2,
    }
}
