/*
 * Declares the two callbacks the converter makes during a run: one per page start, whose
 * cnvResponse return lets the receiver continue or cancel, and one when conversion ends, carrying
 * an int result.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComImport]
[Guid("19E08FB4-6840-4EF0-A261-D81B6FBBF376")]
[InterfaceType(2)]
[TypeLibType(4096)]
public interface _IPDF2WordEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    cnvResponse OnPageStart([In] int nPageNumber, [In] int nPageCount, [In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnConversionFinished([In] int nResult);
}
