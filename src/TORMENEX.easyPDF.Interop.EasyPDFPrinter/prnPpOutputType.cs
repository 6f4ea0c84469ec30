/*
 * Output layout choices numbered 0 to 8. The SLIDEHANDOUTS members hold 2 to 6, so a member's
 * value is not its slide count; for example, SIXSLIDEHANDOUTS is 5.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("866E54C9-F377-4601-A7C5-E24BA5C4FF7F")]
    public enum prnPpOutputType
    {
        PRN_PP_OUTTYPE_SLIDES = 0,
        PRN_PP_OUTTYPE_BUILDSLIDES = 1,
        PRN_PP_OUTTYPE_TWOSLIDEHANDOUTS = 2,
        PRN_PP_OUTTYPE_THREESLIDEHANDOUTS = 3,
        PRN_PP_OUTTYPE_FOURSLIDEHANDOUTS = 4,
        PRN_PP_OUTTYPE_SIXSLIDEHANDOUTS = 5,
        PRN_PP_OUTTYPE_NINESLIDEHANDOUTS = 6,
        PRN_PP_OUTTYPE_NOTESPAGES = 7,
        PRN_PP_OUTTYPE_OUTLINE = 8,
    }
}
