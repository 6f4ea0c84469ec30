/*
 * Declares the COM interface for PDF-to-Word conversion, with three entry points: file to file,
 * file to a returned VARIANT, and a VARIANT input to a returned VARIANT. Each conversion takes
 * optional Password, From and To VARIANTs, and SetAdvancedOption passes a named string setting.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComImport]
[Guid("99F05E06-A2ED-4C91-8758-C768FED61AFB")]
[TypeLibType(4288)]
public interface IPDF2Word
{
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ConvertToWord([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    /// <summary>
    /// Takes no output path; the converted result comes back as a VARIANT that the caller must
    /// inspect.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ConvertToWord2([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    /// <summary>
    /// Input arrives as a VARIANT (InStream) instead of a file name; like ConvertToWord2, it
    /// returns the result rather than writing a file.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ConvertToWord3([In][MarshalAs(UnmanagedType.Struct)] object InStream, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SetAdvancedOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
}
