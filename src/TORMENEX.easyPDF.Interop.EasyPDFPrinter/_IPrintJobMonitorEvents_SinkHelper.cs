/*
 * Receives the print job callbacks and forwards each one to the delegate stored in its field,
 * handing that delegate's int result back to the caller. The cookie kept in m_dwCookie identifies
 * this helper's advise, and the provider's Finalize passes it to Unadvise.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    /// <summary>
    /// Sink advised on the print job event connection point. Each helper serves one subscription, so
    /// only one of its delegates is set; a callback without a delegate answers 0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPrintJobMonitorEvents_SinkHelper : _IPrintJobMonitorEvents
    {
        public _IPrintJobMonitorEvents_OnPrinterEndEventHandler m_OnPrinterEndDelegate;
        public _IPrintJobMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        public _IPrintJobMonitorEvents_OnPrinterStartEventHandler m_OnPrinterStartDelegate;
        public _IPrintJobMonitorEvents_OnPrinterUpdateEventHandler m_OnPrinterUpdateDelegate;
        public _IPrintJobMonitorEvents_OnPrinterInitEventHandler m_OnPrinterInitDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Every callback has this shape: a null delegate gives 0, and otherwise the handler's
        /// result is returned. For example, a handler answering 5 makes OnPrinterEnd(7, 0) return
        /// 5.
        /// </summary>
        public int OnPrinterEnd(int uID, int ErrCode)
        {
            if (m_OnPrinterEndDelegate != null)
                return m_OnPrinterEndDelegate(uID, ErrCode);
            return 0;
        }

        public int OnPageStart(int uID, int PageNumber)
        {
            if (m_OnPageStartDelegate != null)
                return m_OnPageStartDelegate(uID, PageNumber);
            return 0;
        }

        public int OnPrinterStart(int uID)
        {
            if (m_OnPrinterStartDelegate != null)
                return m_OnPrinterStartDelegate(uID);
            return 0;
        }

        /// <summary>
        /// JobInfo goes to the handler untouched; the helper never reads it.
        /// </summary>
        public int OnPrinterUpdate(int uID, PrintJobInfo JobInfo)
        {
            if (m_OnPrinterUpdateDelegate != null)
                return m_OnPrinterUpdateDelegate(uID, JobInfo);
            return 0;
        }

        public int OnPrinterInit(int uID, PrintJobInfo JobInfo)
        {
            if (m_OnPrinterInitDelegate != null)
                return m_OnPrinterInitDelegate(uID, JobInfo);
            return 0;
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. Every delegate
        /// starts null, so each callback answers 0 until one is set.
        /// </summary>
        internal _IPrintJobMonitorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPrinterEndDelegate = null;
            m_OnPageStartDelegate = null;
            m_OnPrinterStartDelegate = null;
            m_OnPrinterUpdateDelegate = null;
            m_OnPrinterInitDelegate = null;
        }
    }
}
