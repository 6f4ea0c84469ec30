/*
 * Constructing this class creates the COM object registered under its Guid. Every member is extern
 * and dispatched by the interop layer, so all behavior lives in the native converter. It exposes
 * the three IPDF2Word conversions and SetAdvancedOption, and raises OnPageStart and
 * OnConversionFinished through _IPDF2WordEvents.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComImport]
[Guid("9C6B2F51-B544-44BC-8AA8-887A94464100")]
[ComSourceInterfaces("TORMENEX.easyConverter4.Interop.Word._IPDF2WordEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(2)]
public partial class PDF2WordClass : IPDF2Word, PDF2Word, _IPDF2WordEvents_Event
{
    /// <summary>
    /// Each handler receives the page number, page count and file name, and its cnvResponse return
    /// decides whether conversion continues.
    /// </summary>
    public virtual extern event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart;

    /// <summary>
    /// Receives the int result of the finished conversion.
    /// </summary>
    public virtual extern event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished;

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(2)]
    public virtual extern void ConvertToWord([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    /// <summary>
    /// Dispatch id 5 matches IPDF2Word.ConvertToWord2; the ids here must stay aligned with the
    /// interface for late-bound calls to reach the right method.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ConvertToWord2([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ConvertToWord3([In][MarshalAs(UnmanagedType.Struct)] object InStream, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetAdvancedOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
}
