/*
 * Job kinds numbered 0 to 8. PRN_PRNJOB_NONE is 0, and the other members follow alphabetical
 * order, with GENERIC at 2.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("2D3FE164-B683-4E6C-ADA7-4FF84DD26B76")]
    public enum prnPrintJobType
    {
        PRN_PRNJOB_NONE = 0,
        PRN_PRNJOB_EXCEL = 1,
        PRN_PRNJOB_GENERIC = 2,
        PRN_PRNJOB_IE = 3,
        PRN_PRNJOB_IMAGE = 4,
        PRN_PRNJOB_PPT = 5,
        PRN_PRNJOB_PUB = 6,
        PRN_PRNJOB_VISIO = 7,
        PRN_PRNJOB_WORD = 8,
    }
}
