/*
 * Declares the managed view of a COM PDF-to-Word converter: one dual interface with three
 * conversion entry points, plus the enums its callers and events use. The methods on IPDF2Word
 * have no managed code; the runtime marshals each argument and dispatches the call to the COM
 * object by the DispId shown. Path strings go out as BSTRs and every object parameter as a
 * VARIANT, so any COM-compatible value can be passed, and the optional ones can be left out. The
 * hrError members are HRESULT-style failure codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.EasyConverterLib.Interop
{
    /// <summary>
    /// Dual and dispatchable means the interface can be called through its vtable or late-bound
    /// through IDispatch. FNonExtensible means the dispatch member set is fixed to the DispIds
    /// listed here.
    /// </summary>
    [ComImport, Guid("E4756D49-67A4-4C97-BA1D-73D177CB81B3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPDF2Word
    {
        /// <summary>
        /// Converts file to file. Only the two BStr paths are required arguments. Password, From
        /// and To are optional VARIANTs, so a C# caller may omit any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ConvertToWord([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object From, [In, MarshalAs(UnmanagedType.Struct), Optional] object To);

        /// <summary>
        /// Unlike ConvertToWord, this takes no output path, and its result comes back as a VARIANT
        /// boxed in an object. The concrete runtime type is chosen by the COM object, so callers
        /// must check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ConvertToWord2([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object From, [In, MarshalAs(UnmanagedType.Struct), Optional] object To);
        
        /// <summary>
        /// Has the same shape as ConvertToWord2, but the source is the InStream VARIANT rather than
        /// a path. Whatever object is passed must therefore be marshalable as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ConvertToWord3([In, MarshalAs(UnmanagedType.Struct)] object InStream, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [In, MarshalAs(UnmanagedType.Struct), Optional] object From, [In, MarshalAs(UnmanagedType.Struct), Optional] object To);
    }

    #region Enums
    #region cnvResponse
    /// <summary>
    /// This is the return type of the page-start callback, where 0 means continue and -1 means
    /// cancel.
    /// </summary>
    [Guid("9A5CF32C-450E-4758-BD5B-0F5ED6605CA7")]
    public enum cnvResponse
    {
        /// <summary>
        /// Implicitly 0, which is also default(cnvResponse), so a response that is never set reads
        /// as continue.
        /// </summary>
        CNV_CONTINUE,
        CNV_CANCEL = -1
    }
    #endregion

    #region cptBkmk
    /// <summary>
    /// Bookmark option values run 0 to 2. optBkmk repeats the same names and numbers without a
    /// Guid, so a value can be cast between the two enums unchanged.
    /// </summary>
    [Guid("ACED83CA-887B-4C01-9B60-66C805DC2BC3")]
    public enum cptBkmk
    {
        OPT_BKMK_NONE,
        OPT_BKMK_PAGE_START,
        OPT_BKMK_PDF_EXTRACT
    }
    #endregion

    #region cptOcr
    /// <summary>
    /// OCR choice with values 0 to 2, matching optOcr member for member.
    /// </summary>
    [Guid("AC0E201A-1F6C-4DA6-BCED-8AA6EEB56422")]
    public enum cptOcr
    {
        OPT_OCR_TEXT_IMAGE,
        OPT_OCR_TEXTONLY,
        OPT_OCR_IMAGEONLY
    }
    #endregion

    #region hrError
    [Guid("992F6F19-D8BC-4CA8-993E-5E14F337D7CE")]
    public enum hrError
    {
        /// <summary>
        /// unchecked is needed because 0x8004FFFF is larger than int.MaxValue. The cast keeps the
        /// bit pattern, so every member here is a negative int, as HRESULTs with the severity bit
        /// set are.
        /// </summary>
        ERROR_UNKNOWN = unchecked((int)0x8004FFFF),
        /// <summary>
        /// From here the codes run one by one from 0x80050000, so ERROR_FEATURE_NOT_ENABLED is
        /// 0x80050000 + 0x18.
        /// </summary>
        ERROR_DLL_NOTFOUND = unchecked((int)0x80050000),
        ERROR_PERMISSIONS = unchecked((int)0x80050001),
        ERROR_CREATE_OUTFILE = unchecked((int)0x80050002),
        ERROR_OPEN_INPUTFILE = unchecked((int)0x80050003),
        ERROR_INVALID_PARAM = unchecked((int)0x80050004),
        ERROR_CREATE_TMP_FILE = unchecked((int)0x80050005),
        ERROR_INTERNAL = unchecked((int)0x80050006),
        ERROR_OUT_OF_MEMORY = unchecked((int)0x80050007),
        ERROR_FILE_TIMEOUT = unchecked((int)0x80050008),
        ERROR_LOAD_LICENSE_MODULE = unchecked((int)0x80050009),
        ERROR_CHECK_LICENSE_FAILED = unchecked((int)0x8005000a),
        ERROR_INVALID_LICENSE_KEY = unchecked((int)0x8005000b),
        ERROR_LICENSE_EXPIRED = unchecked((int)0x8005000c),
        ERROR_INVALID_SETUP = unchecked((int)0x8005000d),
        ERROR_USER_CANCEL = unchecked((int)0x8005000e),
        ERROR_SAVEAS_DOC = unchecked((int)0x8005000f),
        ERROR_FILE_CONVERSION_TIMEOUT = unchecked((int)0x80050010),
        ERROR_PROCESS_GONE = unchecked((int)0x80050011),
        ERROR_OPEN_APP = unchecked((int)0x80050012),
        ERROR_SET_APP_SETTING = unchecked((int)0x80050013),
        ERROR_PASSWORD_PROTECTED = unchecked((int)0x80050014),
        ERROR_USER_MISMATCH = unchecked((int)0x80050015),
        ERROR_SET_TEMP_DATA = unchecked((int)0x80050016),
        ERROR_PAGE_TOO_LARGE = unchecked((int)0x80050017),
        ERROR_FEATURE_NOT_ENABLED = unchecked((int)0x80050018)
    }
    #endregion

    #region optBkmk
    /// <summary>
    /// Same names and values as cptBkmk but with no Guid attribute.
    /// </summary>
    public enum optBkmk
    {
        OPT_BKMK_NONE,
        OPT_BKMK_PAGE_START,
        OPT_BKMK_PDF_EXTRACT
    }
    #endregion

    #region optConversionMethod
    [Guid("FE525A34-3F08-4A15-B726-1220B863AA36")]
    public enum optConversionMethod
    {
        CNV_METHOD_DEFAULT,
        CNV_METHOD_USE_SPACES_AND_TABS,
        CNV_METHOD_USE_TEXTBOXES,
        CNV_METHOD_TEXT_FLOW
    }
    #endregion

    #region optDocumentType
    /// <summary>
    /// Numbering starts at 1, giving single column 1, multi column 2 and pleading 3.
    /// default(optDocumentType), which is 0, matches no named member.
    /// </summary>
    [Guid("E6C75D50-AF1D-4EA9-BB71-AC765F1DDAA7")]
    public enum optDocumentType
    {
        DOCTYPE_SINGLE_COLUMN = 1,
        DOCTYPE_MULTI_COLUMN,
        DOCTYPE_PLEADING
    }
    #endregion

    #region optOcr
    /// <summary>
    /// Same names and values (0 to 2) as cptOcr, without a Guid attribute.
    /// </summary>
    public enum optOcr
    {
        OPT_OCR_TEXT_IMAGE,
        OPT_OCR_TEXTONLY,
        OPT_OCR_IMAGEONLY
    }
    #endregion

    #endregion
}
