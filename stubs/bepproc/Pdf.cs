// Part of the bepproc.exe stand-in (see Program.cs): the PDF work, done for real through PDFsharp.
// Each operation is one method on a document, shared by PDFProcessor's one-shot calls and by the
// page-by-page calls of PDFProcessorHandle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;

namespace Stubs.Bepproc
{
    /// <summary>The prcResult codes the stand-in answers with.</summary>
    internal static class Result
    {
        public const int Internal = unchecked((int)0x80050000);
        public const int InvalidParam = unchecked((int)0x80050001);
        public const int InvalidPdf = unchecked((int)0x80050002);
        public const int InfileOpenFailed = unchecked((int)0x80050004);
        public const int OutfileOpenFailed = unchecked((int)0x80050005);
        public const int InvalidPassword = unchecked((int)0x80050007);
        public const int LicenseInvalid = unchecked((int)0x8005000B);
        public const int FeatureNotEnabled = unchecked((int)0x8005000D);
    }

    internal static class Pdf
    {
        private static readonly string[] NoteIcons = { "Comment", "Help", "Insert", "Key", "NewParagraph", "Note", "Paragraph" };
        private static readonly string[] StampIcons = { "Approved", "AsIs", "Confidential", "Departmental", "Draft", "Experimental", "Expired", "Final", "ForComment", "ForPublicRelease", "NotApproved", "NotForPublicRelease", "Sold", "TopSecret" };

        // -------------------- reading and writing --------------------

        public static byte[] Read(string path)
        {
            try
            {
                return File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                throw new Failure(Result.InfileOpenFailed);
            }
        }

        /// <summary>
        /// Opens a document: Modify to change it in place, Import to read it or take its pages. A
        /// password the document needs and was not given is PRC_R_INVALID_PASSWORD.
        /// </summary>
        public static PdfDocument Open(byte[] data, string password, PdfDocumentOpenMode mode)
        {
            bool passwordNeeded;
            return PdfFile.Open(data, password, mode, out passwordNeeded) ?? throw new Failure(passwordNeeded ? Result.InvalidPassword : Result.InvalidPdf);
        }

        public static PdfDocument Open(string path, string password, PdfDocumentOpenMode mode)
        {
            return Open(Read(path), password, mode);
        }

        public static byte[] Bytes(PdfDocument document, bool optimize)
        {
            if (optimize)
            {
                document.Options.CompressContentStreams = true;
                document.Options.NoCompression = false;
                document.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
            }
            var stream = new MemoryStream();
            document.Save(stream, false);
            return stream.ToArray();
        }

        public static void Save(PdfDocument document, string path, bool optimize)
        {
            byte[] data = Bytes(document, optimize);
            try
            {
                File.WriteAllBytes(path, data);
            }
            catch (Exception)
            {
                throw new Failure(Result.OutfileOpenFailed);
            }
        }

        // -------------------- pages --------------------

        /// <summary>Pages From to To, counted from 1; a page outside the document is PRC_R_INVALID_PARAM.</summary>
        public static PdfPage[] Pages(PdfDocument document, int from, int to)
        {
            if (from < 1 || to > document.PageCount || from > to)
            {
                throw new Failure(Result.InvalidParam);
            }
            return Enumerable.Range(from - 1, to - from + 1).Select(i => document.Pages[i]).ToArray();
        }

        public static PdfPage Page(PdfDocument document, int page)
        {
            return Pages(document, page, page)[0];
        }

        /// <summary>A new document holding the given pages of documents opened for import, in order.</summary>
        public static PdfDocument Assemble(IEnumerable<PdfPage> pages)
        {
            var result = new PdfDocument();
            foreach (PdfPage page in pages)
            {
                result.AddPage(page);
            }
            return result;
        }

        public static PdfDocument Merge(IEnumerable<PdfDocument> documents)
        {
            return Assemble(documents.SelectMany(d => d.Pages.Cast<PdfPage>()));
        }

        public static PdfDocument Extract(PdfDocument document, int from, int to)
        {
            return Assemble(Pages(document, from, to));
        }

        public static void Delete(PdfDocument document, int from, int to)
        {
            PdfPage[] pages = Pages(document, from, to);
            if (pages.Length == document.PageCount)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in pages)
            {
                document.Pages.Remove(page);
            }
        }

