// Stand-in for beconv.exe, the SDK's PDF-to-Excel conversion engine, which can't be had here (see
// README). It serves the pipe it is named, answering PDF2Excel on interface 1 as the converter
// does: it opens the input through PDFsharp and reports each page of the range through the client's
// events, but writing the workbook is the engine's own work that no served package does, so it
// writes none. It refuses every licence key; with none it works as the trial does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Stubs.Beconv
{
    internal static class Program
    {
        // hrError codes.
        private const int OpenInputFile = unchecked((int)0x80050003), InvalidParam = unchecked((int)0x80050004),
            Internal = unchecked((int)0x80050006), InvalidLicenseKey = unchecked((int)0x8005000B),
            UserCancel = unchecked((int)0x8005000E), PasswordProtected = unchecked((int)0x80050014),
            FeatureNotEnabled = unchecked((int)0x80050018);

        private const uint CallbackPageStart = 0xDECADEA4, CallbackFinished = 0xDECADEA5;
        private const int CnvCancel = -1, WarningSkippedJbig2 = 0x00000002;

        // Members of interface 1.
        private const int LicenseKey = 1, ConvertToExcel = 2, SetAdvancedOption = 5, Sandboxed = 6,
            FileConversionTimeout = 7, GetCurrentCredits = 8, LastWarnings = 9;

        // Settings kept for the connection.
        private static readonly Dictionary<string, string> advancedOptions = new Dictionary<string, string>();
        private static bool sandboxed;
        private static int fileConversionTimeout, lastWarnings;

        private static void Main(string[] args)
        {
            Pipe.Serve(args, Internal, Answer);
        }

        private static Reply Answer(Pipe pipe, uint function, int iface, int member, Frame frame)
        {
            Reply ok = Reply.Return(0);
            switch (iface == 1 ? (function, member) : (0u, 0))
            {
                case (Pipe.FuncSetProperty, LicenseKey):
                    throw new Failure(InvalidLicenseKey);
                case (Pipe.FuncCallMethod, ConvertToExcel):
                    {
                        string input = frame.String();
                        frame.String(); // The workbook's name: no workbook is written.
                        string password = frame.String();
                        int from = frame.Int(), to = frame.Int();
                        int result = Convert(pipe, input, password, from, to);
                        pipe.Write(new Reply(CallbackFinished).Add(result));
                        pipe.Read();
                        return Reply.Return(result);
                    }
                case (Pipe.FuncCallMethod, SetAdvancedOption):
                    advancedOptions[frame.String()] = frame.String();
                    return ok;
                case (Pipe.FuncSetProperty, Sandboxed):
                    sandboxed = frame.Bool();
                    return ok;
                case (Pipe.FuncSetProperty, FileConversionTimeout):
                    fileConversionTimeout = frame.Int();
                    return ok;
                case (Pipe.FuncCallMethod, GetCurrentCredits):
                    // No credits are bought here.
                    return ok.Add(0);
                case (Pipe.FuncGetProperty, LastWarnings):
                    return ok.Add(lastWarnings);
            }
            throw new Failure(FeatureNotEnabled);
        }

        /// <summary>
        /// Runs through the pages From to To (-1: the first or the last), raising the client's
        /// OnPageStart for each; the result is 0, or the error that stopped the run.
        /// </summary>
        private static int Convert(Pipe pipe, string input, string password, int from, int to)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(input);
            }
            catch (Exception)
            {
                return OpenInputFile;
            }
            bool passwordNeeded;
            PdfDocument document = PdfFile.Open(data, password, PdfDocumentOpenMode.Import, out passwordNeeded);
            if (document == null)
            {
                return passwordNeeded ? PasswordProtected : OpenInputFile;
            }
            lastWarnings = HasJbig2Images(document) ? WarningSkippedJbig2 : 0;
            int count = document.PageCount;
            from = from == -1 ? 1 : from;
            to = to == -1 ? count : to;
            if (from < 1 || to > count || from > to)
            {
                return InvalidParam;
            }
            for (int page = from; page <= to; page++)
            {
                pipe.Write(new Reply(CallbackPageStart).Add(page).Add(count).Add(input));
                Frame answer = new Frame(pipe.Read());
                answer.UInt();
                if (answer.Int() == CnvCancel)
                {
                    return UserCancel;
                }
            }
            return 0;
        }

        private static bool HasJbig2Images(PdfDocument document)
        {
            return document.Internals.GetAllObjects().OfType<PdfDictionary>().Any(o =>
            {
                PdfItem filter = o.Elements["/Filter"];
                PdfArray filters = filter as PdfArray;
                return filters != null ? filters.Elements.Any(f => f.ToString() == "/JBIG2Decode") : filter?.ToString() == "/JBIG2Decode";
            });
        }
    }
}
