/*
 * Declares the dispatch-only callback interface that the converter's events arrive through, and
 * two delegate types that mirror its methods one for one. Because it is an IDispatch interface,
 * calls are matched by DispId 1 and 2, not by vtable slot.
 */
namespace TORMENEX.EasyConverterLib.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("026CA56D-F38B-4C7A-A7EA-B8E51C03A652"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPDF2WordEvents
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        cnvResponse OnPageStart([In] int nPageNumber, [In] int nPageCount, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnConversionFinished([In] int nResult);
    }

    [ComVisible(false)]
    public delegate void _IPDF2WordEvents_OnConversionFinishedEventHandler([In] int nResult);

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exports. Their signatures must stay
    /// identical to the interface methods so the sink helper can forward to them.
    /// </summary>
    [ComVisible(false)]
    public delegate cnvResponse _IPDF2WordEvents_OnPageStartEventHandler([In] int nPageNumber, [In] int nPageCount, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
}
