/*
 * Output format codes in which implicit members follow their predecessor, so DOC_VIA_OFFICE is 2,
 * DOCX_VIA_OFFICE is 3 and DOCX is 11.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[Guid("7C60809B-4691-42ED-8AF6-BE4F679B9CCF")]
public enum optOutputDocumentFormat
{
    OPT_OUTPUT_RTF = 1,
    OPT_OUTPUT_DOC_VIA_OFFICE,
    OPT_OUTPUT_DOCX_VIA_OFFICE,
    OPT_OUTPUT_DOC = 10,
    OPT_OUTPUT_DOCX
}
