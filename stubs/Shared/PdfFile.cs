// Part of the stand-ins in stubs/ (see README): opening a PDF through PDFsharp, for both helpers.
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Stubs
{
    internal static class PdfFile
    {
        /// <summary>
        /// Opens a document: Modify to change it in place, Import to read it or take its pages.
        /// Null when it can't be opened; passwordNeeded then tells whether it takes a password that
        /// was not given.
        /// </summary>
        public static PdfDocument Open(byte[] data, string password, PdfDocumentOpenMode mode, out bool passwordNeeded)
        {
            bool asked = false;
            PdfDocument document = null;
            try
            {
                document = PdfReader.Open(new MemoryStream(data), password ?? "", mode, args => { asked = true; args.Abort = true; }, null);
            }
            catch (Exception)
            {
            }
            passwordNeeded = asked;
            return document;
        }
    }
}
