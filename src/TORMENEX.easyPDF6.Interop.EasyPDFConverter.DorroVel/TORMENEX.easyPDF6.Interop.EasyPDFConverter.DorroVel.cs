/*
 * Connects .NET code to a COM PDF converter. It declares the COM interfaces, the coclasses, the
 * enums and the event delegates, and it routes COM event callbacks to .NET delegates. When a
 * handler is added, the event provider looks up a connection point on the converter object and
 * creates one sink helper per handler. It registers that sink with Advise and keeps the sink
 * together with its cookie. The COM object then calls OnInit, OnPageStart or OnEnd on the sink,
 * and the sink passes each call to its delegate. Removing the last handler unadvises it, releases
 * the connection point and clears the sink list, so the next add looks the connection point up
 * again.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFConverter.DorroVel {
    using System;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this sink only
    /// through _IPDFConverterMonitorEvents. That is the interface the connection point calls into.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPDFConverterMonitorEvents_SinkHelper : _IPDFConverterMonitorEvents {
        /// <summary>
        /// Each sink is created for a single add call and carries exactly one handler. The two
        /// other delegate fields stay null, so that sink answers those events with 0.
        /// </summary>
        public _IPDFConverterMonitorEvents_OnEndEventHandler m_OnEndDelegate;

        /// <summary>
        /// This handler is set only by add_OnPageStart. remove_OnPageStart matches sinks against
        /// this field.
        /// </summary>
        public _IPDFConverterMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;

        /// <summary>
        /// This handler is set only by add_OnInit. remove_OnInit matches sinks against this field.
        /// </summary>
        public _IPDFConverterMonitorEvents_OnInitEventHandler m_OnInitDelegate;

        /// <summary>
        /// The cookie of the event.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Returns the handler's result to the COM caller. With no handler it returns 0, the same
        /// value as cnvMonitorResponse.CNV_MON_CONTINUE_CONVERSION.
        /// </summary>
        public int OnEnd(int result) {
            if ((this.m_OnEndDelegate != null)) {
                return this.m_OnEndDelegate(result);
            }
            return 0;
        }

        /// <summary>
        /// Passes the page number, page count and file name through unchanged. The handler's int
        /// result goes back to COM; without a handler the result is 0.
        /// </summary>
        public int OnPageStart(int pageNumber, int pageCount, string fileName) {
            if ((this.m_OnPageStartDelegate != null)) {
                return this.m_OnPageStartDelegate(pageNumber, pageCount, fileName);
            }
            return 0;
        }

        /// <summary>
        /// Returns the OnInit handler's result, or 0 when this sink was created for a different
        /// event.
        /// </summary>
        public int OnInit() {
            if ((this.m_OnInitDelegate != null)) {
                return this.m_OnInitDelegate();
            }
            return 0;
        }

        /// <summary>
        /// The internal constructor limits sink creation to this assembly; in practice the event
        /// provider's add methods create them. The cookie of 0 is replaced by the value that Advise
        /// returns.
        /// </summary>
        internal _IPDFConverterMonitorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnEndDelegate = null;
            this.m_OnPageStartDelegate = null;
            this.m_OnInitDelegate = null;
        }
    }

    /// <summary>
    /// Handles adding and removing event handlers.
    /// </summary>
    internal sealed partial class _IPDFConverterMonitorEvents_EventProvider : _IPDFConverterMonitorEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and never released here. Init uses it to find the connection
        /// point again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per registered handler. It is null before the first add and again after
        /// the last remove; the remove methods treat null as empty.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add, and reset to null when the last sink is removed. The add
        /// methods use null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialize the event handling methods.
        /// </summary>
        private void Init() {
            // Init runs inside the add methods' lock. It must set both m_ConnectionPoint and a
            // new, empty sink list before any sink is advised.
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            System.Guid eventsGuid;
            // These 16 bytes become the interface id that is requested from the connection point
            // container. Changing any byte makes the lookup ask for a different interface.
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 145;
            guidBytes[1] = 26;
            guidBytes[2] = 241;
            guidBytes[3] = 203;
            guidBytes[4] = 86;
            guidBytes[5] = 238;
            guidBytes[6] = 155;
            guidBytes[7] = 64;
            guidBytes[8] = 153;
            guidBytes[9] = 0;
            guidBytes[10] = 81;
            guidBytes[11] = 58;
            guidBytes[12] = 179;
            guidBytes[13] = 228;
            guidBytes[14] = 148;
            guidBytes[15] = 130;
            eventsGuid = new System.Guid(guidBytes);
            // If the container returns no connection point, m_ConnectionPoint stays null and the
            // Advise call that follows fails.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Any earlier list was already set to null by the last removal, so a fresh list is
            // started here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Delegate wrapper for event OnEnd.
        /// </summary>
        public void add_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler) {
            // Making the Advise call thread safe.
            System.Threading.Monitor.Enter(this);
            // The lazy initialization happens inside the lock, so two threads adding the first
            // handler at once cannot both run Init.
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise. Adding the same handler twice
                // therefore creates two sinks, and each fires independently.
                _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM object and returns the cookie. Unadvise needs
                // that cookie to disconnect this particular sink.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEndDelegate = handler;
                // The sink enters the list only after Advise has returned. If Advise throws,
                // nothing is recorded and the lock is still released in finally.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate wrapper for event OnEnd.
        /// </summary>
        public void remove_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler) {
            // Making the Unadvise call thread safe.
            System.Threading.Monitor.Enter(this);
            try {
                // The count is taken once, before any removal. A null list means that no handler
                // was ever added, or that all have been removed, and then the call does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do  {
                        _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares the target and the method, so an equal delegate
                        // instance removes the sink. Only the first matching sink is removed per
                        // call.
                        if (((sinkHelper.m_OnEndDelegate != null) 
                                    && sinkHelper.m_OnEndDelegate.Equals(handler))) {
                            // The list is taken out of the scan as soon as a match is found.
                            // Because the loop then breaks, the shift in indices after RemoveAt
                            // never affects later iterations.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count still holds the size from before the removal. For example,
                            // with two sinks the count is 2, so the loop stops and the connection
                            // point is kept. With one sink the count is 1, so the code falls
                            // through and tears down.
                            if ((count > 1)) {
                                break;
                            }
                            // Releases this wrapper's hold on the connection point. Setting the
                            // field to null afterwards makes the next add call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // The index advances only on a miss. If nothing matches, the loop runs
                        // through all sinks and returns without changing anything.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate wrapper for event OnPageStart.
        /// </summary>
        public void add_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler) {
            // Making the Advise call thread safe.
            System.Threading.Monitor.Enter(this);
            try {
                // Same lazy setup as add_OnEnd. All three events share one connection point and
                // one sink list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the page-start delegate is set, so this sink answers OnInit and OnEnd with
                // 0.
                sinkHelper.m_OnPageStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate wrapper for event OnPageStart.
        /// </summary>
        public void remove_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler) {
            // Making the Unadvise call thread safe.
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do  {
                        _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only sinks that carry a page-start handler can match. Sinks registered
                        // for other events have null here and are skipped.
                        if (((sinkHelper.m_OnPageStartDelegate != null) 
                                    && sinkHelper.m_OnPageStartDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Teardown happens only when the removed sink was the last one of any
                            // event type, because the count covers sinks of all three events.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate wrapper for event OnInit.
        /// </summary>
        public void add_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler) {
            // Making the Advise call thread safe.
            System.Threading.Monitor.Enter(this);
            try {
                // Same lazy setup as the other add methods, under the same lock on this provider.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the init delegate is set on this sink, so its other two callbacks return 0.
                sinkHelper.m_OnInitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate wrapper for event OnInit.
        /// </summary>
        public void remove_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler) {
            // Making the Unadvise call thread safe.
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do  {
                        _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matching works as in the other remove methods, but checks the OnInit
                        // handler field.
                        if (((sinkHelper.m_OnInitDelegate != null) 
                                    && sinkHelper.m_OnInitDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releases the shared connection point once no sink of any event
                            // remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast to UCOMIConnectionPointContainer throws if the object does not expose that
        /// interface. No connection point is looked up until the first handler is added.
        /// </summary>
        public _IPDFConverterMonitorEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }

        /// <summary>
        /// Dispose method for the event provider.
        /// </summary>
        public void Dispose() {
            // Finalize runs here at once. SuppressFinalize then stops the garbage collector from
            // calling it a second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ComImport with this Guid binds the interface to the COM interface with that IID. The Guid
    /// must stay unchanged for QueryInterface to succeed.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("6EC1C631-128A-4128-97B8-2BD4B8CA6003"),
        System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))
    ]
    public interface IPDF2Image {
        /// <summary>
        /// The two file names are marshalled as BSTR. Password, From and To are optional and are
        /// passed as VARIANT, so each can carry any value that COM can represent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Convert([
            System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, 
            [System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Password, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object From, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object To);
    }
    
    /// <summary>
    /// This interface exposes one hidden method. It is identified to COM only by its Guid and its
    /// DispId.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("A5F43B19-E7A9-4167-A4EA-D33739DC41C1"),
        System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))
    ]
    public interface IPDFConverter {
        /// <summary>
        /// FHidden hides Initialize from type-library browsers. The Init argument is marshalled as
        /// a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Initialize([
            System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Init);
    }
    
    /// <summary>
    /// These are color modes for image output. The numeric values are what crosses to COM, so they
    /// must stay as shown.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("61396F75-A261-439A-8366-833766E394A3")
    ]
    public enum cnvImageColor {
        
        CNV_IMAGE_CLR_BW = 0,
        
        CNV_IMAGE_CLR_GRAY = 1,
        
        CNV_IMAGE_CLR_8BIT = 2,
        
        CNV_IMAGE_CLR_24BIT = 3,
    }
    
    /// <summary>
    /// These are the image output formats, numbered 0 to 5 in the order declared.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("86E76231-7F06-4E74-BC9A-3AE0E24323E6")
    ]
    public enum cnvImageFormat {
        
        CNV_IMAGE_FMT_BMP = 0,
        
        CNV_IMAGE_FMT_JPEG = 1,
        
        CNV_IMAGE_FMT_PNG = 2,
        
        CNV_IMAGE_FMT_GIF = 3,
        
        CNV_IMAGE_FMT_TIFF = 4,
        
        CNV_IMAGE_FMT_EMF = 5,
    }
    
    /// <summary>
    /// These are the TIFF compression choices, numbered 0 to 10. Only the numbers reach COM; the
    /// names exist only on the .NET side.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("3D4FF511-1881-454D-AE87-E54D8FA098AA")
    ]
    public enum cnvTiffCompression {
        
        CNV_TIFF_COMPRESSION_NONE = 0,
        
        CNV_TIFF_COMPRESSION_CCITTRLE = 1,
        
        CNV_TIFF_COMPRESSION_CCITTFAX3 = 2,
        
        CNV_TIFF_COMPRESSION_CCITTFAX4 = 3,
        
        CNV_TIFF_COMPRESSION_LZW = 4,
        
        CNV_TIFF_COMPRESSION_JPEG = 5,
        
        CNV_TIFF_COMPRESSION_PACKBITS = 6,
        
        CNV_TIFF_COMPRESSION_CLASSF204X98_G3 = 7,
        
        CNV_TIFF_COMPRESSION_CLASSF204X196_G3 = 8,
        
        CNV_TIFF_COMPRESSION_CLASSF204X98_G4 = 9,
        
        CNV_TIFF_COMPRESSION_CLASSF204X196_G4 = 10,
    }
    
    /// <summary>
    /// These are the result codes. Every failure code is negative and CNV_R_SUCCESS is 0, so a test
    /// of less than zero separates failure from success.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("2EF55CE4-7D60-4541-9B74-DFA9F576C597")
    ]
    public enum cnvResult {
        
        /// <summary>
        /// The failure codes count up by one, from CNV_R_UNKNOWN to CNV_R_FEATURE_NOT_ENABLED.
        /// </summary>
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
        
        /// <summary>
        /// Zero is the only non-negative value in this enum.
        /// </summary>
        CNV_R_SUCCESS = 0,
    }
    
    /// <summary>
    /// These are the values an event handler can return. They reach COM through the sink's int
    /// return.
    /// </summary>
    [
        System.Runtime.InteropServices.GuidAttribute("751AE2DC-141D-46CF-9DD1-66BB2C0AE648")
    ]
    public enum cnvMonitorResponse {
        
        /// <summary>
        /// A sink without a handler for the event returns this same value of 0.
        /// </summary>
        CNV_MON_CONTINUE_CONVERSION = 0,
        
        /// <summary>
        /// A handler returns this value, -1, from its callback to request cancellation.
        /// </summary>
        CNV_MON_CANCEL_CONVERSION = -1,
    }
    
    /// <summary>
    /// This interface is dispatch-only, so COM calls its methods by DispId. Each DispId must match
    /// the server's event numbering.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("CBF11A91-EE56-409B-9900-513AB3E49482"),
        System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
        System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))
    ]
    public interface _IPDFConverterMonitorEvents {
        
        /// <summary>
        /// PreserveSig makes the int return value travel as the method's result rather than being
        /// turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        int OnInit();
        
        /// <summary>
        /// The page values arrive as ints and the file name arrives as a BSTR, matching the sink's
        /// OnPageStart signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        int OnPageStart([System.Runtime.InteropServices.InAttribute()] int PageNumber, 
            [System.Runtime.InteropServices.InAttribute()] int PageCount, 
            [System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DispId 3 carries the final result value to the sink's OnEnd.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        int OnEnd([System.Runtime.InteropServices.InAttribute()] int Result);
    }
    
    /// <summary>
    /// Because of ComImport and this Guid, creating the class with new creates the COM object with
    /// this CLSID. The extern methods forward to that object.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("D89CD466-AD8B-47A9-8483-006BD74AB1CB"),
        System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public class PDF2ImageClass : IPDF2Image, PDF2Image {
        
        /// <summary>
        /// The parameter list and attributes must match IPDF2Image.Convert exactly, since this
        /// method implements that interface slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([
            System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, 
            [System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Password, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object From, 
            [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object To);
    }
    
    /// <summary>
    /// These delegates are not visible to COM.
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisibleAttribute(false),
    ]
    public delegate int _IPDFConverterMonitorEvents_OnInitEventHandler();
    
    /// <summary>
    /// Its parameters mirror _IPDFConverterMonitorEvents.OnPageStart, so the sink can forward the
    /// call unchanged.
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisibleAttribute(false),
    ]
    public delegate int _IPDFConverterMonitorEvents_OnPageStartEventHandler([System.Runtime.InteropServices.InAttribute()] int PageNumber, 
        [System.Runtime.InteropServices.InAttribute()] int PageCount, 
        [System.Runtime.InteropServices.InAttribute(), 
        System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    
    /// <summary>
    /// The Result value from the COM OnEnd event is passed straight to this delegate.
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisibleAttribute(false),
    ]
    public delegate int _IPDFConverterMonitorEvents_OnEndEventHandler([System.Runtime.InteropServices.InAttribute()] int Result);
    
    /// <summary>
    /// A new instance creates the COM converter object, and calls go through IPDFConverter.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(),
        System.Runtime.InteropServices.GuidAttribute("32A51838-B697-47CB-8AD7-59213B20182E"),
        System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
        System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))
    ]
    public class PDFConverterClass : IPDFConverter, PDFConverter {
        
        /// <summary>
        /// This method must match IPDFConverter.Initialize, including the DispId and the VARIANT
        /// marshalling of Init.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Initialize([
            System.Runtime.InteropServices.InAttribute(), 
            System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object Init);
    }
}
