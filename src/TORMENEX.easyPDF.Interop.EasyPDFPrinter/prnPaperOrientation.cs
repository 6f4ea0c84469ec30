/*
 * Two orientations; portrait is 0, so it is this type's default value.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("D44BE061-345D-4F8D-B7FD-030E355BEE46")]
    public enum prnPaperOrientation
    {
        PRN_PAPER_ORIENT_PORTRAIT = 0,
        PRN_PAPER_ORIENT_LANDSCAPE = 1,
    }
}
