/*
 * User groups numbered 0 to 4, with UNKNOWN at 0, then GUESTS through ADMINISTRATORS in ascending
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("44F907A5-60EF-45BA-A9EF-D418BC35C5C8")]
    public enum prnUserGroup
    {
        PRN_GROUP_UNKNOWN = 0,
        PRN_GROUP_GUESTS = 1,
        PRN_GROUP_USERS = 2,
        PRN_GROUP_POWER_USERS = 3,
        PRN_GROUP_ADMINISTRATORS = 4,
    }
}
