/*
 * Font embedding levels 0 to 2, from none through a subset to the full set.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("C4B63474-DC34-46F9-BEED-555AB0B735D7")]
    public enum prnFontEmbedding
    {
        PRN_FONT_EMBED_NONE = 0,
        PRN_FONT_EMBED_SUBSET = 1,
        PRN_FONT_EMBED_FULLSET = 2,
    }
}
