/*
 * Edits made through a handle stay with it until Close writes them to the output file or CloseMem
 * returns them as bytes.
 */
using System.IO;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>Page by page through OpenFile and OpenMem: one bepproc stand-in serves the whole handle.</summary>
    public class PDFProcessorHandleTests
    {
        private readonly string folder = Helpers.NewFolder();
        private readonly PDFProcessor processor = Helpers.Processor();

        [Fact]
        public void EditsAnOpenFileAndClosesItToTheOutput()
        {
            string output = Path.Combine(folder, "out.pdf");
            using (PDFProcessorHandle handle = processor.OpenFile(Helpers.MakePdf(folder, "in", 300, 400), output, ""))
            {
                Assert.Equal(2, handle.GetPageCount());
                // Handle page numbers count from 1, so page 2 is the 400-wide page.
                handle.RotatePages(2, 2, prcPageRotation.PRC_ROT_90_DEG);
                Assert.Equal(prcPageRotation.PRC_ROT_90_DEG, handle.GetPageRotation(2));
                handle.AppendBookmark("Start", 0, 2, prcZoomType.PRC_ZOOMTYPE_ACTUAL_SIZE, true);
                Assert.Equal("<html><body><ul><li>Start (page 2)</li></ul></body></html>", handle.ExtractAllBookmarks());
                handle.SetDocumentInfo("Title", "Author", "Subject", "Keywords", "Creator");
                handle.GetDocumentInfo(out string title, out string author, out _, out _, out _, out _);
                Assert.Equal(("Title", "Author"), (title, author));
                handle.OptimizeBeforeClose = true;
                Assert.True(handle.OptimizeBeforeClose);
                // The output file does not exist before Close.
                Assert.False(File.Exists(output));
                handle.Close();
            }
            var document = Helpers.Read(output);
            // PDFsharp's Pages[1] is the second page, the one rotated above.
            Assert.Equal(90, document.Pages[1].Rotate);
            Assert.Equal("Title", document.Info.Title);
            Assert.Equal("Start", document.Outlines[0].Title);
        }

        [Fact]
        public void EditsAnOpenBufferAndClosesItToMemory()
        {
            byte[] result;
            using (PDFProcessorHandle handle = processor.OpenMem(File.ReadAllBytes(Helpers.MakePdf(folder, "in", 300)), ""))
            {
                handle.CropPages(1, 1, 0, 0, 150, 150);
                // The reported size is the cropped 150 by 150, not the original 300 by 800.
                handle.GetPageSize(1, out double width, out double height);
                Assert.Equal((150.0, 150.0), (width, height));
                handle.AddHyperlink(1, 1, 10, 10, 50, 50, "http://example.com/", prcAnnotBorderStyle.PRC_BORDERSTYLE_INVISIBLE, 0);
                Assert.Contains("http://example.com/</a> (page 1)", handle.ExtractAllHyperlinks());
                result = handle.CloseMem();
            }
            // Written out only so PDFsharp can read the result back.
            File.WriteAllBytes(Path.Combine(folder, "out.pdf"), result);
            Assert.Equal(150, Helpers.Read(Path.Combine(folder, "out.pdf")).Pages[0].CropBox.Width);
        }
    }
}
