using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Conversion methods.
/// </summary>
[Guid("32D0125F-8729-47FF-A925-AAC5E5DC3CD7")]
public enum optConversionMethod
{
    /// <summary>
    /// Use default settings.
    /// </summary>
    CNV_METHOD_DEFAULT,
    /// <summary>
    /// Use spaces and tabs to mimic pdf layout.
    /// </summary>
    CNV_METHOD_USE_SPACES_AND_TABS,
    /// <summary>
    /// Use textboxes to mimic pdf views as much as possible .
    /// </summary>
    CNV_METHOD_USE_TEXTBOXES,
    /// <summary>
    /// Create Word text flow as per Word default rules.
    /// </summary>
    CNV_METHOD_TEXT_FLOW
}
