/*
 * Delegate type for the per-page callback; its cnvResponse return decides whether conversion
 * continues.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComVisible(false)]
public delegate cnvResponse _IPDF2WordEvents_OnPageStartEventHandler([In] int nPageNumber, [In] int nPageCount, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
