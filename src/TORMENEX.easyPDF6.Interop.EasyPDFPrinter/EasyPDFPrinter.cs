/*
 * Declares the managed view of a COM printer component's type library. It holds two dispatch-only
 * event interfaces, whose five callbacks report a print job's initialization, updates, start, each
 * page start and end. It also holds delegate types matching three of those callbacks, and enums of
 * integer settings and result codes. Nothing here runs code: the runtime uses the GUIDs, DispIds
 * and marshaling attributes to bind calls to the unmanaged component, so every one of those values
 * must keep matching it. Enum members are plain integers crossing the boundary, so an unlisted
 * number still casts to an enum without error and simply has no name.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter
{
   using System.Runtime.InteropServices;
   using System.Runtime.CompilerServices;
   
   
   /// <summary>
   /// ComImport with this GUID makes the runtime treat the interface as the existing COM interface
   /// with that IID. InterfaceType 2 is InterfaceIsIDispatch, so callers reach these methods only
   /// through IDispatch::Invoke and the DispIds below, not through a vtable. TypeLibType 0x1000 is
   /// the FDispatchable flag.
   /// </summary>
   [System.Runtime.InteropServices.ComImportAttribute()]
   [System.Runtime.InteropServices.GuidAttribute("866C6D3C-2755-4CEA-A1CB-D118A360437C")]
   [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(0x1000)))]
   [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
   public interface _IPrintJobMonitorEvents {
      
      /// <summary>
      /// DispId 1 is what the caller passes to Invoke, so renaming the method is harmless but
      /// changing the number routes the call to a different handler. PreserveSig keeps the int
      /// return as a raw value instead of turning a failing HRESULT into an exception, and
      /// InternalCall marks the method as having no managed body. JobInfo is marshaled in-only as a
      /// COM interface pointer.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      int OnPrinterInit([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
      
      /// <summary>
      /// Same parameters as OnPrinterInit, so the dispatcher tells the two apart only by DispId 2
      /// against 1.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      int OnPrinterUpdate([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
      
      /// <summary>
      /// Receives only the job id uID, with no job info object, by value.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      int OnPrinterStart([System.Runtime.InteropServices.In()] int uID);
      
      /// <summary>
      /// Both uID and PageNumber arrive by value as 32-bit integers, in-only, so nothing written to
      /// them travels back to the caller.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      int OnPageStart([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int PageNumber);
      
      /// <summary>
      /// ErrCode is typed as a plain int rather than an enum, so comparing it with
      /// prnConversionResult members needs a cast; an unlisted code still compares cleanly as a
      /// number.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      int OnPrinterEnd([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int ErrCode);
   }
   
   /// <summary>
   /// Mirrors OnPageStart's parameters and int return, so a handler can be bound to the callback
   /// without adapting arguments. ComVisible(false) keeps the delegate out of any COM export of
   /// this assembly.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrintJobMonitorEvents_OnPageStartEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int PageNumber);
   
   /// <summary>
   /// Mirrors OnPrinterEnd; the handler's int result stands in for the int that the dispatch method
   /// returns to its caller.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrintJobMonitorEvents_OnPrinterEndEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int ErrCode);
   
   /// <summary>
   /// Mirrors OnPrinterStart and takes only the job id.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrintJobMonitorEvents_OnPrinterStartEventHandler([System.Runtime.InteropServices.In()] int uID);

   /// <summary>
   /// A second dispatch event interface with the same five DispIds and signatures as
   /// _IPrintJobMonitorEvents, but a different IID. The GUID alone decides which source interface a
   /// sink is bound to, so the two interfaces cannot stand in for each other even though their
   /// members match.
   /// </summary>
   [System.Runtime.InteropServices.ComImportAttribute()]
   [System.Runtime.InteropServices.GuidAttribute("17E1FDA9-1917-4015-A9D5-D0E6230C0A73")]
   [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(0x1000)))]
   [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
   public interface _IPrinterMonitorEvents {
      
      /// <summary>
      /// DispIds 1 through 5 here map to the same names as in the job-monitor interface, but each
      /// set binds to its own IID, so a change to one does not carry over to the other.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      int OnPrinterInit([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      int OnPrinterUpdate([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintJobInfo JobInfo);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      int OnPrinterStart([System.Runtime.InteropServices.In()] int uID);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      int OnPageStart([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int PageNumber);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      int OnPrinterEnd([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int ErrCode);
   }
   
   /// <summary>
   /// These three delegates repeat the job-monitor delegate signatures under this interface's
   /// prefix. They are distinct delegate types, so an instance of one cannot be assigned to the
   /// other without wrapping.
   /// </summary>
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrinterMonitorEvents_OnPageStartEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int PageNumber);
   
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrinterMonitorEvents_OnPrinterEndEventHandler([System.Runtime.InteropServices.In()] int uID, [System.Runtime.InteropServices.In()] int ErrCode);
   
   [System.Runtime.InteropServices.ComVisibleAttribute(false)]
   public delegate int _IPrinterMonitorEvents_OnPrinterStartEventHandler([System.Runtime.InteropServices.In()] int uID);

   /// <summary>
   /// Each enum GUID names the matching type library enum. Members are Int32 values with no Flags
   /// attribute, so each value is one choice, not a bit combination. Zero is NONE, so a
   /// default-initialized field means no bookmarks.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("4BC7AF9F-9096-4696-BC67-BF772F23CDC9")]
   public enum prnBookmarks {
      
      PRN_BOOKMARKS_NONE = 0,
      
      PRN_BOOKMARKS_FROM_HEADINGS = 1,
      
      PRN_BOOKMARKS_FROM_BOOKMARKS = 2,}
   
   /// <summary>
   /// Zero is horizontal, so default(prnContentOrientation) selects horizontal.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("2D55AF9E-151A-4A6E-B7AF-97F210133879")]
   public enum prnContentOrientation {
      
      PRN_CONTENT_ORIENT_HORIZONTAL = 0,
      
      PRN_CONTENT_ORIENT_VERTICAL = 1,}
      
   /// <summary>
   /// Zero means success and every failure is negative. Failures fall in groups whose first codes
   /// sit 16 apart: -1, -17, -33, -49, -65, -81. In the first four groups, each base code is
   /// followed by _INIT and _PRINT variants one and two below it; for example, CANCELED is -20,
   /// CANCELED_INIT -21 and CANCELED_PRINT -22.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("6CFB550D-FBFA-4473-87A8-2723F8769136")]
   public enum prnConversionResult {
      
      PRN_CR_UNKNOWN = -1,
      
      PRN_CR_UNKNOWN_INIT = -2,
      
      PRN_CR_UNKNOWN_PRINT = -3,
      
      PRN_CR_CONVERSION = -4,
      
      PRN_CR_CONVERSION_INIT = -5,
      
      PRN_CR_CONVERSION_PRINT = -6,
      
      PRN_CR_INITIALIZATION_TIMEOUT = -17,
      
      PRN_CR_PAGE_CONVERSION_TIMEOUT = -18,
      
      PRN_CR_FILE_CONVERSION_TIMEOUT = -19,
      
      PRN_CR_CANCELED = -20,
      
      PRN_CR_CANCELED_INIT = -21,
      
      PRN_CR_CANCELED_PRINT = -22,
      
      PRN_CR_PROCESS_GONE = -33,
      
      PRN_CR_PROCESS_GONE_INIT = -34,
      
      PRN_CR_PROCESS_GONE_PRINT = -35,
      
      /// <summary>
      /// The process-gone group runs on past its base/_INIT/_PRINT triple with three more causes,
      /// ending at -38 before the next group starts at -49.
      /// </summary>
      PRN_CR_OPEN_APP = -36,
      
      PRN_CR_OPEN_DOC = -37,
      
      PRN_CR_SET_PRINTER = -38,
      
      /// <summary>
      /// This group has no _INIT/_PRINT pattern: -49 through -54 are six separate causes.
      /// </summary>
      PRN_CR_SET_TEMP_DATA = -49,
      
      PRN_CR_SET_APP_SETTING = -50,
      
      PRN_CR_SET_DOC_SETTING = -51,
      
      PRN_CR_EXEC_MACRO = -52,
      
      PRN_CR_PASSWORD_PROTECTED = -53,
      
      PRN_CR_OUT_OF_MEMORY = -54,
      
      /// <summary>
      /// Again six separate causes, -65 through -70, with -66 to -70 all add-in failures.
      /// </summary>
      PRN_CR_NO_FILE_ASSOCIATION = -65,
      
      PRN_CR_ADDIN_UNKNOWN = -66,
      
      PRN_CR_ADDIN_NOT_FOUND = -67,
      
      PRN_CR_ADDIN_CONNECT = -68,
      
      PRN_CR_ADDIN_EXEC = -69,
      
      PRN_CR_ADDIN_TIMEOUT = -70,
      
      /// <summary>
      /// The last group holds only three codes, -81 to -83, so -84 and below are unnamed.
      /// </summary>
      PRN_CR_QUQUE_WAIT_TIMEOUT = -81,
      
      PRN_CR_USER_MISMATCH = -82,
      
      PRN_CR_XMLLITE_MISSING = -83,
      
      /// <summary>
      /// Listed last, but its value is 0, which is also default(prnConversionResult), so an unset
      /// field of this type reads as success.
      /// </summary>
      PRN_CR_SUCCESS = 0,}
      
      [System.Runtime.InteropServices.GuidAttribute("E9ACC90F-638F-4B7F-BEC9-F6B70202A5A9")]
   public enum prnFolderDefault {
      
      PRN_FOLDER_DEFAULT_DESKTOP = 0,
      
      PRN_FOLDER_DEFAULT_MYDOCUMENTS = 1,
      
      PRN_FOLDER_DEFAULT_SPECIFY = 2,}
      
   /// <summary>
   /// NONE is 0, so a default-initialized setting embeds no fonts; SUBSET and FULLSET are exclusive
   /// choices, not flags.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("78E515BE-36D1-44A8-B0A3-C69D9FC06617")]
   public enum prnFontEmbedding {
      
      PRN_FONT_EMBED_NONE = 0,
      
      PRN_FONT_EMBED_SUBSET = 1,
      
      PRN_FONT_EMBED_FULLSET = 2,}
      
   /// <summary>
   /// NONE is 0, so a default-initialized setting performs no substitution.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("C78DAEA1-F9C9-4E51-B260-1CD0BE48EA93")]
   public enum prnFontSubstitution {
      
      PRN_FONT_SUBST_NONE = 0,
      
      PRN_FONT_SUBST_TABLE = 1,
      
      PRN_FONT_SUBST_PDF = 2,}
      
   /// <summary>
   /// JPEG is 0, so a default-initialized setting selects JPEG, not ZIP.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("D45E9FBD-CAAC-48B1-8D03-9AA292ECF47A")]
   public enum prnImageCompression {
      
      PRN_IMAGE_COMPRESS_JPEG = 0,
      
      PRN_IMAGE_COMPRESS_ZIP = 1,
      
      PRN_IMAGE_COMPRESS_JPEG2K = 2,}
      
   /// <summary>
   /// Declaration order is not numeric order: cancel is -1 and dispose is -2. Code that compares or
   /// casts uses the values, so members can be reordered freely but must not be renumbered.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("0BCA2E67-94C0-481C-8E68-29A8B8611725")]
   public enum prnMonitorResponse {
      
      PRN_MON_CONTINUE_CONVERSION = 0,
      
      PRN_MON_DISPOSE_CONVERSION = -2,
      
      PRN_MON_CANCEL_CONVERSION = -1,}
      
   /// <summary>
   /// Numbered 0 to 41 with no gaps and independently of prnPaperSize. For example, A4 is 7 here
   /// but 9 there, so converting between the two needs a mapping by name, not a cast.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("ADA82DA6-F1A1-4A41-B717-FA4973A841D7")]
   public enum prnMsoPaperSize {
      
      PRN_MSO_PAPER_10X14 = 0,
      
      PRN_MSO_PAPER_11X17 = 1,
      
      PRN_MSO_PAPER_LETTER = 2,
      
      PRN_MSO_PAPER_LETTERSMALL = 3,
      
      PRN_MSO_PAPER_LEGAL = 4,
      
      PRN_MSO_PAPER_EXECUTIVE = 5,
      
      PRN_MSO_PAPER_A3 = 6,
      
      PRN_MSO_PAPER_A4 = 7,
      
      PRN_MSO_PAPER_A4SMALL = 8,
      
      PRN_MSO_PAPER_A5 = 9,
      
      PRN_MSO_PAPER_B4 = 10,
      
      PRN_MSO_PAPER_B5 = 11,
      
      PRN_MSO_PAPER_CSHEET = 12,
      
      PRN_MSO_PAPER_DSHEET = 13,
      
      PRN_MSO_PAPER_ESHEET = 14,
      
      PRN_MSO_PAPER_FANFOLDLEGALGERMAN = 15,
      
      PRN_MSO_PAPER_FANFOLDSTDGERMAN = 16,
      
      PRN_MSO_PAPER_FANFOLDUS = 17,
      
      PRN_MSO_PAPER_FOLIO = 18,
      
      PRN_MSO_PAPER_LEDGER = 19,
      
      PRN_MSO_PAPER_NOTE = 20,
      
      PRN_MSO_PAPER_QUARTO = 21,
      
      PRN_MSO_PAPER_STATEMENT = 22,
      
      PRN_MSO_PAPER_TABLOID = 23,
      
      PRN_MSO_PAPER_ENVELOPE9 = 24,
      
      PRN_MSO_PAPER_ENVELOPE10 = 25,
      
      PRN_MSO_PAPER_ENVELOPE11 = 26,
      
      PRN_MSO_PAPER_ENVELOPE12 = 27,
      
      PRN_MSO_PAPER_ENVELOPE14 = 28,
      
      PRN_MSO_PAPER_ENVELOPEB4 = 29,
      
      PRN_MSO_PAPER_ENVELOPEB5 = 30,
      
      PRN_MSO_PAPER_ENVELOPEB6 = 31,
      
      PRN_MSO_PAPER_ENVELOPEC3 = 32,
      
      PRN_MSO_PAPER_ENVELOPEC4 = 33,
      
      PRN_MSO_PAPER_ENVELOPEC5 = 34,
      
      PRN_MSO_PAPER_ENVELOPEC6 = 35,
      
      PRN_MSO_PAPER_ENVELOPEC65 = 36,
      
      PRN_MSO_PAPER_ENVELOPEDL = 37,
      
      PRN_MSO_PAPER_ENVELOPEITALY = 38,
      
      PRN_MSO_PAPER_ENVELOPEMONARCH = 39,
      
      PRN_MSO_PAPER_ENVELOPEPERSONAL = 40,
      
      /// <summary>
      /// CUSTOM is the highest value, so anything above 41 has no name here.
      /// </summary>
      PRN_MSO_PAPER_CUSTOM = 41,}
      
   /// <summary>
   /// Portrait is 0, so default(prnPaperOrientation) is portrait.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("589FE620-1FC9-4D59-B37F-73A7B137BFA8")]
   public enum prnPaperOrientation {
      
      PRN_PAPER_ORIENT_PORTRAIT = 0,
      
      PRN_PAPER_ORIENT_LANDSCAPE = 1,}
      
   /// <summary>
   /// Runs from 1 to 118 with no gaps and no zero member, so default(prnPaperSize) is 0, which
   /// matches no name.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("B8D78C4E-E3ED-4241-AD4B-D74B47239EFA")]
   public enum prnPaperSize {
      
      PRN_PAPER_LETTER = 1,
      
      PRN_PAPER_LETTERSMALL = 2,
      
      PRN_PAPER_TABLOID = 3,
      
      PRN_PAPER_LEDGER = 4,
      
      PRN_PAPER_LEGAL = 5,
      
      PRN_PAPER_STATEMENT = 6,
      
      PRN_PAPER_EXECUTIVE = 7,
      
      PRN_PAPER_A3 = 8,
      
      PRN_PAPER_A4 = 9,
      
      PRN_PAPER_A4SMALL = 10,
      
      PRN_PAPER_A5 = 11,
      
      PRN_PAPER_B4 = 12,
      
      PRN_PAPER_B5 = 13,
      
      PRN_PAPER_FOLIO = 14,
      
      PRN_PAPER_QUARTO = 15,
      
      PRN_PAPER_10X14 = 16,
      
      PRN_PAPER_11X17 = 17,
      
      PRN_PAPER_NOTE = 18,
      
      PRN_PAPER_ENV_9 = 19,
      
      PRN_PAPER_ENV_10 = 20,
      
      PRN_PAPER_ENV_11 = 21,
      
      PRN_PAPER_ENV_12 = 22,
      
      PRN_PAPER_ENV_14 = 23,
      
      PRN_PAPER_CSHEET = 24,
      
      PRN_PAPER_DSHEET = 25,
      
      PRN_PAPER_ESHEET = 26,
      
      PRN_PAPER_ENV_DL = 27,
      
      PRN_PAPER_ENV_C5 = 28,
      
      PRN_PAPER_ENV_C3 = 29,
      
      PRN_PAPER_ENV_C4 = 30,
      
      PRN_PAPER_ENV_C6 = 31,
      
      PRN_PAPER_ENV_C65 = 32,
      
      PRN_PAPER_ENV_B4 = 33,
      
      PRN_PAPER_ENV_B5 = 34,
      
      PRN_PAPER_ENV_B6 = 35,
      
      PRN_PAPER_ENV_ITALY = 36,
      
      PRN_PAPER_ENV_MONARCH = 37,
      
      PRN_PAPER_ENV_PERSONAL = 38,
      
      PRN_PAPER_FANFOLD_US = 39,
      
      PRN_PAPER_FANFOLD_STD_GERMAN = 40,
      
      PRN_PAPER_FANFOLD_LGL_GERMAN = 41,
      
      PRN_PAPER_ISO_B4 = 42,
      
      PRN_PAPER_JAPANESE_POSTCARD = 43,
      
      PRN_PAPER_9X11 = 44,
      
      PRN_PAPER_10X11 = 45,
      
      PRN_PAPER_15X11 = 46,
      
      PRN_PAPER_ENV_INVITE = 47,
      
      /// <summary>
      /// 48 and 49 are named reserved entries, which keeps the numbering contiguous, so
      /// Enum.IsDefined holds for every value from 1 to 118.
      /// </summary>
      PRN_PAPER_RESERVED_48 = 48,
      
      PRN_PAPER_RESERVED_49 = 49,
      
      PRN_PAPER_LETTER_EXTRA = 50,
      
      PRN_PAPER_LEGAL_EXTRA = 51,
      
      PRN_PAPER_TABLOID_EXTRA = 52,
      
      PRN_PAPER_A4_EXTRA = 53,
      
      PRN_PAPER_LETTER_TRANSVERSE = 54,
      
      PRN_PAPER_A4_TRANSVERSE = 55,
      
      PRN_PAPER_LETTER_EXTRA_TRANSVERSE = 56,
      
      PRN_PAPER_A_PLUS = 57,
      
      PRN_PAPER_B_PLUS = 58,
      
      PRN_PAPER_LETTER_PLUS = 59,
      
      PRN_PAPER_A4_PLUS = 60,
      
      PRN_PAPER_A5_TRANSVERSE = 61,
      
      PRN_PAPER_B5_TRANSVERSE = 62,
      
      PRN_PAPER_A3_EXTRA = 63,
      
      PRN_PAPER_A5_EXTRA = 64,
      
      PRN_PAPER_B5_EXTRA = 65,
      
      PRN_PAPER_A2 = 66,
      
      PRN_PAPER_A3_TRANSVERSE = 67,
      
      PRN_PAPER_A3_EXTRA_TRANSVERSE = 68,
      
      PRN_PAPER_DBL_JAPANESE_POSTCARD = 69,
      
      PRN_PAPER_A6 = 70,
      
      PRN_PAPER_JENV_KAKU2 = 71,
      
      PRN_PAPER_JENV_KAKU3 = 72,
      
      PRN_PAPER_JENV_CHOU3 = 73,
      
      PRN_PAPER_JENV_CHOU4 = 74,
      
      /// <summary>
      /// Sizes can appear more than once under separate values, as _TRANSVERSE or _ROTATED variants
      /// of an earlier entry. For example, A4 is 9, A4_TRANSVERSE 55 and A4_ROTATED 77, so checking
      /// for a size family means testing each of its values.
      /// </summary>
      PRN_PAPER_LETTER_ROTATED = 75,
      
      PRN_PAPER_A3_ROTATED = 76,
      
      PRN_PAPER_A4_ROTATED = 77,
      
      PRN_PAPER_A5_ROTATED = 78,
      
      PRN_PAPER_B4_JIS_ROTATED = 79,
      
      PRN_PAPER_B5_JIS_ROTATED = 80,
      
      PRN_PAPER_JAPANESE_POSTCARD_ROTATED = 81,
      
      PRN_PAPER_DBL_JAPANESE_POSTCARD_ROTATED = 82,
      
      PRN_PAPER_A6_ROTATED = 83,
      
      PRN_PAPER_JENV_KAKU2_ROTATED = 84,
      
      PRN_PAPER_JENV_KAKU3_ROTATED = 85,
      
      PRN_PAPER_JENV_CHOU3_ROTATED = 86,
      
      PRN_PAPER_JENV_CHOU4_ROTATED = 87,
      
      PRN_PAPER_B6_JIS = 88,
      
      PRN_PAPER_B6_JIS_ROTATED = 89,
      
      PRN_PAPER_12X11 = 90,
      
      PRN_PAPER_JENV_YOU4 = 91,
      
      PRN_PAPER_JENV_YOU4_ROTATED = 92,
      
      PRN_PAPER_P16K = 93,
      
      PRN_PAPER_P32K = 94,
      
      PRN_PAPER_P32KBIG = 95,
      
      PRN_PAPER_PENV_1 = 96,
      
      PRN_PAPER_PENV_2 = 97,
      
      PRN_PAPER_PENV_3 = 98,
      
      PRN_PAPER_PENV_4 = 99,
      
      PRN_PAPER_PENV_5 = 100,
      
      PRN_PAPER_PENV_6 = 101,
      
      PRN_PAPER_PENV_7 = 102,
      
      PRN_PAPER_PENV_8 = 103,
      
      PRN_PAPER_PENV_9 = 104,
      
      PRN_PAPER_PENV_10 = 105,
      
      PRN_PAPER_P16K_ROTATED = 106,
      
      PRN_PAPER_P32K_ROTATED = 107,
      
      PRN_PAPER_P32KBIG_ROTATED = 108,
      
      PRN_PAPER_PENV_1_ROTATED = 109,
      
      PRN_PAPER_PENV_2_ROTATED = 110,
      
      PRN_PAPER_PENV_3_ROTATED = 111,
      
      PRN_PAPER_PENV_4_ROTATED = 112,
      
      PRN_PAPER_PENV_5_ROTATED = 113,
      
      PRN_PAPER_PENV_6_ROTATED = 114,
      
      PRN_PAPER_PENV_7_ROTATED = 115,
      
      PRN_PAPER_PENV_8_ROTATED = 116,
      
      PRN_PAPER_PENV_9_ROTATED = 117,
      
      /// <summary>
      /// Highest value in the enum; the _ROTATED run from 106 to 118 pairs with the sizes at 93 to
      /// 105, each exactly 13 higher.
      /// </summary>
      PRN_PAPER_PENV_10_ROTATED = 118,}
      
   /// <summary>
   /// NONE is 2, not 0, so default(prnPbPrintGraphics) is LOWRES rather than no graphics.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("1B42B679-B837-4FC8-8086-FC4240570B0A")]
   public enum prnPbPrintGraphics {
      
      PRN_PB_PRINT_GRAPHICS_LOWRES = 0,
      
      PRN_PB_PRINT_GRAPHICS_HIGHRES = 1,
      
      PRN_PB_PRINT_GRAPHICS_NONE = 2,}
      
   /// <summary>
   /// 1B_TC1 is its own value 2, not a flag added to 1B, so the three members are mutually
   /// exclusive.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("D18F8867-FCD6-4FB5-BCC2-2D3835531B32")]
   public enum prnPdfAConformance {
      
      PRN_PDFA_CONFORM_NONE = 0,
      
      PRN_PDFA_CONFORM_1B = 1,
      
      PRN_PDFA_CONFORM_1B_TC1 = 2,
   }
   
   /// <summary>
   /// Values skip 2: casting 2 yields an unnamed prnPdfXConformance, and Enum.IsDefined returns
   /// false for it.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("E9A06045-D5B2-4C68-A1AA-0CAC829AECA2")]
   public enum prnPdfXConformance {
      
      PRN_PDFX_CONFORM_NONE = 0,
      
      PRN_PDFX_CONFORM_1A = 1,
      
      PRN_PDFX_CONFORM_3 = 3,}
      
   /// <summary>
   /// Zero is colour, so default(prnPpColorType) prints in colour; the three values are exclusive
   /// choices.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("15B122C5-A1E9-4DE4-9F8D-CC4DF100F11A")]
   public enum prnPpColorType {
      
      PRN_PP_PRINT_COLOR = 0,
      
      PRN_PP_PRINT_GRAYSCALE = 1,
      
      PRN_PP_PRINT_BLACK_AND_WHITE = 2,
   }
   
   /// <summary>
   /// Zero is horizontal-first, so a default-initialized setting orders handouts horizontally
   /// first.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("E33A9CA1-C725-4525-B01D-45C86084AADC")]
   public enum prnPpHandoutOrder {
      
      PRN_PP_HANDOUT_HORIZONTAL_FIRST = 0,
      
      PRN_PP_HANDOUT_VERTICAL_FIRST = 1,}
}
