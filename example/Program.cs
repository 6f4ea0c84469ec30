/*
 * Runs the SDK end to end from the command line: merges the first two PDF paths into the third,
 * prints that file's page count and document information, rotates and bookmarks it through an
 * opened handle, then converts the first input to an .xlsx beside the merged file. Exit code 2
 * means wrong arguments, 1 a PDFProcessorException or PDF2ExcelException, and 0 success; no other
 * exceptions are caught.
 */
using System;
using System.IO;
using TORMENEX.easyConverter.Excel;
using TORMENEX.easyPDF.PDFProcessor;

/// <summary>
/// The SDK as a customer uses it: merge two PDFs into a third, read it, edit it page by page, and
/// convert the first PDF to Excel.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        // Any argument count other than three prints the usage line and exits before any library
        // call.
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: example first.pdf second.pdf merged.pdf");
            return 2;
        }
        string first = args[0], second = args[1], merged = args[2];
        try
        {
            // Each call starts the helper; a few seconds are enough for it to be ready.
            var processor = new PDFProcessor { LaunchTimeout = 3000 };
            processor.Merge(first, second, merged);
            Console.WriteLine("{0}: {1} pages", merged, processor.GetPageCount(merged, ""));
            processor.GetDocumentInfo(merged, "", out string title, out string author, out string subject, out string keywords, out string creator, out string producer);
            Console.WriteLine("Title: {0}\nAuthor: {1}\nSubject: {2}\nKeywords: {3}\nCreator: {4}\nProducer: {5}", title, author, subject, keywords, creator, producer);

            using (PDFProcessorHandle handle = processor.OpenFile(merged, merged, ""))
            {
                handle.RotatePages(1, 1, prcPageRotation.PRC_ROT_90_DEG);
                handle.AppendBookmark("First page", 0, 1, prcZoomType.PRC_ZOOMTYPE_FIT_PAGE, true);
                // The using still disposes the handle if RotatePages or AppendBookmark throws and
                // Close is never reached.
                handle.Close();
            }
            Console.WriteLine("{0}: first page rotated, bookmark appended", merged);
        }
        catch (PDFProcessorException e)
        {
            Console.WriteLine("PDFProcessor error {0}: {1}", e.ErrorCode, e.Message);
            return 1;
        }

        // This is reached only after the PDF stage ran without a PDFProcessorException, since that
        // catch returns 1 first.
        try
        {
            using (var converter = new PDF2Excel { LaunchTimeout = 3000 })
            {
                converter.OnPageStart += (page, count, file) =>
                {
                    Console.WriteLine("Converting page {0} of {1} of {2}", page, count, file);
                    return cnvResponse.CNV_CONTINUE;
                };
                converter.OnConversionFinished += result => Console.WriteLine("Conversion finished: {0}", result);
                // This converts the first input, not the merged file; a merged path of out/m.pdf
                // gives out/m.xlsx.
                converter.ConvertToExcel(first, Path.ChangeExtension(merged, ".xlsx"));
            }
        }
        catch (PDF2ExcelException e)
        {
            Console.WriteLine("PDF2Excel error {0}: {1}", e.ErrorCode, e.Message);
            return 1;
        }
        return 0;
    }
}
