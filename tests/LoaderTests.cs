using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using TORMENEX.easyConverter.Excel;
using TORMENEX.easyPDF.PDFProcessor;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>
    /// The loader path, whose services listen on fixed pipe names: these tests run one at a time,
    /// each starting the loader stand-in it needs first, as a service runs before its clients, and
    /// ending it by its process id afterwards.
    /// </summary>
    [Collection("Loader")]
    public class LoaderTests
    {
        private readonly string folder = Helpers.NewFolder();

        /// <summary>Runs call with the loader service listening on its pipe.</summary>
        private static void WithLoader(string service, string pipe, Action call)
        {
            var start = new ProcessStartInfo(Path.Combine(Helpers.Here, "loader.exe"), service) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            int id;
            using (Process loader = Process.Start(start))
            {
                id = loader.Id;
            }
            try
            {
                // A connection that sends nothing starts no helper: it only waits for the service.
                using (var probe = new NamedPipeClientStream(pipe))
                {
                    probe.Connect(30000);
                }
                call();
            }
            finally
            {
                Process.GetProcessById(id).Kill();
            }
        }

        [Fact]
        public void PDFProcessorGetsAPageCountThroughTheLoader()
        {
            string input = Helpers.MakePdf(folder, "in", 300, 300);
            PDFProcessor processor = new PDFProcessorLoader(true, true).LaunchPDFProcessor(Helpers.LaunchTimeout);
            Assert.True(processor.LoaderSettings.AutoStartLoader);
            WithLoader("bepldr8Service", "80561910-CE52-4A37-A6A0-64FD34F09586", () => Assert.Equal(2, processor.GetPageCount(input, "")));
        }

        [Fact]
        public void PDF2ExcelConvertsThroughTheLoader()
        {
            string input = Helpers.MakePdf(folder, "in", 300, 300);
            var pages = new List<int>();
            using (PDF2Excel converter = Helpers.Converter())
            {
                converter.LoaderSettings.UseLoader = true;
                converter.OnPageStart += (page, count, file) =>
                {
                    pages.Add(page);
                    return cnvResponse.CNV_CONTINUE;
                };
                WithLoader("becldr5Service", "628A6D53-65BA-44C2-8BBA-CE7C5241CB10", () => converter.ConvertToExcel(input, Path.Combine(folder, "out.xlsx")));
            }
            Assert.Equal(new[] { 1, 2 }, pages);
        }

        [Fact]
        public void WithNoLoaderListeningTheCallFailsWithThePipesTimeout()
        {
            PDFProcessor processor = new PDFProcessorLoader(true).LaunchPDFProcessor(Helpers.LaunchTimeout);
            // OpenFile passes the launch error on, as its comment promises.
            Assert.Throws<TimeoutException>(() => processor.OpenFile(Helpers.MakePdf(folder, "in", 300), Path.Combine(folder, "out.pdf"), ""));
            using (PDF2Excel converter = Helpers.Converter())
            {
                converter.LoaderSettings.UseLoader = true;
                Assert.Throws<TimeoutException>(() => converter.ConvertToExcel(Path.Combine(folder, "in.pdf"), Path.Combine(folder, "out.xlsx")));
            }
        }
    }
}