        /// <summary>The pages in the order given, as "3,1,2" or with ranges such as "4-2,1".</summary>
        public static PdfDocument Reorder(PdfDocument document, string order)
        {
            var pages = new List<PdfPage>();
            foreach (string part in (order ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = part.Split('-');
                int first, last;
                if (ends.Length > 2 || !int.TryParse(ends[0], out first) || !int.TryParse(ends[ends.Length - 1], out last))
                {
                    throw new Failure(Result.InvalidParam);
                }
                for (int i = first; ; i += Math.Sign(last - first))
                {
                    pages.Add(Page(document, i));
                    if (i == last) break;
                }
            }
            if (pages.Count == 0)
            {
                throw new Failure(Result.InvalidParam);
            }
            return Assemble(pages);
        }

        /// <summary>Turns the pages clockwise by rotation quarter turns (prcPageRotation).</summary>
        public static void Rotate(PdfDocument document, int from, int to, int rotation)
        {
            if (rotation < 0 || rotation > 3)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in Pages(document, from, to))
            {
                page.Rotate = (page.Rotate + 90 * rotation) % 360;
            }
        }

        public static int Rotation(PdfDocument document, int page)
        {
            return (Page(document, page).Rotate % 360 + 360) % 360 / 90;
        }

        /// <summary>The visible box of a page: its CropBox where it has one, else its MediaBox.</summary>
        private static PdfRectangle Box(PdfPage page)
        {
            return page.Elements.ContainsKey("/CropBox") ? page.CropBox : page.MediaBox;
        }

        public static void Size(PdfDocument document, int page, out double width, out double height)
        {
            PdfRectangle box = Box(Page(document, page));
            width = box.Width;
            height = box.Height;
        }

        /// <summary>
        /// Page coordinates, in points from the page's top left corner, as a PDF rectangle.
        /// </summary>
        private static PdfRectangle Rect(PdfPage page, double left, double top, double right, double bottom)
        {
            PdfRectangle media = page.MediaBox;
            if (right <= left || bottom <= top)
            {
                throw new Failure(Result.InvalidParam);
            }
            return new PdfRectangle(new XPoint(media.X1 + left, media.Y2 - bottom), new XPoint(media.X1 + right, media.Y2 - top));
        }

        /// <summary>Crops the pages to the rectangle Left, Top, Right, Bottom.</summary>
        public static void Crop(PdfDocument document, int from, int to, double left, double top, double right, double bottom)
        {
            foreach (PdfPage page in Pages(document, from, to))
            {
                page.CropBox = Rect(page, left, top, right, bottom);
            }
        }

