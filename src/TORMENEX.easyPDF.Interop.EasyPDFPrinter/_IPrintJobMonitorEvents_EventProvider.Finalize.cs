using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    internal sealed partial class _IPrintJobMonitorEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed, releases the connection point and
        /// clears both fields. It never throws.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IPrintJobMonitorEvents_SinkHelper SinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
