namespace TORMENEX.easyPDF6.Interop.EasyPDFConverter.DorroVel {
    using System;
    
    
    /// <summary>
    /// The events of this namespace's _IPDFConverterMonitorEvents, subscribed through add_/remove_
    /// calls that the runtime routes to the provider named here.
    /// </summary>
    [
        System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IPDFConverterMonitorEvents), typeof(_IPDFConverterMonitorEvents_EventProvider)),
        System.Runtime.InteropServices.ComVisibleAttribute(false)
    ]
    public interface _IPDFConverterMonitorEvents_Event {
        
        void add_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler);
        
        void remove_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler);
        
        void add_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler);
        
        void remove_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler);
        
        void add_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler);
        
        void remove_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler);
    }
    
    internal sealed partial class _IPDFConverterMonitorEvents_EventProvider {
        
        /// <summary>
        /// Called by Dispose: unadvises every sink still listed, releases the connection point and
        /// clears both fields. It never throws.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IPDFConverterMonitorEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// Coclass interfaces: each carries its default interface's Guid, so `new` creates the class.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("6EC1C631-128A-4128-97B8-2BD4B8CA6003"),
        System.Runtime.InteropServices.CoClassAttribute(typeof(PDF2ImageClass))
    ]
    public interface PDF2Image : IPDF2Image {
    }
    
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("A5F43B19-E7A9-4167-A4EA-D33739DC41C1"),
        System.Runtime.InteropServices.CoClassAttribute(typeof(PDFConverterClass))
    ]
    public interface PDFConverter : IPDFConverter {
    }
}
