/*
 * Declares the COM interface for converting a PDF file into a spreadsheet file, with named string
 * settings passed through SetAdvancedOption.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComImport]
[Guid("F059AC75-0B7A-44FB-A9D6-C30443C39AA3")]
[TypeLibType(4288)]
public interface IPDF2Excel
{
    /// <summary>
    /// Password, From and To are optional VARIANTs; since PreserveSig is not set, a failing HRESULT
    /// from the call is raised as an exception.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ConvertToExcel([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SetAdvancedOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
}
