/*
 * Tests PDFProcessor's page calls: merge, split, extract, delete, reorder, rotate, crop and
 * expand, on files and in memory. Every input page gets its own width, so Helpers.Widths on an
 * output shows which pages it holds and in what order.
 */
using System.IO;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>PDFProcessor's one-shot calls on pages, each starting the bepproc stand-in.</summary>
    public class PDFProcessorTests
    {
        private readonly string folder = Helpers.NewFolder();
        private readonly PDFProcessor processor = Helpers.Processor();

        private string Out(string name)
        {
            return Path.Combine(folder, name + ".pdf");
        }

        [Fact]
        public void MergesFilesABatchAndInMemory()
        {
            string a = Helpers.MakePdf(folder, "a", 300, 310), b = Helpers.MakePdf(folder, "b", 320);
            processor.Merge(a, b, Out("ab"));
            Assert.Equal(new double[] { 300, 310, 320 }, Helpers.Widths(Out("ab")));
            // A batch merges in the order given and may repeat files: b, a, b gives 320, 300, 310,
            // 320.
            processor.MergeBatch(new[] { b, a, b }, Out("bab"));
            Assert.Equal(new double[] { 320, 300, 310, 320 }, Helpers.Widths(Out("bab")));
            // MergeMem(a, b) yields 300, 310, 320, and the batch puts b before it, matching the
            // file-based batch result.
            File.WriteAllBytes(Out("mem"), processor.MergeBatchMem(new[] { File.ReadAllBytes(b), processor.MergeMem(File.ReadAllBytes(a), File.ReadAllBytes(b)) }));
            Assert.Equal(new double[] { 320, 300, 310, 320 }, Helpers.Widths(Out("mem")));
        }

        [Fact]
        public void SplitsExtractsDeletesAndReordersPages()
        {
            string input = Helpers.MakePdf(folder, "in", 301, 302, 303, 304);
            // Splitting after page 1 puts that page in the first output and the rest in the
            // second.
            processor.Split(input, Out("head"), Out("tail"), 1);
            Assert.Equal(new double[] { 301 }, Helpers.Widths(Out("head")));
            Assert.Equal(new double[] { 302, 303, 304 }, Helpers.Widths(Out("tail")));
            // Ranges include both ends: 2 to 3 keeps the 302 and 303 pages, and DeletePages
            // removes those same pages.
            processor.ExtractPages(input, Out("extract"), 2, 3);
            Assert.Equal(new double[] { 302, 303 }, Helpers.Widths(Out("extract")));
            processor.DeletePages(input, Out("delete"), 2, 3);
            Assert.Equal(new double[] { 301, 304 }, Helpers.Widths(Out("delete")));
            // A range written high to low, "2-1", comes out in descending order, and the unlisted
            // page 3 is dropped: 304, 302, 301.
            processor.ReorderPages(input, Out("reorder"), "4,2-1");
            Assert.Equal(new double[] { 304, 302, 301 }, Helpers.Widths(Out("reorder")));
            // Extracting pages 3 to 4 gives [303, 304]; "2,1" then counts within that result,
            // giving [304, 303].
            File.WriteAllBytes(Out("mem"), processor.ReorderPagesMem(processor.ExtractPagesMem(File.ReadAllBytes(input), 3, 4), "2,1"));
            Assert.Equal(new double[] { 304, 303 }, Helpers.Widths(Out("mem")));
        }

        [Fact]
        public void RotatesCropsAndExpandsPages()
        {
            string input = Helpers.MakePdf(folder, "in", 400, 500);
            processor.RotatePages(input, Out("rotated"), 2, 2, prcPageRotation.PRC_ROT_270_DEG);
            Assert.Equal(prcPageRotation.PRC_ROT_0_DEG, processor.GetPageRotation(Out("rotated"), 1));
            Assert.Equal(prcPageRotation.PRC_ROT_270_DEG, processor.GetPageRotation(Out("rotated"), 2));

            // The crop box from (10, 20) to (110, 220) leaves a page of 100 by 200.
            processor.CropPages(input, Out("cropped"), 1, 2, 10, 20, 110, 220);
            processor.GetPageSize(Out("cropped"), 2, out double width, out double height);
            Assert.Equal((100.0, 200.0), (width, height));

            processor.ExpandPages(Out("cropped"), Out("expanded"), 1, 1, 1, 2, 3, 4, true);
            processor.GetPageSize(Out("expanded"), 1, out width, out height);
            // With true the amounts grow the cropped size: width 100 + 1 + 3 = 104, height 200 + 2
            // + 4 = 206.
            Assert.Equal((104.0, 206.0), (width, height));
            processor.ExpandPages(Out("cropped"), Out("expanded"), 1, 1, 1, 2, 3, 4, false);
            processor.GetPageSize(Out("expanded"), 1, out width, out height);
            // With false the same amounts grow the full 400 by 800 page instead: 404 by 806.
            Assert.Equal((404.0, 806.0), (width, height));
        }
    }
}
