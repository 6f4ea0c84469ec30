/*
 * Constructing this class creates the COM object registered under its Guid, and every member is
 * extern and dispatched by the interop layer, so it holds no managed logic. It raises events
 * through _IPDF2WordEvents, the same source interface the Word converter uses, so page-start and
 * finished handlers share delegate types across both converters.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[ComImport]
[Guid("C50DE50F-7155-4EBC-91A1-923CBB90BB09")]
[ComSourceInterfaces("TORMENEX.easyConverter4.Interop.Word._IPDF2WordEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(2)]
public partial class PDF2ExcelClass : IPDF2Excel, PDF2Excel, _IPDF2WordEvents_Event
{
    /// <summary>
    /// Handlers return cnvResponse, and returning CNV_CANCEL asks the conversion to stop.
    /// </summary>
    public virtual extern event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart;

    public virtual extern event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished;

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ConvertToExcel([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object From, [In][MarshalAs(UnmanagedType.Struct)][Optional] object To);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(5)]
    public virtual extern void SetAdvancedOption([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
}
