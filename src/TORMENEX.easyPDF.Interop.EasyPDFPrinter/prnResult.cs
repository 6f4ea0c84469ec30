/*
 * Result codes numbered consecutively from -2147155969 to -2147155953, one per member in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("743E82B4-E4C1-4F23-A649-F8D52E06E384")]
    public enum prnResult
    {
        /// <summary>
        /// Every value is negative, the form COM uses for failure HRESULTs, and none is zero, so no
        /// member means success. For example, PRN_R_INVALID_PARAM is two above PRN_R_UNKNOWN.
        /// </summary>
        PRN_R_UNKNOWN = -2147155969,
        PRN_R_INTERNAL = -2147155968,
        PRN_R_INVALID_PARAM = -2147155967,
        PRN_R_SETUP_INVALID = -2147155966,
        PRN_R_LICENSE_INVALID = -2147155965,
        PRN_R_LICENSE_EXPIRED = -2147155964,
        PRN_R_PRINTER_ACCESS_DENIED = -2147155963,
        PRN_R_PRINTER_NOT_FOUND = -2147155962,
        PRN_R_CANCELED = -2147155961,
        PRN_R_USER_CANCELED = -2147155960,
        PRN_R_OUT_OF_MEMORY = -2147155959,
        PRN_R_CONVERSION_FAILED = -2147155958,
        PRN_R_OPEN_INFILE = -2147155957,
        PRN_R_CREATE_OUTFILE = -2147155956,
        PRN_R_CREATE_TEMPFILE = -2147155955,
        PRN_R_REGISTRY_ACCESS_DENIED = -2147155954,
        PRN_R_FEATURE_NOT_ENABLED = -2147155953,
    }
}
