using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Document Type.
/// </summary>
[Guid("D40BE03D-B4BF-4AD4-AC9C-4D6F1E0B0D81")]
public enum optDocumentType
{
    /// <summary>
    /// Document with single-column flow.
    /// </summary>
    DOCTYPE_SINGLE_COLUMN = 1,
    /// <summary>
    /// Document with multi-column flow.
    /// </summary>
    DOCTYPE_MULTI_COLUMN,
    /// <summary>
    /// Optimized conversion for legal pleading documents.
    /// </summary>
    DOCTYPE_PLEADING
}
