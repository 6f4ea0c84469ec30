/*
 * Two encryption strengths, 40-bit at 0 and 128-bit at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("B8CD1758-4200-4CDD-9557-2DA4894FF690")]
    public enum prnSecEncryption
    {
        PRN_SEC_ENCRYPT_40BITS = 0,
        PRN_SEC_ENCRYPT_128BITS = 1,
    }
}
