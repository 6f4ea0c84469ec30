/*
 * Declares COM interop types so .NET code can create two setting objects and call their Save
 * method, which the runtime forwards to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter
{
	/// <summary>
	/// This Guid must match the COM interface identifier, and FDual allows calls through the vtable
	/// or IDispatch.
	/// </summary>
	[ComImport, Guid("5F61A421-1668-49C7-99E9-C1315F4AC2D3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IIEExtendedSetting
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Save();
	}

	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so callers reach Save through the
	/// implemented interfaces.
	/// </summary>
	[ComImport, Guid("D6E9B484-C8E1-41B8-A306-055128428B79"), ClassInterface(ClassInterfaceType.None)]
	public class IEExtendedSettingClass : IIEExtendedSetting, IEExtendedSetting
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
	}

	[ComImport, Guid("0A3CE347-A7C6-4BBD-8F24-FFC126FBC71C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IIESetting
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Save();
	}

	[ComImport, Guid("AE61598D-5205-4A12-B5CC-9E04CB03078E"), ClassInterface(ClassInterfaceType.None)]
	public class IESettingClass : IIESetting, IESetting
	{
		/// <summary>
		/// extern with a runtime-implemented body means the runtime dispatches the call to the COM
		/// object under DispId 1.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
	}

}
