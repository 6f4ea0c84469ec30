/*
 * Printer result codes with PRN_PR_SUCCESS at 0 and every failure negative.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("05E73E80-250C-4964-9E0C-31904851316C")]
    public enum prnPrinterResult
    {
        /// <summary>
        /// Failures sit in blocks starting 16 apart, at -1, -17 and -33, so the numbers skip from
        /// -6 to -17 and from -22 to -33.
        /// </summary>
        PRN_PR_UNKNOWN = -1,
        PRN_PR_CANCELED = -2,
        PRN_PR_NO_OWNER = -3,
        PRN_PR_NO_FILENAME = -4,
        PRN_PR_INVALID_FILENAME = -5,
        PRN_PR_OUT_OF_MEMORY = -6,
        PRN_PR_INVALID_COMPONENTS = -17,
        PRN_PR_INVALID_LICENSE = -18,
        PRN_PR_CREATE_OUTFILE = -19,
        PRN_PR_INVALID_PDF_OUTPUT = -20,
        PRN_PR_SIG_FAILED = -21,
        PRN_PR_NO_SIG_PASSWD = -22,
        PRN_PR_INVALID_SIG_PASSWD = -33,
        PRN_PR_INVALID_SIG_IDFILE = -34,
        PRN_PR_LICENSE_EXPIRED = -35,
        PRN_PR_FEATURE_NOT_ENABLED = -36,
        PRN_PR_SUCCESS = 0,
    }
}
