/*
 * Font substitution modes with fixed values 0 to 2; NONE is 0, the enum's default.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("7D7CD251-C450-4D33-A777-EDD05A54CDF7")]
    public enum prnFontSubstitution
    {
        PRN_FONT_SUBST_NONE = 0,
        PRN_FONT_SUBST_TABLE = 1,
        PRN_FONT_SUBST_PDF = 2,
    }
}
