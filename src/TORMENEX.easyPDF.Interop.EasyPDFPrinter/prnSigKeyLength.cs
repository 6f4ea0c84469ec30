/*
 * Key lengths stored as indices: 1024 maps to 0 and 2048 to 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("7941E681-5C36-49E5-A6C0-9EB759D6D6A4")]
    public enum prnSigKeyLength
    {
        PRN_SIG_KEYLEN_1024 = 0,
        PRN_SIG_KEYLEN_2048 = 1,
    }
}
