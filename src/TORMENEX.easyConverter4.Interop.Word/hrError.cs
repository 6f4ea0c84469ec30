/*
 * Lists the converter's result codes as negative, consecutive integers, each one greater than the
 * one before. Two WARNING_ members sit among the errors, so a negative value alone does not tell a
 * failure from a warning; compare against specific members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Defines return values from conversion API.
/// </summary>
[Guid("BFB15461-F26B-4A41-BD08-3784B92F815F")]
public enum hrError
{
    /// <summary>
    /// This is the lowest value: ERROR_DLL_NOTFOUND is this plus 1, each later member adds 1, and
    /// WARNING_MINUSCULE_FONTS_SKIPPED ends 28 above it.
    /// </summary>
    ERROR_UNKNOWN = -2147155969,
    ERROR_DLL_NOTFOUND = -2147155968,
    ERROR_PERMISSIONS = -2147155967,
    ERROR_CREATE_OUTFILE = -2147155966,
    ERROR_OPEN_INPUTFILE = -2147155965,
    ERROR_INVALID_PARAM = -2147155964,
    ERROR_CREATE_TMP_FILE = -2147155963,
    ERROR_INTERNAL = -2147155962,
    ERROR_OUT_OF_MEMORY = -2147155961,
    ERROR_FILE_TIMEOUT = -2147155960,
    ERROR_LOAD_LICENSE_MODULE = -2147155959,
    ERROR_CHECK_LICENSE_FAILED = -2147155958,
    ERROR_INVALID_LICENSE_KEY = -2147155957,
    ERROR_LICENSE_EXPIRED = -2147155956,
    ERROR_INVALID_SETUP = -2147155955,
    ERROR_USER_CANCEL = -2147155954,
    ERROR_SAVEAS_DOC = -2147155953,
    ERROR_FILE_CONVERSION_TIMEOUT = -2147155952,
    ERROR_PROCESS_GONE = -2147155951,
    ERROR_OPEN_APP = -2147155950,
    ERROR_SET_APP_SETTING = -2147155949,
    ERROR_PASSWORD_PROTECTED = -2147155948,
    ERROR_USER_MISMATCH = -2147155947,
    ERROR_SET_TEMP_DATA = -2147155946,
    ERROR_PAGE_TOO_LARGE = -2147155945,
    ERROR_FEATURE_NOT_ENABLED = -2147155944,
    WARNING_JBIG2_IMAGES_SKIPPED = -2147155943,
    ERROR_INSUFFICIENT_LOCAL_CREDITS = -2147155942,
    WARNING_MINUSCULE_FONTS_SKIPPED = -2147155941
}
