using System;
using System.IO;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>
    /// The loader path, whose services listen on fixed pipe names: these tests run one at a time.
    /// </summary>
    [Collection("Loader")]
    public class LoaderTests
    {
        private readonly string folder = Helpers.NewFolder();

        [Fact]
        public void OpenFilePassesOnTheLaunchErrorWhenNoLoaderListens()
        {
            PDFProcessor processor = new PDFProcessorLoader(true).LaunchPDFProcessor(Helpers.LaunchTimeout);
            Assert.Throws<TimeoutException>(() => processor.OpenFile(Helpers.MakePdf(folder, "in", 300), Path.Combine(folder, "out.pdf"), ""));
        }
    }
}
