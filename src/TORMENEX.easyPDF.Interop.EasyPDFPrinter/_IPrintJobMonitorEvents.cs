/*
 * Declares a dispatch-only COM event interface with five callbacks, DispIds 1 to 5. Each callback
 * receives a job id uID and returns an int status. The runtime supplies every method body, so the
 * interface holds no .NET code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    /// <summary>
    /// ComImport and the fixed Guid bind this declaration to an existing COM interface. IDispatch
    /// callers find each method by its DispId, so each DispId must stay paired with its method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A59E1203-0C32-47B6-8529-D7F9A30BBD5F")]
    public interface _IPrintJobMonitorEvents
    {
        /// <summary>
        /// PreserveSig hands the int back unchanged instead of turning a failure value into an
        /// exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        int OnPrinterInit([In] int uID, [In, MarshalAs(UnmanagedType.Interface)] PrintJobInfo JobInfo);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        int OnPrinterUpdate([In] int uID, [In, MarshalAs(UnmanagedType.Interface)] PrintJobInfo JobInfo);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        int OnPrinterStart([In] int uID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4), PreserveSig]
        int OnPageStart([In] int uID, [In] int PageNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5), PreserveSig]
        int OnPrinterEnd([In] int uID, [In] int ErrCode);
    }
}
