/*
 * Tests PDFProcessor's document-wide calls: page count, version, encryption tests, document info,
 * encryption and decryption, bookmarks and annotations. Each test writes inputs with PDFsharp,
 * runs one or more processor calls that write new files, and reads the results back through the
 * processor and through PDFsharp. Outputs chain: a later call often takes an earlier call's output
 * as its input.
 */
using System;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>PDFProcessor's one-shot calls on a document as a whole, each starting the bepproc stand-in.</summary>
    public class PDFProcessorDocumentTests
    {
        private readonly string folder = Helpers.NewFolder();
        private readonly PDFProcessor processor = Helpers.Processor();

        private string Out(string name)
        {
            // The same name gives the same path, which lets later calls read earlier outputs.
            return Path.Combine(folder, name + ".pdf");
        }

        [Fact]
        public void ReadsPageCountVersionAndEncryption()
        {
            string input = Helpers.MakePdf(folder, "in", 300, 300, 300);
            Assert.Equal(3, processor.GetPageCount(input, ""));
            processor.GetVersionNumber(input, out int major, out int minor);
            // Versions compare in PDFsharp's two-digit form: major 1 and minor 4 give 14.
            Assert.Equal(Helpers.Read(input).Version, major * 10 + minor);
            Assert.False(processor.IsEncrypted(input));
            Assert.False(processor.HasPassword(input));
            Assert.False(processor.HasUserPassword(input));
        }

        [Fact]
        public void WritesAndReadsDocumentInfo()
        {
            processor.SetDocumentInfo(Helpers.MakePdf(folder, "in", 300), Out("info"), "Title", "Author", "Subject", "Keywords", "Creator");
            processor.GetDocumentInfo(Out("info"), "", out string title, out string author, out string subject, out string keywords, out string creator, out string producer);
            Assert.Equal(new[] { "Title", "Author", "Subject", "Keywords", "Creator" }, new[] { title, author, subject, keywords, creator });
            Assert.Equal(Helpers.Read(Out("info")).Info.Producer, producer);
        }

        [Fact]
        public void EncryptsThenDecrypts()
        {
            // 128-bit encryption with both passwords: no annotation or modification rights, full
            // extraction and low-resolution printing.
            processor.Encrypt(Helpers.MakePdf(folder, "in", 300, 300), Out("locked"), "user", "owner", prcSecEncryption.PRC_SEC_ENCRYPT_128BITS,
                prcSecAnnotationPerm.PRC_SEC_ANNOT_PERM_NONE, prcSecExtractionPerm.PRC_SEC_EXTR_PERM_FULL, prcSecModificationPerm.PRC_SEC_MODIFY_PERM_NONE, prcSecPrintingPerm.PRC_SEC_PRINT_PERM_LOWRES);
            Assert.True(processor.IsEncrypted(Out("locked")));
            Assert.True(processor.HasUserPassword(Out("locked")));
            // The user password is enough to count pages.
            Assert.Equal(2, processor.GetPageCount(Out("locked"), "user"));
            Assert.False(Helpers.Read(Out("locked"), "user").SecuritySettings.PermitAnnotations);
            // The handle opened with the owner password still reports the document as encrypted.
            using (PDFProcessorHandle handle = processor.OpenFile(Out("locked"), Out("out"), "owner"))
            {
                Assert.True(handle.IsEncrypted());
            }

            processor.Decrypt(Out("locked"), Out("open"), "owner");
            Assert.False(processor.IsEncrypted(Out("open")));
            Assert.Equal(2, Helpers.Read(Out("open")).PageCount);
        }

        [Fact]
        public void FindsEncryptionThatOnlyAnOwnerPasswordSets()
        {
            // The user password is empty, so only the owner password protects the file.
            processor.Encrypt(Helpers.MakePdf(folder, "in", 300), Out("owner"), "", "owner", prcSecEncryption.PRC_SEC_ENCRYPT_128BITS,
                prcSecAnnotationPerm.PRC_SEC_ANNOT_PERM_NONE, prcSecExtractionPerm.PRC_SEC_EXTR_PERM_FULL, prcSecModificationPerm.PRC_SEC_MODIFY_PERM_NONE, prcSecPrintingPerm.PRC_SEC_PRINT_PERM_FULL);
            Assert.True(processor.IsEncrypted(Out("owner")));
            Assert.True(processor.HasPassword(Out("owner")));
            // HasPassword is true while HasUserPassword is false, so HasPassword also counts an
            // owner password alone.
            Assert.False(processor.HasUserPassword(Out("owner")));
        }

        [Fact]
        public void AppendsExtractsAndDeletesBookmarks()
        {
            processor.AppendBookmark(Helpers.MakePdf(folder, "in", 300, 300), Out("one"), "Chapter & one", 0, 1, prcZoomType.PRC_ZOOMTYPE_FIT_PAGE, true);
            // The expected HTML shows Section nested under the first bookmark, so parent 1 refers
            // to that bookmark; the "&" in the first title comes back escaped as &amp;.
            processor.AppendBookmark(Out("one"), Out("two"), "Section", 1, 2, prcZoomType.PRC_ZOOMTYPE_FIT_WIDTH, false);
            Assert.Equal("<html><body><ul><li>Chapter &amp; one (page 1)<ul><li>Section (page 2)</li></ul></li></ul></body></html>", processor.ExtractAllBookmarks(Out("two"), ""));
            processor.DeleteAllBookmarks(Out("two"), Out("none"), "");
            // After deleting, the extracted HTML keeps only an empty body.
            Assert.Equal("<html><body></body></html>", processor.ExtractAllBookmarks(Out("none"), ""));
        }

        [Fact]
        public void AddsHyperlinksNotesAndRubberStamps()
        {
            processor.AddHyperlink(Helpers.MakePdf(folder, "in", 300, 300), Out("link"), 2, 2, 10, 10, 100, 40, "http://example.com/?a=1&b=2", prcAnnotBorderStyle.PRC_BORDERSTYLE_DASHLINE_THIN, 0xFF0000);
            // The URL's "&" is escaped in both the href and the link text.
            Assert.Equal("<html><body><ul><li><a href=\"http://example.com/?a=1&amp;b=2\">http://example.com/?a=1&amp;b=2</a> (page 2)</li></ul></body></html>", processor.ExtractAllHyperlinks(Out("link"), ""));
            // Pages 1 to 2 each get a note, which is why both pages list a /Text annotation below.
            processor.AddNote(Out("link"), Out("note"), 1, 2, 50, 60, "Text", "Author", "Subject", prcNoteIcon.PRC_NOTEICON_KEY, 0x00FF00, true);
            processor.AddRubberStamp(Out("note"), Out("stamp"), 1, 1, 10, 10, 200, 100, "Stamp", "Author", "Subject", prcStampIcon.PRC_STAMPICON_DRAFT, 0x0000FF);

            PdfDocument document = Helpers.Read(Out("stamp"));
            // For each entry in a page's /Annots array, joins /Subtype, /Name and /Contents: a key
            // note with contents "Text" gives "/Text" + "/Key" + "Text" = "/Text/KeyText", and a
            // link carrying neither of the other two reads just "/Link".
            string[] Annotations(int page) => document.Pages[page].Elements.GetArray("/Annots").Elements.Select((_, i) => document.Pages[page].Elements.GetArray("/Annots").Elements.GetDictionary(i))
                .Select(a => a.Elements.GetName("/Subtype") + a.Elements.GetName("/Name") + a.Elements.GetString("/Contents")).ToArray();
            // PDFsharp pages are zero-based here, while the processor calls above count pages from
            // 1; each page lists its annotations in the order they were added.
            Assert.Equal(new[] { "/Text/KeyText", "/Stamp/DraftStamp" }, Annotations(0));
            Assert.Equal(new[] { "/Link", "/Text/KeyText" }, Annotations(1));
        }
    }
}
