namespace TORMENEX.easyPDF6.Interop.EasyPDFConverter
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The events of _IPDFConverterMonitorEvents, subscribed through add_/remove_ calls that the
	/// runtime routes to the provider named here.
	/// </summary>
	[ComEventInterface(typeof(_IPDFConverterMonitorEvents), typeof(_IPDFConverterMonitorEvents_EventProvider)), ComVisible(false)]
	public interface _IPDFConverterMonitorEvents_Event
	{
		void add_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler TheDelegate);
		void remove_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler TheDelegate);
		void add_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler TheDelegate);
		void remove_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler TheDelegate);
		void add_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler TheDelegate);
		void remove_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler TheDelegate);
	}

	internal sealed partial class _IPDFConverterMonitorEvents_EventProvider
	{
		/// <summary>
		/// Run by Dispose through object.Finalize: unadvises every sink still listed, releases the
		/// connection point and clears both fields. It never throws.
		/// </summary>
		~_IPDFConverterMonitorEvents_EventProvider()
		{
			lock(this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_IPDFConverterMonitorEvents_SinkHelper EventSink in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	/// <summary>
	/// Coclass interfaces: each carries its default interface's Guid, so `new` creates the class.
	/// </summary>
	[ComImport, Guid("55360496-6D59-47EF-90D2-10F032C426C1"), CoClass(typeof(PDF2ImageClass))]
	public interface PDF2Image : IPDF2Image
	{
	}

	[ComImport, Guid("EA4C58B2-F9A8-429B-9B1C-E9B6B653659F"), CoClass(typeof(PDFConverterClass))]
	public interface PDFConverter : IPDFConverter
	{
	}
}