        /// <summary>
        /// Adds the margins Left, Top, Right and Bottom around the pages; with cropContents the
        /// margins go around the visible box, so what lay outside it is cropped away.
        /// </summary>
        public static void Expand(PdfDocument document, int from, int to, double left, double top, double right, double bottom, bool cropContents)
        {
            if (left < 0 || top < 0 || right < 0 || bottom < 0)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in Pages(document, from, to))
            {
                PdfRectangle box = cropContents ? Box(page) : page.MediaBox;
                page.MediaBox = new PdfRectangle(new XPoint(box.X1 - left, box.Y1 - bottom), new XPoint(box.X2 + right, box.Y2 + top));
                page.Elements.Remove("/CropBox");
            }
        }

        // -------------------- document --------------------

        public static void Version(PdfDocument document, out int major, out int minor)
        {
            major = document.Version / 10;
            minor = document.Version % 10;
        }

        /// <summary>Whether the file is encrypted, and whether opening it takes a password.</summary>
        public static void Security(byte[] data, out bool encrypted, out bool userPassword)
        {
            userPassword = false;
            try
            {
                encrypted = IsEncrypted(Open(data, "", PdfDocumentOpenMode.Import));
            }
            catch (Failure failure) when (failure.Code == Result.InvalidPassword)
            {
                encrypted = userPassword = true;
            }
        }

        /// <summary>
        /// Whether the file the document was read from is encrypted. PDFsharp decrypts what it reads,
        /// so SecuritySettings.IsEncrypted answers false, but it keeps the file's /Encrypt entries.
        /// </summary>
        public static bool IsEncrypted(PdfDocument document)
        {
            return document.SecurityHandler.Elements.ContainsKey("/Filter");
        }

        public static string[] Info(PdfDocument document)
        {
            PdfDocumentInformation info = document.Info;
            return new[] { info.Title, info.Author, info.Subject, info.Keywords, info.Creator, info.Producer };
        }

        public static void SetInfo(PdfDocument document, string title, string author, string subject, string keywords, string creator)
        {
            document.Info.Title = title;
            document.Info.Author = author;
            document.Info.Subject = subject;
            document.Info.Keywords = keywords;
            document.Info.Creator = creator;
        }

        /// <summary>
        /// Encrypts with RC4, 40 or 128 bits (prcSecEncryption); each permission is 0 for full, 1
        /// for none and 2 for its partial grade (prcSec...Perm; accessibility extraction counts as none).
        /// </summary>
        public static void Encrypt(PdfDocument document, string userPassword, string ownerPassword, int encryption, int annotation, int extraction, int modification, int printing)
        {
            if (new[] { annotation, extraction, modification, printing }.Any(p => p < 0 || p > 2) || encryption < 0 || encryption > 1)
            {
                throw new Failure(Result.InvalidParam);
            }
            var settings = document.SecuritySettings;
            settings.UserPassword = userPassword;
            settings.OwnerPassword = ownerPassword;
            settings.PermitAnnotations = annotation == 0;
            settings.PermitFormsFill = annotation != 1;
            settings.PermitExtractContent = extraction == 0;
            settings.PermitModifyDocument = modification == 0;
            settings.PermitAssembleDocument = modification != 1;
            settings.PermitPrint = printing != 1;
            settings.PermitFullQualityPrint = printing == 0;
            if (encryption == 0)
            {
                document.SecurityHandler.SetEncryptionToV1();
            }
            else
            {
                document.SecurityHandler.SetEncryptionToV2With128Bits();
            }
        }

        public static void Decrypt(PdfDocument document)
        {
            document.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
        }

        public static bool IsPortfolio(PdfDocument document)
        {
            return document.Internals.Catalog.Elements.ContainsKey("/Collection");
        }

        public static bool IsXFA(PdfDocument document)
        {
            PdfDictionary form = document.Internals.Catalog.Elements.GetDictionary("/AcroForm");
            return form != null && form.Elements.ContainsKey("/XFA");
        }

        // -------------------- bookmarks --------------------

        /// <summary>
        /// Appends a bookmark to the page at the given depth: 0 is the top level, each further
        /// level goes under the last bookmark of the level above.
        /// </summary>
        public static void AppendBookmark(PdfDocument document, string title, int depth, int page, int zoom, bool expanded)
        {
            PdfOutlineCollection outlines = document.Outlines;
            for (int level = 0; level < depth; level++)
            {
                if (outlines.Count == 0)
                {
                    throw new Failure(Result.InvalidParam);
                }
                outlines = outlines[outlines.Count - 1].Outlines;
            }
            if (depth < 0 || zoom < 0 || zoom > 4)
            {
                throw new Failure(Result.InvalidParam);
            }
            PdfOutline outline = outlines.Add(title, Page(document, page), expanded);
            outline.PageDestinationType = new[] { PdfPageDestinationType.Xyz, PdfPageDestinationType.Fit, PdfPageDestinationType.FitV, PdfPageDestinationType.FitH, PdfPageDestinationType.Xyz }[zoom];
        }

        public static void DeleteBookmarks(PdfDocument document)
        {
            document.Outlines.Clear();
            document.Internals.Catalog.Elements.Remove("/Outlines");
        }

        /// <summary>The bookmarks as an HTML page: nested lists of title and page number.</summary>
        public static string Bookmarks(PdfDocument document)
        {
            var html = new StringBuilder("<html><body>");
            List(document, document.Outlines, html);
            return html.Append("</body></html>").ToString();
        }

        private static void List(PdfDocument document, PdfOutlineCollection outlines, StringBuilder html)
        {
            if (outlines.Count == 0)
            {
                return;
            }
            html.Append("<ul>");
            foreach (PdfOutline outline in outlines)
            {
                int page = Enumerable.Range(0, document.PageCount).FirstOrDefault(i => document.Pages[i] == outline.DestinationPage) + 1;
                html.Append("<li>").Append(WebUtility.HtmlEncode(outline.Title)).Append(" (page ").Append(page).Append(')');
                List(document, outline.Outlines, html);
                html.Append("</li>");
            }
            html.Append("</ul>");
        }

        // -------------------- annotations --------------------

        private static XColor Color(uint color)
        {
            return XColor.FromArgb((int)(color >> 16) & 0xFF, (int)(color >> 8) & 0xFF, (int)color & 0xFF);
        }

        /// <summary>
        /// Adds a link to the web address on each page, with the border of prcAnnotBorderStyle:
        /// invisible, then solid, dashed and underlined, each thin, medium or thick.
        /// </summary>
        public static void AddHyperlink(PdfDocument document, int from, int to, double left, double top, double right, double bottom, string url, int style, uint color)
        {
            if (style < 0 || style > 9)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in Pages(document, from, to))
            {
                var action = new PdfDictionary(document);
                action.Elements.SetName("/S", "/URI");
                action.Elements.SetString("/URI", url);
                var border = new PdfDictionary(document);
                border.Elements.SetInteger("/W", style == 0 ? 0 : (style - 1) % 3 + 1);
                border.Elements.SetName("/S", style <= 3 ? "/S" : style <= 6 ? "/D" : "/U");
                var link = new PdfDictionary(document);
                link.Elements.SetName("/Type", "/Annot");
                link.Elements.SetName("/Subtype", "/Link");
                link.Elements["/Rect"] = Rect(page, left, top, right, bottom);
                link.Elements["/A"] = action;
                link.Elements["/BS"] = border;
                link.Elements["/C"] = new PdfArray(document, new PdfReal((color >> 16 & 0xFF) / 255.0), new PdfReal((color >> 8 & 0xFF) / 255.0), new PdfReal((color & 0xFF) / 255.0));
                document.Internals.AddObject(link);
                PdfArray annotations = page.Elements.GetArray("/Annots");
                if (annotations == null)
                {
                    page.Elements["/Annots"] = annotations = new PdfArray(document);
                }
                annotations.Elements.Add(link.Reference);
            }
        }

        /// <summary>The web links of all pages as an HTML page, each with its page number.</summary>
        public static string Hyperlinks(PdfDocument document)
        {
            var html = new StringBuilder("<html><body><ul>");
            for (int i = 0; i < document.PageCount; i++)
            {
                PdfArray annotations = document.Pages[i].Elements.GetArray("/Annots");
                for (int j = 0; annotations != null && j < annotations.Elements.Count; j++)
                {
                    PdfDictionary annotation = annotations.Elements.GetDictionary(j);
                    PdfDictionary action = annotation?.Elements.GetDictionary("/A");
                    if (annotation?.Elements.GetName("/Subtype") == "/Link" && action != null && action.Elements.ContainsKey("/URI"))
                    {
                        string url = WebUtility.HtmlEncode(action.Elements.GetString("/URI"));
                        html.Append("<li><a href=\"").Append(url).Append("\">").Append(url).Append("</a> (page ").Append(i + 1).Append(")</li>");
                    }
                }
            }
            return html.Append("</ul></body></html>").ToString();
        }

        private static void Describe(PdfAnnotation annotation, string text, string author, string subject, string icon, uint color)
        {
            annotation.Contents = text;
            annotation.Title = author;
            annotation.Subject = subject;
            annotation.Color = Color(color);
            annotation.Elements.SetName("/Name", "/" + icon);
        }

        /// <summary>A note with the icon of prcNoteIcon at Left, Top on each page.</summary>
        public static void AddNote(PdfDocument document, int from, int to, double left, double top, string text, string author, string subject, int icon, uint color, bool opened)
        {
            if (icon < 0 || icon >= NoteIcons.Length)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in Pages(document, from, to))
            {
                var note = new PdfTextAnnotation(document) { Rectangle = Rect(page, left, top, left + 20, top + 20), Open = opened };
                Describe(note, text, author, subject, NoteIcons[icon], color);
                page.Annotations.Add(note);
            }
        }

        /// <summary>A rubber stamp with the icon of prcStampIcon in the rectangle on each page.</summary>
        public static void AddRubberStamp(PdfDocument document, int from, int to, double left, double top, double right, double bottom, string text, string author, string subject, int icon, uint color)
        {
            if (icon < 0 || icon >= StampIcons.Length)
            {
                throw new Failure(Result.InvalidParam);
            }
            foreach (PdfPage page in Pages(document, from, to))
            {
                var stamp = new PdfRubberStampAnnotation(document) { Rectangle = Rect(page, left, top, right, bottom) };
                Describe(stamp, text, author, subject, StampIcons[icon], color);
                page.Annotations.Add(stamp);
            }
        }
    }
}
