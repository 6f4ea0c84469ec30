// Part of the bepproc.exe stand-in (see Program.cs): the document opened by OpenFile or OpenMem,
// which PDFProcessorHandle's calls (interface 1, members 1 to 54) act on page by page.
using PdfSharp.Pdf;

namespace Stubs.Bepproc
{
    internal sealed class Handle
    {
        public const int Close = 1, CloseMem = 2, OptimizeBeforeClose = 3, ExtractAllBookmarks = 5, ExtractAllHyperlinks = 6,
            GetDocumentInfo = 7, GetPageCount = 8, GetPageRotation = 9, GetPageSize = 10, AddHyperlink = 17, AddNote = 18,
            AddRubberStamp = 19, AppendBookmark = 21, DeleteAllBookmarks = 22, SetDocumentInfo = 23, RotatePages = 25,
            CloseEncrypt = 26, CloseDecrypt = 27, CloseMemEncrypt = 28, CloseMemDecrypt = 29, CropPages = 33,
            IgnoreMinorPdfFlaws = 35, ImageResolution = 36, CompatibilityWithBuild = 37, GetVersionNumber = 39,
            IsEncrypted = 40, IsPortfolio = 41, OptimizeBeforeCloseFlags = 46, IsXFA = 49, ExpandPages = 54,
            // Not one of PDFProcessorHandle's members: DeletePages of a one-shot call, which reads its
            // range as RotatePages does.
            DeletePages = -3;

        private PdfDocument document;
        private readonly string output;
        /// <summary>
        /// Only optimizeBeforeClose changes what is saved; the other settings are echoed back when
        /// read and nothing else here uses them.
        /// </summary>
        private bool optimizeBeforeClose, ignoreMinorPdfFlaws;
        private double imageResolution;
        private int compatibilityWithBuild, optimizeBeforeCloseFlags;

        public Handle(PdfDocument document, string output, bool ignoreMinorPdfFlaws, double imageResolution, int compatibilityWithBuild)
        {
            this.document = document;
            this.output = output;
            this.ignoreMinorPdfFlaws = ignoreMinorPdfFlaws;
            this.imageResolution = imageResolution;
            this.compatibilityWithBuild = compatibilityWithBuild;
        }

        /// <summary>
        /// The calls that change the document, with their arguments as PDFProcessorHandle sends
        /// them (the one-shot calls send the same after their file names). False for any other.
        /// </summary>
        public static bool Edit(PdfDocument document, int member, Frame frame)
        {
            switch (member)
            {
                case DeletePages:
                    Pdf.Delete(document, frame.Int(), frame.Int());
                    return true;
                case RotatePages:
                    Pdf.Rotate(document, frame.Int(), frame.Int(), frame.Int());
                    return true;
                case SetDocumentInfo:
                    Pdf.SetInfo(document, frame.String(), frame.String(), frame.String(), frame.String(), frame.String());
                    return true;
                case CloseEncrypt:
                    Pdf.Encrypt(document, frame.String(), frame.String(), frame.Int(), frame.Int(), frame.Int(), frame.Int(), frame.Int());
                    return true;
                case AddHyperlink:
                    Pdf.AddHyperlink(document, frame.Int(), frame.Int(), frame.Double(), frame.Double(), frame.Double(), frame.Double(), frame.String(), frame.Int(), frame.UInt());
                    return true;
                case AddNote:
                    Pdf.AddNote(document, frame.Int(), frame.Int(), frame.Double(), frame.Double(), frame.String(), frame.String(), frame.String(), frame.Int(), frame.UInt(), frame.Bool());
                    return true;
                case AddRubberStamp:
                    Pdf.AddRubberStamp(document, frame.Int(), frame.Int(), frame.Double(), frame.Double(), frame.Double(), frame.Double(), frame.String(), frame.String(), frame.String(), frame.Int(), frame.UInt());
                    return true;
                case AppendBookmark:
                    Pdf.AppendBookmark(document, frame.String(), frame.Int(), frame.Int(), frame.Int(), frame.Bool());
                    return true;
                case DeleteAllBookmarks:
                    Pdf.DeleteBookmarks(document);
                    return true;
                case CropPages:
                    Pdf.Crop(document, frame.Int(), frame.Int(), frame.Double(), frame.Double(), frame.Double(), frame.Double());
                    return true;
                case ExpandPages:
                    Pdf.Expand(document, frame.Int(), frame.Int(), frame.Double(), frame.Double(), frame.Double(), frame.Double(), frame.Bool());
                    return true;
            }
            return false;
        }

