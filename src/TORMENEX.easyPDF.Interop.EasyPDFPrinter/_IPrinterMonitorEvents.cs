/*
 * Declares a second dispatch-only COM event interface. Its five callbacks, DispIds and signatures
 * match _IPrintJobMonitorEvents, and only the Guid differs. COM therefore treats the two as
 * distinct interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    /// <summary>
    /// The runtime implements each method, and callers reach them by DispId through IDispatch.
    /// Renumbering a DispId sends calls to the wrong method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2F299699-0CA8-48B2-A90D-C1DAFA856005"), ComImport]
    public interface _IPrinterMonitorEvents
    {
        /// <summary>
        /// JobInfo is marshaled inbound only, as a COM interface pointer to PrintJobInfo;
        /// PreserveSig returns the int as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1), PreserveSig]
        int OnPrinterInit([In] int uID, [MarshalAs(UnmanagedType.Interface), In] PrintJobInfo JobInfo);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        int OnPrinterUpdate([In] int uID, [MarshalAs(UnmanagedType.Interface), In] PrintJobInfo JobInfo);
        [DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int OnPrinterStart([In] int uID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4), PreserveSig]
        int OnPageStart([In] int uID, [In] int PageNumber);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        int OnPrinterEnd([In] int uID, [In] int ErrCode);
    }
}
