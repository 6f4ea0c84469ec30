using System;
using System.IO;
using Microsoft.Win32;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

// Each launch of a stand-in waits out the launch timeout doing nothing, so more tests than cores may run at once.
[assembly: CollectionBehavior(MaxParallelThreads = 8)]

namespace TORMENEX.SDK.Tests
{
    /// <summary>
    /// Points the clients at the stand-ins built beside the tests, through the registry values they
    /// read, in a Mono registry folder inside the checkout; and makes and reads test PDFs.
    /// </summary>
    public static class Helpers
    {
        /// <summary>A few seconds: under Mono the helper's ready signal never arrives, so each launch waits it out.</summary>
        public const int LaunchTimeout = 3000;

        public static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

        static Helpers()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.GetFullPath(Path.Combine(Here, "../../../../.registry")));
            }
            SetValue(@"SOFTWARE\TORMENEX Technologies\easyPDF 8", "ProgramPath64", Here);
            SetValue(@"SOFTWARE\TORMENEX Technologies\easyConverter SDK 5", "RtfPath64", Here);
        }

        /// <summary>Flushed at once, so that other processes (the loaders) read it from the folder.</summary>
        private static void SetValue(string key, string name, string value)
        {
            using (RegistryKey handle = Registry.LocalMachine.CreateSubKey(key))
            {
                handle.SetValue(name, value);
                handle.Flush();
            }
        }

        /// <summary>A PDFProcessor as a caller makes one, with the launch timeout of the tests.</summary>
        public static TORMENEX.easyPDF.PDFProcessor.PDFProcessor Processor()
        {
            return new TORMENEX.easyPDF.PDFProcessor.PDFProcessor { LaunchTimeout = LaunchTimeout };
        }

        /// <summary>A PDF2Excel as a caller makes one, with the launch timeout of the tests.</summary>
        public static TORMENEX.easyConverter.Excel.PDF2Excel Converter()
        {
            return new TORMENEX.easyConverter.Excel.PDF2Excel { LaunchTimeout = LaunchTimeout };
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sdk-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A PDF of the given page widths (points; each page 800 high), with a title.</summary>
        public static string MakePdf(string folder, string name, params double[] widths)
        {
            var document = new PdfDocument();
            document.Info.Title = name;
            foreach (double width in widths)
            {
                PdfPage page = document.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(width);
                page.Height = PdfSharp.Drawing.XUnit.FromPoint(800);
            }
            string path = Path.Combine(folder, name + ".pdf");
            document.Save(path);
            return path;
        }

        public static PdfDocument Read(string path, string password = "")
        {
            return PdfReader.Open(path, password, PdfDocumentOpenMode.Import);
        }

        public static double[] Widths(string path)
        {
            PdfDocument document = Read(path);
            var widths = new double[document.PageCount];
            for (int i = 0; i < widths.Length; i++) widths[i] = document.Pages[i].Width.Point;
            return widths;
        }
    }
}