        public Reply Answer(uint function, int member, Frame frame)
        {
            if (document == null)
            {
                throw new Failure(Result.InvalidParam);
            }
            Reply ok = Reply.Return(0);
            if (function != Pipe.FuncCallMethod)
            {
                return Property(function == Pipe.FuncSetProperty, member, frame);
            }
            switch (member)
            {
                case Close:
                case CloseEncrypt:
                case CloseDecrypt:
                case CloseMem:
                case CloseMemEncrypt:
                case CloseMemDecrypt:
                    if (member == CloseEncrypt || member == CloseMemEncrypt)
                    {
                        Edit(document, CloseEncrypt, frame);
                    }
                    else if (member == CloseDecrypt || member == CloseMemDecrypt)
                    {
                        Pdf.Decrypt(document);
                    }
                    PdfDocument closed = document;
                    document = null;
                    if (member == Close || member == CloseEncrypt || member == CloseDecrypt)
                    {
                        Pdf.Save(closed, output, optimizeBeforeClose);
                        return ok;
                    }
                    return ok.Add(Pdf.Bytes(closed, optimizeBeforeClose));
            }
            return Query(document, member, frame) ?? (Edit(document, member, frame) ? ok : throw new Failure(Result.FeatureNotEnabled));
        }

        /// <summary>
        /// The calls that read the document, with their arguments as PDFProcessorHandle sends them
        /// (the one-shot calls send the same after their file name and password). Null for any other.
        /// </summary>
        public static Reply Query(PdfDocument document, int member, Frame frame)
        {
            Reply ok = Reply.Return(0);
            switch (member)
            {
                case ExtractAllBookmarks:
                    return ok.Add(Pdf.Bookmarks(document));
                case ExtractAllHyperlinks:
                    return ok.Add(Pdf.Hyperlinks(document));
                case GetDocumentInfo:
                    foreach (string value in Pdf.Info(document))
                    {
                        ok.Add(value);
                    }
                    return ok;
                case GetPageCount:
                    return ok.Add(document.PageCount);
                case GetPageRotation:
                    return ok.Add(Pdf.Rotation(document, frame.Int()));
                case GetPageSize:
                    {
                        double width, height;
                        Pdf.Size(document, frame.Int(), out width, out height);
                        return ok.Add(width).Add(height);
                    }
                case GetVersionNumber:
                    {
                        int major, minor;
                        Pdf.Version(document, out major, out minor);
                        return ok.Add(major).Add(minor);
                    }
                case IsEncrypted:
                    return ok.Add(Pdf.IsEncrypted(document));
                case IsPortfolio:
                    return ok.Add(Pdf.IsPortfolio(document));
                case IsXFA:
                    return ok.Add(Pdf.IsXFA(document));
            }
            return null;
        }

        /// <summary>The handle's properties: kept for the document, read back as they were set.</summary>
        private Reply Property(bool set, int member, Frame frame)
        {
            Reply ok = Reply.Return(0);
            switch (member)
            {
                case OptimizeBeforeClose:
                    return set ? Set(ref optimizeBeforeClose, frame.Bool()) : ok.Add(optimizeBeforeClose);
                case IgnoreMinorPdfFlaws:
                    return set ? Set(ref ignoreMinorPdfFlaws, frame.Bool()) : ok.Add(ignoreMinorPdfFlaws);
                case ImageResolution:
                    return set ? Set(ref imageResolution, frame.Double()) : ok.Add(imageResolution);
                case CompatibilityWithBuild:
                    return set ? Set(ref compatibilityWithBuild, frame.Int()) : ok.Add(compatibilityWithBuild);
                case OptimizeBeforeCloseFlags:
                    return set ? Set(ref optimizeBeforeCloseFlags, frame.Int()) : ok.Add(optimizeBeforeCloseFlags);
            }
            throw new Failure(Result.FeatureNotEnabled);
        }

        private static Reply Set<T>(ref T field, T value)
        {
            field = value;
            return Reply.Return(0);
        }
    }
}
