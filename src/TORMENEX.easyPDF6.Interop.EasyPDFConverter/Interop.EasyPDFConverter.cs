/*
 * Exposes COM conversion objects to .NET and turns their monitor callbacks into delegate calls. An
 * event provider wraps a connection-point container. The first handler added makes it look up a
 * connection point; every add then creates a fresh sink, advises it and keeps it with its cookie
 * in a shared list. The COM side calls each sink's OnInit, OnPageStart and OnEnd, and the sink
 * forwards to whichever delegate it holds. Removing the last sink unadvises it, releases the
 * connection point and clears the list, so a later add starts over.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFConverter
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// _IPDFConverterMonitorEvents_SinkHelper handles default events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IPDFConverterMonitorEvents_SinkHelper : _IPDFConverterMonitorEvents
	{
		/// <summary>
		/// Cookie returned by Advise for this sink; the remove_ methods pass it to Unadvise, so it
		/// must stay unchanged while the sink is registered.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The provider sets exactly one of these three delegates per sink, so a sink made by
		/// add_OnEnd answers OnInit and OnPageStart with 0.
		/// </summary>
		public _IPDFConverterMonitorEvents_OnEndEventHandler m_OnEndDelegate;
		public _IPDFConverterMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
		public _IPDFConverterMonitorEvents_OnInitEventHandler m_OnInitDelegate;

		/// <summary>
		/// Returns the handler's value to the COM caller; with no handler it returns 0, the same
		/// value as CNV_MON_CONTINUE_CONVERSION.
		/// </summary>
		public int OnEnd(int Result)
		{
			if (m_OnEndDelegate != null) 
				return m_OnEndDelegate(Result);
			return 0;
		}

		/// <summary>
		/// Passes the page number, page count and file name through unchanged; returns 0 when this
		/// sink holds no page handler.
		/// </summary>
		public int OnPageStart(int PageNumber, int PageCount, String FileName)
		{
			if (m_OnPageStartDelegate != null) 
				return m_OnPageStartDelegate(PageNumber, PageCount, FileName);
			return 0;
		}

		public int OnInit()
		{
			if (m_OnInitDelegate != null) 
				return m_OnInitDelegate();
			return 0;
		}

		/// <summary>
		/// Internal, so sinks are built only inside this assembly; the fields start empty and the
		/// provider fills them after Advise.
		/// </summary>
		internal _IPDFConverterMonitorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnEndDelegate = null;
			m_OnPageStartDelegate = null;
			m_OnInitDelegate = null;
		}
	}

	/// <summary>
	/// _IPDFConverterMonitorEvents_EventProvider implements the events from _IPDFConverterMonitorEvents.
	/// </summary>
	internal sealed partial class _IPDFConverterMonitorEvents_EventProvider : _IPDFConverterMonitorEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Object given to the constructor; Init queries it for the connection point each time the
		/// sink list is rebuilt.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink per add call, in add order; null before the first add and again after the last
		/// remove.
		/// </summary>
		private System.Collections.ArrayList  m_aEventSinkHelpers;
		/// <summary>
		/// A null value here is what makes the add_ methods call Init.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface ID built from the byte array, and
		/// starts a new empty sink list, discarding any earlier one.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
			Guid temp ;
			temp = new System.Guid(new byte[] { 123, 23, 246, 88, 38, 223, 197, 68, 155, 222, 134, 216, 86, 136, 231, 106 });
			m_ConnectionPointContainer.FindConnectionPoint(ref temp , out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();

		}
		/// <summary>
		/// Under the provider lock, makes sure the connection point exists, then advises a new sink
		/// and records it. Adding the same delegate twice creates two sinks, so the handler then
		/// runs twice per event.
		/// </summary>
		public void add_OnEnd (_IPDFConverterMonitorEvents_OnEndEventHandler TheDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper EventSink = new _IPDFConverterMonitorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				// The cookie and delegate are stored only after Advise returns; if Advise throws,
				// the sink never reaches the list.
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnEndDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		/// <summary>
		/// Removes only the first sink whose OnEnd delegate equals the given one; an unmatched or
		/// null delegate leaves everything as it is.
		/// </summary>
		public void remove_OnEnd (_IPDFConverterMonitorEvents_OnEndEventHandler TheDelegate)
		{
			lock(this)
			{
				// count is read before removal, so count <= 1 below means the list held only this
				// sink. Example: add OnEnd, add OnInit, then remove OnInit: count is 2 and the
				// connection point stays. Removing OnEnd next gives count 1, so the connection
				// point is released and a later add runs Init again.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index ++)
				{
				_IPDFConverterMonitorEvents_SinkHelper TempSinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]);
				if ((TempSinkHelper.m_OnEndDelegate != null) && (TempSinkHelper.m_OnEndDelegate.Equals(TheDelegate)))
					{
						// Breaking right after RemoveAt keeps the loop from reading the shifted
						// indexes.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
						if (count <= 1)
						{
							// Releasing and nulling both the connection point and the list returns
							// the provider to its state before Init.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnEnd, with the handler stored in the page-start slot.
		/// </summary>
		public void add_OnPageStart (_IPDFConverterMonitorEvents_OnPageStartEventHandler TheDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper EventSink = new _IPDFConverterMonitorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnPageStartDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		/// <summary>
		/// Matches only sinks holding a page-start delegate, so an equal delegate registered for
		/// another event is never removed here.
		/// </summary>
		public void remove_OnPageStart (_IPDFConverterMonitorEvents_OnPageStartEventHandler TheDelegate)
		{
			lock(this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index ++)
				{
				_IPDFConverterMonitorEvents_SinkHelper TempSinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]);
				if ((TempSinkHelper.m_OnPageStartDelegate != null) && (TempSinkHelper.m_OnPageStartDelegate.Equals(TheDelegate)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_OnEnd, with the handler stored in the init slot.
		/// </summary>
		public void add_OnInit (_IPDFConverterMonitorEvents_OnInitEventHandler TheDelegate)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper EventSink = new _IPDFConverterMonitorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(EventSink, out cookie);
				EventSink.m_dwCookie = cookie;
				EventSink.m_OnInitDelegate = TheDelegate;
				m_aEventSinkHelpers.Add(EventSink);
			}
		}
		/// <summary>
		/// Same search as remove_OnEnd, checking only init delegates.
		/// </summary>
		public void remove_OnInit (_IPDFConverterMonitorEvents_OnInitEventHandler TheDelegate)
		{
			lock(this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index ++)
				{
				_IPDFConverterMonitorEvents_SinkHelper TempSinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]);
				if ((TempSinkHelper.m_OnInitDelegate != null) && (TempSinkHelper.m_OnInitDelegate.Equals(TheDelegate)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException here, not at the first add, if the object lacks the
		/// connection-point container interface.
		/// </summary>
		public _IPDFConverterMonitorEvents_EventProvider(Object TheObject)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)TheObject;
		}

		/// <summary>
		/// Invokes Object.Finalize through reflection on this instance. The call dispatches
		/// virtually, so any Finalize override of this type runs now, and SuppressFinalize then
		/// keeps the garbage collector from running it a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(Object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Dual interface: Convert is reached through dispatch ID 1, and the optional Password, From
	/// and To arguments are marshaled as VARIANTs.
	/// </summary>
	[ComImport, Guid("55360496-6D59-47EF-90D2-10F032C426C1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPDF2Image
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void Convert([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object From, [Optional, In, MarshalAs(UnmanagedType.Struct)] object To);
	}

	/// <summary>
	/// Initialize is hidden from type-library browsers and takes its argument as a VARIANT.
	/// </summary>
	[ComImport, Guid("EA4C58B2-F9A8-429B-9B1C-E9B6B653659F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPDFConverter
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Initialize([In, MarshalAs(UnmanagedType.Struct)] object Init);
	}


	/// <summary>
	/// ComImport class: creating it with new activates the COM object with this class ID, and the
	/// extern method forwards calls to it.
	/// </summary>
	[ComImport, Guid("B47C6F6D-9C26-4938-8DBB-B71BBCEAE416"), ClassInterface(ClassInterfaceType.None)]
	public class PDF2ImageClass : IPDF2Image, PDF2Image
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Convert([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object From, [Optional, In, MarshalAs(UnmanagedType.Struct)] object To);
	}

	[ComImport, Guid("F9CFF555-3FBC-44B4-AE07-1525A2D9061B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class PDFConverterClass : IPDFConverter, PDFConverter
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Struct)] object Init);
	}


	/// <summary>
	/// Dispatch-only interface that the sinks implement. PreserveSig makes each method's int go
	/// back to the caller as it is, instead of being turned into an exception.
	/// </summary>
	[ComImport, Guid("58F6177B-DF26-44C5-9BDE-86D85688E76A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IPDFConverterMonitorEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		int OnInit();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		int OnPageStart([In] int PageNumber, [In] int PageCount, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		int OnEnd([In] int Result);
	}

	/// <summary>
	/// The delegate signatures match the event methods one to one, so a handler's return value is
	/// exactly what the sink hands back.
	/// </summary>
	[ComVisible(false)]
	public delegate int _IPDFConverterMonitorEvents_OnEndEventHandler([In] int Result);

	[ComVisible(false)]
	public delegate int _IPDFConverterMonitorEvents_OnInitEventHandler();

	[ComVisible(false)]
	public delegate int _IPDFConverterMonitorEvents_OnPageStartEventHandler([In] int PageNumber, [In] int PageCount, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

	[Guid("7AE3CE72-879C-4CB3-9FB4-0456C8B0E32F")]
	public enum cnvImageColor
	{
		CNV_IMAGE_CLR_BW = 0,
		CNV_IMAGE_CLR_GRAY = 1,
		CNV_IMAGE_CLR_8BIT = 2,
		CNV_IMAGE_CLR_24BIT = 3
	}

	[Guid("672CEAEA-4661-4154-A092-1FFFB016599C")]
	public enum cnvImageFormat
	{
		CNV_IMAGE_FMT_BMP = 0,
		CNV_IMAGE_FMT_JPEG = 1,
		CNV_IMAGE_FMT_PNG = 2,
		CNV_IMAGE_FMT_GIF = 3,
		CNV_IMAGE_FMT_TIFF = 4,
		CNV_IMAGE_FMT_EMF = 5
	}

	/// <summary>
	/// Named values a monitor handler can return; 0 is also what a sink returns when it holds no
	/// handler.
	/// </summary>
	[Guid("1085F9E0-EECA-4050-B671-361D21719596")]
	public enum cnvMonitorResponse
	{
		CNV_MON_CONTINUE_CONVERSION = 0,
		CNV_MON_CANCEL_CONVERSION = -1
	}

	/// <summary>
	/// The failure codes are consecutive negative values, rising by one from CNV_R_UNKNOWN to
	/// CNV_R_FEATURE_NOT_ENABLED. Only CNV_R_SUCCESS is zero, so any negative value here names a
	/// failure.
	/// </summary>
	[Guid("6900F25E-FEEC-40AD-8685-6C09A2709D23")]
	public enum cnvResult
	{
		CNV_R_UNKNOWN = -2147155969,
		CNV_R_INTERNAL = -2147155968,
		CNV_R_INVALID_PARAM = -2147155967,
		CNV_R_INVALID_PDF = -2147155966,
		CNV_R_UNSUPPORTED_PDF_VERISON = -2147155965,
		CNV_R_INFILE_OPEN_FAILED = -2147155964,
		CNV_R_OUTFILE_OPEN_FAILED = -2147155963,
		CNV_R_PDF_ENCRYPTED = -2147155962,
		CNV_R_INVALID_PASSWORD = -2147155961,
		CNV_R_OWNER_PASSWORD_REQUIRED = -2147155960,
		CNV_R_SETUP_INVALID = -2147155959,
		CNV_R_USER_CANCELED = -2147155958,
		CNV_R_LICENSE_INVALID = -2147155957,
		CNV_R_LICENSE_EXPIRED = -2147155956,
		CNV_R_INIT_CONVERSION_TIMEOUT = -2147155955,
		CNV_R_PAGE_CONVERSION_TIMEOUT = -2147155954,
		CNV_R_FILE_CONVERSION_TIMEOUT = -2147155953,
		CNV_R_PROCESS_GONE = -2147155952,
		CNV_R_OUT_OF_MEMORY = -2147155951,
		CNV_R_FEATURE_NOT_ENABLED = -2147155950,
		CNV_R_SUCCESS = 0
	}

	[Guid("BE4F9A8E-BB11-4A61-B1FB-85784D17DD90")]
	public enum cnvTiffCompression
	{
		CNV_TIFF_COMPRESSION_NONE = 0,
		CNV_TIFF_COMPRESSION_CCITTRLE = 1,
		CNV_TIFF_COMPRESSION_CCITTFAX3 = 2,
		CNV_TIFF_COMPRESSION_CCITTFAX4 = 3,
		CNV_TIFF_COMPRESSION_LZW = 4,
		CNV_TIFF_COMPRESSION_JPEG = 5,
		CNV_TIFF_COMPRESSION_PACKBITS = 6
	}
}
