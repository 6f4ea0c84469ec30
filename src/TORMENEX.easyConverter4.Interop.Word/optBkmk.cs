using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// PDF Bookmark conversion methods.
/// </summary>
[Guid("E58C67F6-7C1E-4E9E-AEDA-2058B184E8DA")]
public enum optBkmk
{
    /// <summary>
    /// Do not create bookmarks in output file
    /// </summary>
    OPT_BKMK_NONE,
    /// <summary>
    /// Create page starting marks for each page in output.
    /// </summary>
    OPT_BKMK_PAGE_START,
    /// <summary>
    /// Extract bookmarks from PDF and create bookmarks in output.
    /// </summary>
    OPT_BKMK_PDF_EXTRACT
}
