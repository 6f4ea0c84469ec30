/*
 * Each test expects a PDFProcessorException whose error code and message both match.
 */
using System;
using System.IO;
using PdfSharp.Pdf;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>The errors a caller of PDFProcessor gets back: the helper's status, or the launch's own error.</summary>
    public class PDFProcessorErrorTests
    {
        private readonly string folder = Helpers.NewFolder();
        private readonly PDFProcessor processor = Helpers.Processor();

        private static void AssertFails(prcResult code, string message, Action call)
        {
            var e = Assert.Throws<PDFProcessorException>(call);
            Assert.Equal((code, message), (e.ErrorCode, e.Message));
        }

        [Fact]
        public void RefusesEveryLicenceKey()
        {
            // Setting the key does not fail; the refusal comes with the next call.
            processor.LicenseKey = "ANY-KEY";
            AssertFails(prcResult.PRC_R_LICENSE_INVALID, "Invalid license", () => processor.GetPageCount(Helpers.MakePdf(folder, "in", 300), ""));
        }

        [Fact]
        public void ReportsAMissingInputAndAWrongPassword()
        {
            AssertFails(prcResult.PRC_R_INFILE_OPEN_FAILED, "Unable to open input file", () => processor.GetPageCount(Path.Combine(folder, "missing.pdf"), ""));
            var document = new PdfDocument();
            document.AddPage();
            // PDFsharp encrypts the file with a user password, so a wrong password gives its own
            // code rather than an open failure.
            document.SecuritySettings.UserPassword = "secret";
            document.Save(Path.Combine(folder, "locked.pdf"));
            AssertFails(prcResult.PRC_R_INVALID_PASSWORD, "Invalid password", () => processor.GetPageCount(Path.Combine(folder, "locked.pdf"), "wrong"));
        }

        [Fact]
        public void AnswersFeatureNotEnabledForTheEnginesOwnWork()
        {
            string input = Helpers.MakePdf(folder, "in", 300);
            // Text extraction is answered with feature not enabled.
            AssertFails(prcResult.PRC_R_FEATURE_NOT_ENABLED, "This feature is not enabled with supplied license", () => processor.ExtractText(input, Path.Combine(folder, "out.txt"), "", 1, 1, "", 0));
        }
    }
}
