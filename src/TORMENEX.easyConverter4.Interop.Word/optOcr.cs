using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// OCR output.
/// </summary>
[Guid("9A86378B-C67A-49D3-857F-A4A627F4A033")]
public enum optOcr
{
    /// <summary>
    /// Output image and text in OCR output.
    /// </summary>
    OPT_OCR_TEXT_IMAGE,
    /// <summary>
    /// Output text only in OCR output.
    /// </summary>
    OPT_OCR_TEXTONLY,
    /// <summary>
    /// Output image only in OCR output.
    /// </summary>
    OPT_OCR_IMAGEONLY
}
