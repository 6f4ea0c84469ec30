/*
 * Status codes from the helper. ExecuteRemote casts any non-zero 32-bit status to this enum and
 * throws it inside PDF2ExcelException. Each value has its high bit set, so it is written as an
 * unchecked cast of a hex literal into a signed int.
 */
namespace TORMENEX.easyConverter.Excel
{
    public enum hrError : int
    {
        /// <summary>
        /// Sits just below the 0x80050000 block. The parameterless PDF2ExcelException constructor
        /// sets this code, and ErrorCodeToMessage gives its text as the default.
        /// </summary>
        ERROR_UNKNOWN = unchecked((int)0x8004FFFF),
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
        ERROR_FEATURE_NOT_ENABLED = unchecked((int)0x80050018),
        /// <summary>
        /// WARNING_ members share the same numbering as the errors, but ErrorCodeToMessage has no
        /// case for them.
        /// </summary>
        WARNING_JBIG2_IMAGES_SKIPPED = unchecked((int)0x80050019),
        ERROR_INSUFFICIENT_LOCAL_CREDITS = unchecked((int)0x8005001a),
        WARNING_MINUSCULE_FONTS_SKIPPED = unchecked((int)0x8005001b),
    }
}
