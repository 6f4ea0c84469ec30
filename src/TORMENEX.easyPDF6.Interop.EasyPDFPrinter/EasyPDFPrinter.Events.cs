namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter
{
   using System.Runtime.InteropServices;
   
   
   /// <summary>
   /// The print job's details that OnPrinterInit and OnPrinterUpdate hand over; none of its members
   /// is called here.
   /// </summary>
   public interface PrintJobInfo {
   }
   
   /// <summary>
   /// Delegates for the callbacks that also carry the job's details; their parameter lists match
   /// the interface methods of the same name.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrintJobMonitorEvents_OnPrinterUpdateEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
   
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrintJobMonitorEvents_OnPrinterInitEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
   
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrinterMonitorEvents_OnPrinterUpdateEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
   
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrinterMonitorEvents_OnPrinterInitEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
   
   /// <summary>
   /// The events of _IPrintJobMonitorEvents, subscribed through add_/remove_ calls that the runtime routes to the
   /// provider named here.
   /// </summary>
   [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IPrintJobMonitorEvents), typeof(_IPrintJobMonitorEvents_EventProvider))]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public interface _IPrintJobMonitorEvents_Event {
      void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
      void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
      void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
      void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
      void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
      void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
      void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
      void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
      void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
      void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
   }
   
   /// <summary>
   /// The events of _IPrinterMonitorEvents, subscribed through add_/remove_ calls that the runtime routes to the
   /// provider named here.
   /// </summary>
   [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IPrinterMonitorEvents), typeof(_IPrinterMonitorEvents_EventProvider))]
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public interface _IPrinterMonitorEvents_Event {
      void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
      void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler);
      void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
      void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler);
      void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
      void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler);
      void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
      void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler);
      void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
      void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler);
   }
   
   /// <summary>
   /// Coclass interfaces: each carries its default interface's Guid, so `new` creates the class.
   /// </summary>
   [System.Runtime.InteropServices.ComImportAttribute()]
   [System.Runtime.InteropServices.GuidAttribute("5F61A421-1668-49C7-99E9-C1315F4AC2D3")]
   [System.Runtime.InteropServices.CoClassAttribute(typeof(IEExtendedSettingClass))]
   public interface IEExtendedSetting : IIEExtendedSetting {
   }
   
   [System.Runtime.InteropServices.ComImportAttribute()]
   [System.Runtime.InteropServices.GuidAttribute("0A3CE347-A7C6-4BBD-8F24-FFC126FBC71C")]
   [System.Runtime.InteropServices.CoClassAttribute(typeof(IESettingClass))]
   public interface IESetting : IIESetting {
   }
}
