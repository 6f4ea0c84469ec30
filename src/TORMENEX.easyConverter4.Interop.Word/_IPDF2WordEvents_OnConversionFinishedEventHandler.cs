/*
 * Delegate type for the end-of-conversion callback, taking the int result.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComVisible(false)]
public delegate void _IPDF2WordEvents_OnConversionFinishedEventHandler([In] int nResult);
