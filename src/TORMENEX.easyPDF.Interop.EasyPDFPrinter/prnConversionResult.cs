/*
 * Lists conversion outcome codes, with PRN_CR_SUCCESS at 0 and every other member negative, so a
 * result below zero signals failure.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("E2441DE6-FE55-4568-A477-27D8406CEDCD")]
    public enum prnConversionResult
    {
        /// <summary>
        /// The codes come in blocks whose first members sit 16 apart: -1, -17, -33, -49, -65 and
        /// -81. In several blocks a base code is followed by _INIT and _PRINT variants, for example
        /// CANCELED -20, CANCELED_INIT -21 and CANCELED_PRINT -22.
        /// </summary>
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
        PRN_CR_OPEN_APP = -36,
        PRN_CR_OPEN_DOC = -37,
        PRN_CR_SET_PRINTER = -38,
        PRN_CR_SET_TEMP_DATA = -49,
        PRN_CR_SET_APP_SETTING = -50,
        PRN_CR_SET_DOC_SETTING = -51,
        PRN_CR_EXEC_MACRO = -52,
        PRN_CR_PASSWORD_PROTECTED = -53,
        PRN_CR_OUT_OF_MEMORY = -54,
        PRN_CR_NO_FILE_ASSOCIATION = -65,
        PRN_CR_ADDIN_UNKNOWN = -66,
        PRN_CR_ADDIN_NOT_FOUND = -67,
        PRN_CR_ADDIN_CONNECT = -68,
        PRN_CR_ADDIN_EXEC = -69,
        PRN_CR_ADDIN_TIMEOUT = -70,
        PRN_CR_QUQUE_WAIT_TIMEOUT = -81,
        PRN_CR_USER_MISMATCH = -82,
        PRN_CR_SUCCESS = 0,
    }
}
