/*
 * Three default folder choices with explicit values 0 to 2, passed to COM as plain integers.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("EDB018AC-077B-4699-9400-0B5ACBE0969A")]
    public enum prnFolderDefault
    {
        PRN_FOLDER_DEFAULT_DESKTOP = 0,
        PRN_FOLDER_DEFAULT_MYDOCUMENTS = 1,
        PRN_FOLDER_DEFAULT_SPECIFY = 2,
    }
}
