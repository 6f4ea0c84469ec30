/*
 * Image compression choices; JPEG is 0, so an unset field of this type holds it.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("ED4906C1-8597-42B3-BEDF-5FF9C7F6F881")]
    public enum prnImageCompression
    {
        PRN_IMAGE_COMPRESS_JPEG = 0,
        PRN_IMAGE_COMPRESS_ZIP = 1,
        PRN_IMAGE_COMPRESS_JPEG2K = 2,
    }
}
