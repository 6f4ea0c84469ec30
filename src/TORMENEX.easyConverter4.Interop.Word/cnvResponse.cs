using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Defines return values from conversion handler functions.
/// </summary>
[Guid("008C4ABA-3E8D-45B0-B593-0B52BB5869F5")]
public enum cnvResponse
{
    /// <summary>
    /// Continue with conversion.
    /// </summary>
    CNV_CONTINUE = 0,

    /// <summary>
    /// Cancel conversion and exit.
    /// </summary>
    CNV_CANCEL = -1
}
