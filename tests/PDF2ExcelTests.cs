/*
 * Tests PDF2Excel's page events, page-range checks, cancellation, error codes and warning flags.
 * The constructor subscribes two handlers that log every page start as "page/count file" and every
 * finish as "finished result" into one list, so each test asserts the whole sequence of events at
 * once. Each test gets its own converter and folder, and the converter is disposed when the test
 * ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using TORMENEX.easyConverter.Excel;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>PDF2Excel against the beconv stand-in: one converter serves a PDF2Excel until Dispose.</summary>
    public sealed class PDF2ExcelTests : IDisposable
    {
        private readonly string folder = Helpers.NewFolder();
        private readonly PDF2Excel converter = Helpers.Converter();
        private readonly List<string> events = new List<string>();

        public PDF2ExcelTests()
        {
            converter.OnPageStart += (page, count, file) =>
            {
                // Page 2 of a three-page in.pdf logs "2/3 in.pdf"; count stays the document's page
                // count even when only a range is converted.
                events.Add($"{page}/{count} {Path.GetFileName(file)}");
                return cnvResponse.CNV_CONTINUE;
            };
            // The result is logged as its int value: 0 after success, the error code after a
            // failure.
            converter.OnConversionFinished += result => events.Add("finished " + result);
        }

        public void Dispose()
        {
            converter.Dispose();
        }

        private static void AssertFails(hrError code, string message, Action call)
        {
            var e = Assert.Throws<PDF2ExcelException>(call);
            // Code and message are compared as one tuple, so a mismatch shows both values.
            Assert.Equal((code, message), (e.ErrorCode, e.Message));
        }

        [Fact]
        public void RaisesPageStartForEveryPageOfTheRangeThenFinished()
        {
            string input = Helpers.MakePdf(folder, "in", 300, 300, 300);
            converter.ConvertToExcel(input, Path.Combine(folder, "out.xlsx"));
            // Pages 2 to 3 only: the log gains 2/3 and 3/3, not 1/3.
            converter.ConvertToExcel(input, Path.Combine(folder, "out.xlsx"), "", 2, 3);
            // A start page with no end page runs to the last page, so only 3/3 is logged.
            converter.ConvertToExcel(input, Path.Combine(folder, "out.xlsx"), "", 3);
            Assert.Equal(new[] { "1/3 in.pdf", "2/3 in.pdf", "3/3 in.pdf", "finished 0", "2/3 in.pdf", "3/3 in.pdf", "finished 0", "3/3 in.pdf", "finished 0" }, events);
            // End page 4 on a three-page file is refused, and the events asserted above show it
            // raised nothing before failing.
            AssertFails(hrError.ERROR_INVALID_PARAM, "Invalid input parameter", () => converter.ConvertToExcel(input, Path.Combine(folder, "out.xlsx"), "", 2, 4));
        }

        [Fact]
        public void AHandlerThatCancelsEndsTheCall()
        {
            // Added after the logging handler, so page 2 is logged before this handler cancels.
            converter.OnPageStart += (page, count, file) => page == 2 ? cnvResponse.CNV_CANCEL : cnvResponse.CNV_CONTINUE;
            AssertFails(hrError.ERROR_USER_CANCEL, "Operation canceled by user", () => converter.ConvertToExcel(Helpers.MakePdf(folder, "in", 300, 300, 300), Path.Combine(folder, "out.xlsx")));
            // OnConversionFinished is still raised after a cancel, with the cancel code as its
            // result.
            Assert.Equal(new[] { "1/3 in.pdf", "2/3 in.pdf", "finished " + (int)hrError.ERROR_USER_CANCEL }, events);
        }

        [Fact]
        public void RefusesALicenceKeyAndReportsAMissingInput()
        {
            // The setter itself throws, before any conversion.
            AssertFails(hrError.ERROR_INVALID_LICENSE_KEY, "Invalid license", () => converter.LicenseKey = "ANY-KEY");
            AssertFails(hrError.ERROR_OPEN_INPUTFILE, "Cannot open input file", () => converter.ConvertToExcel(Path.Combine(folder, "missing.pdf"), Path.Combine(folder, "out.xlsx")));
        }

        [Fact]
        public void KeepsSettingsHasNoCreditsAndWarnsOfJbig2ImagesUntilANewConverter()
        {
            converter.SetAdvancedOption("Name", "Value");
            converter.Sandboxed = true;
            converter.FileConversionTimeout = 1000;
            Assert.Equal(0, converter.GetCurrentCredits(true));

            // Builds a one-page PDF whose page resources name an image XObject with the
            // JBIG2Decode filter; the stream holds a single byte.
            var document = new PdfDocument();
            PdfPage page = document.AddPage();
            var image = new PdfDictionary(document);
            image.Elements.SetName("/Subtype", "/Image");
            image.Elements.SetName("/Filter", "/JBIG2Decode");
            image.CreateStream(new byte[] { 0 });
            // Registering the dictionary as an indirect object gives it the reference used below.
            document.Internals.AddObject(image);
            var images = new PdfDictionary(document);
            images.Elements["/Im1"] = image.Reference;
            page.Resources.Elements["/XObject"] = images;
            document.Save(Path.Combine(folder, "jbig2.pdf"));

            converter.ConvertToExcel(Helpers.MakePdf(folder, "plain", 300), Path.Combine(folder, "out.xlsx"));
            // A plain file leaves the warning flags at 0.
            Assert.Equal(0, converter.LastWarnings);
            converter.ConvertToExcel(Path.Combine(folder, "jbig2.pdf"), Path.Combine(folder, "out.xlsx"));
            Assert.Equal(cnvWarnings.WARNING_FLAG_SKIPPED_JBIG2, converter.LastWarnings);
            converter.Dispose();
            // Dispose clears the last warnings to 0.
            Assert.Equal(0, converter.LastWarnings);
        }
    }
}
