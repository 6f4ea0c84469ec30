/*
 * Exposes PDF operations as methods that each open a new IPC connection and send a call tag. Each
 * then sends the shared settings from SendCommon and its own arguments in a fixed order, runs the
 * call with ExecuteRemote and reads any results back in order. The public fields, and the string
 * stored by Initialize, are read when a method runs, so changing them affects only later calls.
 * Every method that builds a connection disposes it on leaving its using block, except OpenFile
 * and OpenMem, which pass the still-open connection to a PDFProcessorHandle that then owns it. The
 * two version properties return constants and make no remote call.
 */
using System;
using System.ServiceProcess;
using System.Reflection;                // for Assembly
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace TORMENEX.easyPDF.PDFProcessor
{
    /// <summary>
    /// easyPDF Processor .NET interface
    /// </summary>
    /// <remarks>
    /// <para>
    /// Usage example (C#):
    /// </para>
    /// <code>
    /// // create object reference
    /// PDFProcessor.PDFProcessor pdfProc = new PDFProcessor.PDFProcessor();
    /// 
    /// // set license key
    /// pdfProc.LicenseKey = "YOUR-LICENSE-KEY";
    ///  
    /// // Merge 2 PDF documents
    /// pdfProc.Merge("c:\\temp\\1.pdf", "c:\\temp\\2.pdf", "c:\\temp\\Merge_Test.pdf");
    /// </code>
    /// </remarks>
    public sealed class PDFProcessor
    {
        /// <summary>
        /// Sent as the first common value on every remote call. The constructor sets it to an empty
        /// string, and whatever value it holds when an operation runs is what goes out.
        /// </summary>
        public string LicenseKey;
        /// <summary>
        /// Set only through Initialize and sent second in the common block, right after LicenseKey,
        /// so every call carries the value current at the time of that call.
        /// </summary>
        private String m_Init;
        /// <summary>
        /// Sent as the third common value on each call; the constructor leaves it false.
        /// </summary>
        public bool OptimizeAfterEachProcess;
        /// <summary>
        /// Fourth common value, sent as a bool after OptimizeAfterEachProcess; false by default.
        /// </summary>
        public bool IgnoreMinorPdfFlaws;
        /// <summary>
        /// Fifth common value, sent as a double; the constructor sets it to zero, and it goes out
        /// unchanged whatever the operation.
        /// </summary>
        public double ImageResolution;
        /// <summary>
        /// Sixth and last common value. The constructor sets 65535, and SendCommon forwards the
        /// current value as an int on each call.
        /// </summary>
        public int CompatibilityWithBuild;
        /// <summary>
        /// Passed with LaunchTimeout to every IPC constructor through NewIPC, never through
        /// SendCommon. It therefore shapes how each connection is built rather than what the call
        /// carries. Assigning a new object affects only connections created afterwards; a
        /// connection already held by a PDFProcessorHandle keeps what it was built with.
        /// </summary>
        public LoaderSettings LoaderSettings;
        /// <summary>
        /// Handed to the IPC constructor as its first argument each time NewIPC runs; the
        /// constructor default is 60000.
        /// </summary>
        public int LaunchTimeout;     // needed to wait for the estarting of child process e.g loading pdfprocessor.dll

        /// <summary>
        /// Sets every default that SendCommon and NewIPC later read: a fresh LoaderSettings, empty
        /// license and init strings, both flags off, zero image resolution, and the fixed
        /// compatibility and launch-timeout numbers. Nothing remote happens here; the first
        /// connection is made by the first operation call.
        /// </summary>
        public PDFProcessor()
        {
            LoaderSettings = new LoaderSettings();
            LaunchTimeout = 60000;
            LicenseKey = String.Empty;
            // Starting from an empty string rather than null means calls made before Initialize
            // still send a string in the second common slot.
            m_Init = String.Empty;
            OptimizeAfterEachProcess = false;
            IgnoreMinorPdfFlaws = false;
            ImageResolution = 0;
            CompatibilityWithBuild = 65535;
        }

        // -------------------- System Methods --------------------

        public void Merge(String InputFileName1, String InputFileName2, String OutputFileName)
        {
            // Each operation builds its own connection, and the using block disposes it on every
            // exit, including when a Send or ExecuteRemote throws. No connection is shared between
            // two calls, so one failed call leaves nothing open for the next.
            using (IPC c = NewIPC())
            {
                // Every call is framed the same way: CallMethod with 0 and the operation tag, the
                // six common values, this method's arguments, then ExecuteRemote. The sends carry
                // no names, so their order is the whole contract; moving, dropping or adding a
                // Send shifts every value after it.
                c.CallMethod(0, (int)PDFProcessorMethods.tagMerge);
                // The common block must come after CallMethod and before the operation's own
                // arguments, exactly as in every other operation here.
                SendCommon(c);
                c.Send(InputFileName1);
                c.Send(InputFileName2);
                c.Send(OutputFileName);
                // Merge reads no result. If ExecuteRemote throws, the exception leaves the method
                // after the using block has disposed the connection.
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends the input name, both output names and then the page number, in that order. The int
        /// goes last, after all three strings.
        /// </summary>
        public void Split(String InputFileName, String OutputFileName1, String OutputFileName2, int PageNumber)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagSplit);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName1);
                c.Send(OutputFileName2);
                c.Send(PageNumber);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// From and To go out as two separate ints, From first. Nothing here compares them, so a
        /// range such as From 5, To 2 is sent exactly as given.
        /// </summary>
        public void DeletePages(String InputFileName, String OutputFileName, int From, int To)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagDeletePages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Same layout as DeletePages, with the rotation appended as a sixth value after the page
        /// range.
        /// </summary>
        public void RotatePages(String InputFileName, String OutputFileName, int From, int To, prcPageRotation Rotation)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagRotatePages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                // The enum is sent as its underlying int, so renumbering prcPageRotation members
                // changes what the remote side receives without any compile error.
                c.Send((int)Rotation);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Password is forwarded as given after the two file names; this wrapper does no check on
        /// it.
        /// </summary>
        public void Optimize(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagOptimize);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The only operation that returns two ints. It sends just the file name after the common
        /// block.
        /// </summary>
        public void GetVersionNumber(String InputFileName, out int VersionMajor, out int VersionMinor)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetVersionNumber);
                SendCommon(c);
                c.Send(InputFileName);
                // Results can be read only after ExecuteRemote, and in the order the remote side
                // writes them: major first, then minor. If anything throws before both reads
                // finish, the method exits by exception and the caller gets no out values.
                c.ExecuteRemote();
                c.Receive(out VersionMajor);
                c.Receive(out VersionMinor);
            }
        }

        public bool IsEncrypted(String InputFileName)
        {
            // ret is set only by Receive, so reaching the return means a value was actually read;
            // any exception leaves the method before it.
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagIsEncrypted);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same pattern as IsEncrypted: send the file name, execute, read one bool. Only the tag
        /// differs, and so does which check the remote side runs.
        /// </summary>
        public bool HasUserPassword(String InputFileName)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagHasUserPassword);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Identical wire layout to HasUserPassword and IsEncrypted; the tag alone selects the
        /// check.
        /// </summary>
        public bool HasPassword(String InputFileName)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagHasPassword);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Unlike the three bool queries above, this sends a password after the file name, then
        /// reads back a single int.
        /// </summary>
        public int GetPageCount(String InputFileName, String Password)
        {
            int ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetPageCount);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Sends the file and password, then reads six strings in a fixed order: Title, Author,
        /// Subject, Keywords, Creator, Producer. Swapping two Receive lines would silently swap the
        /// returned fields rather than fail.
        /// </summary>
        public void GetDocumentInfo(String InputFileName, String Password, out String Title, out String Author, out String Subject, out String Keywords, out String Creator, out String Producer)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDocumentInfo);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out Title);
                c.Receive(out Author);
                c.Receive(out Subject);
                c.Receive(out Keywords);
                c.Receive(out Creator);
                c.Receive(out Producer);
            }
        }

        /// <summary>
        /// Takes five metadata strings, one fewer than GetDocumentInfo returns: no Producer is
        /// sent. The output file name comes second, before the metadata.
        /// </summary>
        public void SetDocumentInfo(String InputFileName, String OutputFileName, String Title, String Author, String Subject, String Keywords, String Creator)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagSetDocumentInfo);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Title);
                c.Send(Author);
                c.Send(Subject);
                c.Send(Keywords);
                c.Send(Creator);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The widest of the security calls: two passwords followed by five enum settings.
        /// </summary>
        public void Encrypt(String InputFileName, String OutputFileName, String UserPassword, String OwnerPassword, prcSecEncryption Encryption, prcSecAnnotationPerm AnnotationPerm, prcSecExtractionPerm ExtractionPerm, prcSecModificationPerm ModificationPerm, prcSecPrintingPerm PrintingPerm)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagEncrypt);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(UserPassword);
                c.Send(OwnerPassword);
                // The five enums go out as ints in a fixed order after the passwords: encryption,
                // then the annotation, extraction, modification and printing permissions.
                c.Send((int)(Encryption));
                c.Send((int)(AnnotationPerm));
                c.Send((int)(ExtractionPerm));
                c.Send((int)(ModificationPerm));
                c.Send((int)(PrintingPerm));
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Input, output and password, in the same layout as Optimize but with its own tag.
        /// </summary>
        public void Decrypt(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagDecrypt);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends seven values after the common block: input, output, password, From, To, the page
        /// separator string and the code page int. Text goes to OutputFileName; nothing is read
        /// back.
        /// </summary>
        public void ExtractText(String InputFileName, String OutputFileName, String Password, int From, int To, String PageSeparator, int CodePage)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractText);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.Send(From);
                c.Send(To);
                c.Send(PageSeparator);
                c.Send(CodePage);
                c.ExecuteRemote();
            }
        }

        public prcPageRotation GetPageRotation(String InputFileName, int Page)
        {
            int ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetPageRotation);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Page);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            // The received int is cast to the enum as is. Under C# rules a value with no named
            // member still yields a prcPageRotation, just one that matches no case.
            return (prcPageRotation)(ret);
        }

        /// <summary>
        /// Sends one page number and reads back two doubles.
        /// </summary>
        public void GetPageSize(String InputFileName, int Page, out double Width, out double Height)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetPageSize);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Page);
                c.ExecuteRemote();
                // Width is read before Height, so the remote side must write them in that order.
                c.Receive(out Width);
                c.Receive(out Height);
            }
        }

        /// <summary>
        /// The rectangle is sent as Left, Top, Right, Bottom after the page range. Style is cast to
        /// int while Color stays a uint and goes through the uint Send overload, so its bits are
        /// not reinterpreted as signed here.
        /// </summary>
        public void AddHyperlink(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, double Right, double Bottom, String Url, prcAnnotBorderStyle Style, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddHyperlink);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(Url);
                c.Send((int)(Style));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Unlike AddHyperlink, a note sends only Left and Top, no Right or Bottom. Three strings
        /// follow, then the icon as an int, the uint colour, and Opened last as a bool.
        /// </summary>
        public void AddNote(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, String Text, String Author, String Subject, prcNoteIcon Icon, uint Color, bool Opened)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddNote);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Text);
                c.Send(Author);
                c.Send(Subject);
                c.Send((int)(Icon));
                c.Send(Color);
                c.Send(Opened);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Attachment, Author, Subject and Description are four separate strings sent in that order
        /// between the position and the icon; there is no bool at the end, unlike AddNote.
        /// </summary>
        public void AddAttachment(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, String Attachment, String Author, String Subject, String Description, prcAttachIcon Icon, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddAttachment);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Attachment);
                c.Send(Author);
                c.Send(Subject);
                c.Send(Description);
                c.Send((int)(Icon));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Combines the full rectangle of AddHyperlink with the text, author and subject strings of
        /// AddNote. Icon is cast to int and Color stays uint.
        /// </summary>
        public void AddRubberStamp(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, double Right, double Bottom, String Text, String Author, String Subject, prcStampIcon Icon, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddRubberStamp);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(Text);
                c.Send(Author);
                c.Send(Subject);
                c.Send((int)(Icon));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Targets a single Page and a rectangle, sends Password last, and returns the one string
        /// the remote side writes after execution.
        /// </summary>
        public String ExtractText2(String InputFileName, int Page, double Left, double Top, double Right, double Bottom, String Password)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractText2);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Page);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same wire layout as DeletePages; only the tag differs, so the two cannot be told apart
        /// by their arguments.
        /// </summary>
        public void ExtractPages(String InputFileName, String OutputFileName, int From, int To)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractPages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// After the position and three strings, Size is sent as a double before the Font enum,
        /// which goes out as an int, then the uint colour.
        /// </summary>
        public void AddFreeText(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, String Text, String Author, String Subject, double Size, prcDefaultFont Font, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddFreeText);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Text);
                c.Send(Author);
                c.Send(Subject);
                c.Send(Size);
                c.Send((int)(Font));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Depth and Page are plain ints passed through untouched. Zoom is cast to int and Expanded
        /// is sent last as a bool.
        /// </summary>
        public void AppendBookmark(String InputFileName, String OutputFileName, String Title, int Depth, int Page, prcZoomType Zoom, bool Expanded)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAppendBookmark);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Title);
                c.Send(Depth);
                c.Send(Page);
                c.Send((int)(Zoom));
                c.Send(Expanded);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Input, output and password, with no other options.
        /// </summary>
        public void DeleteAllBookmarks(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagDeleteAllBookmarks);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends file and password, then reads four strings and a bool.
        /// </summary>
        public bool GetDigitalSignatureInformation(String InputFileName, String Password, out String Name, out String Date, out String Time, out String TimeZone)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDigitalSignatureInformation);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                // The four strings are read before the bool, so the method's return value is the
                // last item on the wire even though callers see it first.
                c.Receive(out Name);
                c.Receive(out Date);
                c.Receive(out Time);
                c.Receive(out TimeZone);
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same layout as AddFreeText but without the Author and Subject strings: position, text,
        /// size, font enum as int, colour.
        /// </summary>
        public void AddPDFText(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, String Text, double Size, prcDefaultFont Font, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddPDFText);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Text);
                c.Send(Size);
                c.Send((int)(Font));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends the most values of the annotation calls: the rectangle, border width, three
        /// strings, IsSquare, two uint colours and a double opacity, in that order. FillColor
        /// precedes BorderColor, so swapping the two arguments at a call site swaps the colours.
        /// </summary>
        public void AddSquareCircle(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, double Right, double Bottom, double BorderWidth, String Text, String Author, String Subject, bool IsSquare, uint FillColor, uint BorderColor, double Opacity)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddSquareCircle);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(BorderWidth);
                c.Send(Text);
                c.Send(Author);
                c.Send(Subject);
                c.Send(IsSquare);
                c.Send(FillColor);
                c.Send(BorderColor);
                c.Send(Opacity);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Input, output and password, in the same shape as Optimize and Decrypt.
        /// </summary>
        public void Linearize(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagLinearize);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// JSStream is a single string sent before the rectangle, and FieldName comes last. No page
        /// range is sent.
        /// </summary>
        public void AddDateTimeTextForPrint(String InputFileName, String OutputFileName, String JSStream, double Left, double Top, double Right, double Bottom, String FieldName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddDateTimeTextForPrint);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(JSStream);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(FieldName);
                c.ExecuteRemote();
            }
        }
        
        /// <summary>
        /// Prints the pdf document to the printer specified by name
        /// </summary>
        /// <param name="InputFileName">Input file to be printed</param>
        /// <param name="PhysicalPrinterName">Specify the printer name, empty for default</param>
        /// <param name="From">The start page number</param>
        /// <param name="To">The end page number</param>
        /// <param name="NumberOfCopies">The number of copies</param>
        /// <param name="WholeDocument">pass true if you want the whole document to be printed, or false to print only the range of pages from/to</param>
        public void PrintToPhysicalPrinter(String InputFileName, String PhysicalPrinterName, int From, int To, int NumberOfCopies, bool WholeDocument)
        {
            // From, To and NumberOfCopies are sent even when WholeDocument is true. This wrapper
            // never drops them, so the remote side always receives all six values and must itself
            // decide which to honour.
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagPrintToPhysicalPrinter);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(PhysicalPrinterName);
                c.Send(From);
                c.Send(To);
                c.Send(NumberOfCopies);
                c.Send(WholeDocument);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Three position enums are cast to int in the order hpos, vpos, zorder, then come the two
        /// offsets, the uint colour and zoom. FirstPageOnly is sent before the enums, right after
        /// the image file name.
        /// </summary>
        public void AddStamp(String InputFileName, String OutputFileName, String InputImageFileName, bool FirstPageOnly, prcStampHPosition hpos, prcStampVPosition vpos, prcStampZOrder zorder, double hoffset, double voffset, uint color, double zoom)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddStamp);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(InputImageFileName);
                c.Send(FirstPageOnly);
                c.Send((int)(hpos));
                c.Send((int)(vpos));
                c.Send((int)(zorder));
                c.Send(hoffset);
                c.Send(voffset);
                c.Send(color);
                c.Send(zoom);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Seventeen values follow the common block. The four position and alignment enums come
        /// first after the file names, then offsets, the first-page flag, font settings, angle,
        /// colour, opacity, the outline flag and text last.
        /// </summary>
        public void AddWatermark(String InputFileName, String OutputFileName, prcWmarkHPosition hpos, prcWmarkVPosition vpos, prcWmarkZOrder zpos, prcWmarkAlignment alignment, double hoffset, double voffset, bool firstPageOnly, String font, double fontsize, prcFontEmbedding embeds, double angle, uint color, double opacity, bool outlineOnly, String text)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddWatermark);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send((int)(hpos));
                c.Send((int)(vpos));
                c.Send((int)(zpos));
                c.Send((int)(alignment));
                c.Send(hoffset);
                c.Send(voffset);
                c.Send(firstPageOnly);
                c.Send(font);
                c.Send(fontsize);
                c.Send((int)(embeds));
                c.Send(angle);
                c.Send(color);
                c.Send(opacity);
                c.Send(outlineOnly);
                c.Send(text);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The whole array is handed to one Send call; no separate count or per-item send happens
        /// here.
        /// </summary>
        public void MergeBatch(String [] InputFileNames, String OutputFileName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagMergeBatch);
                SendCommon(c);
                c.Send(InputFileNames);
                c.Send(OutputFileName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Returns the single string read after execution. Its content is produced entirely on the
        /// remote side and is not parsed here.
        /// </summary>
        public String ExtractAllBookmarks(String InputFileName, String Password)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractAllBookmarks);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same shape as ExtractAllBookmarks, including the returned string, under a different tag.
        /// </summary>
        public String ExtractAllHyperlinks(String InputFileName, String Password)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractAllHyperlinks);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// DigIDFilename and DigIDPassword are sent third and fourth, before Contact, Location and
        /// Purpose. Visible, Zoom, Left and Top follow, and ImageFileName is sent last.
        /// </summary>
        public void AddDigitalSignature(String InputFileName, String OutputFileName, String DigIDFilename, String DigIDPassword, String Contact, String Location, String Purpose, bool Visible, double Zoom, double Left, double Top, String ImageFileName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddDigitalSignature);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(DigIDFilename);
                c.Send(DigIDPassword);
                c.Send(Contact);
                c.Send(Location);
                c.Send(Purpose);
                c.Send(Visible);
                c.Send(Zoom);
                c.Send(Left);
                c.Send(Top);
                c.Send(ImageFileName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Same argument order as SetDocumentInfo; only the tag differs.
        /// </summary>
        public void SetDocumentInfoXMP(String InputFileName, String OutputFileName, String Title, String Author, String Subject, String Keywords, String Creator)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagSetDocumentInfoXMP);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Title);
                c.Send(Author);
                c.Send(Subject);
                c.Send(Keywords);
                c.Send(Creator);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends one attachment path and its description after the file names; AttachFilesBatch is
        /// the array form.
        /// </summary>
        public void AttachFile(String InputFileName, String OutputFileName, String AttachmentFileName, String Description)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAttachFile);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(AttachmentFileName);
                c.Send(Description);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Font here is a string rather than the prcDefaultFont enum used by AddPDFText.
        /// FontEmbedding is cast to int and sent between FontSize and Color.
        /// </summary>
        public void AddTrueTypePDFText(String InputFileName, String OutputFileName, int FromPage, int ToPage, double Left, double Top, String Text, String Font, double FontSize, prcFontEmbedding FontEmbedding, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddTrueTypePDFText);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(FromPage);
                c.Send(ToPage);
                c.Send(Left);
                c.Send(Top);
                c.Send(Text);
                c.Send(Font);
                c.Send(FontSize);
                c.Send((int)(FontEmbedding));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// CropState is cast to int and followed by two double margins, X before Y.
        /// </summary>
        public void CropBox(String InputFileName, String OutputFileName, prcCropState CropState, double CropMarginX, double CropMarginY)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagCropBox);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send((int)(CropState));
                c.Send(CropMarginX);
                c.Send(CropMarginY);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Both byte arrays are sent whole, first then second, and the merged document comes back
        /// as one byte array read after ExecuteRemote. No file paths are involved.
        /// </summary>
        public byte[] MergeMem(byte[] InputStream1, byte[] InputStream2)
        {
            byte[] ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagMergeMem);
                SendCommon(c);
                c.Send(InputStream1);
                c.Send(InputStream2);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// The jagged array goes through a single Send call, and one byte array is read back.
        /// </summary>
        public byte[] MergeBatchMem(byte[][] InputStreams)
        {
            byte[] ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagMergeBatchMem);
                SendCommon(c);
                c.Send(InputStreams);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Options is a string sent last. The returned string is passed back to the caller
        /// unchanged.
        /// </summary>
        public String ExtractImages(String InputFileName, String OutputDirectory, String Password, String Options)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractImages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputDirectory);
                c.Send(Password);
                c.Send(Options);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same rectangle-plus-text layout as AddRubberStamp but without an icon, ending with the
        /// uint colour.
        /// </summary>
        public void AddHighlight(String InputFileName, String OutputFileName, int From, int To, double Left, double Top, double Right, double Bottom, String Text, String Author, String Subject, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddHighlight);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(From);
                c.Send(To);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(Text);
                c.Send(Author);
                c.Send(Subject);
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The two arrays are sent one after the other, names first. Nothing here compares their
        /// lengths before sending.
        /// </summary>
        public void AttachFilesBatch(String InputFileName, String OutputFileName, String [] AttachmentFileNames, String[] Descriptions)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAttachFilesBatch);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(AttachmentFileNames);
                c.Send(Descriptions);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends only the two file names after the common block.
        /// </summary>
        public void RemoveAttachedFiles(String InputFileName, String OutputFileName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagRemoveAttachedFiles);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Memory form of ExtractPages: the input bytes, then From and To, and one byte array read
        /// back.
        /// </summary>
        public byte[] ExtractPagesMem(byte[] InputStream, int From, int To)
        {
            byte[] ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractPagesMem);
                SendCommon(c);
                c.Send(InputStream);
                c.Send(From);
                c.Send(To);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// StampPage and DestPage are both single ints sent in that order after StampFileName.
        /// Left, Top and Zoom follow as doubles, and IsWhiteFill is last.
        /// </summary>
        public void StampPDFonPDF(String InputFileName, String OutputFileName, String StampFileName, int StampPage, int DestPage, double Left, double Top, double Zoom, bool IsWhiteFill)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagStampPDFonPDF);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(StampFileName);
                c.Send(StampPage);
                c.Send(DestPage);
                c.Send(Left);
                c.Send(Top);
                c.Send(Zoom);
                c.Send(IsWhiteFill);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Page range first, then the four rectangle doubles in Left, Top, Right, Bottom order.
        /// </summary>
        public void CropPages(String InputFileName, String OutputFileName, int FromPage, int ToPage, double Left, double Top, double Right, double Bottom)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagCropPages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(FromPage);
                c.Send(ToPage);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The word array goes in one Send, followed by the uint fill colour.
        /// </summary>
        public void RedactWords(String InputFileName, String OutputFileName, String [] Words, uint FillColor)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagRedactWords);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Words);
                c.Send(FillColor);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Reads back a single int after execution; GetDocumentJavaScriptName takes an index
        /// alongside it.
        /// </summary>
        public int GetDocumentJavaScriptsCount(String InputFileName)
        {
            int ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDocumentJavaScriptsCount);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Index is sent as a plain int after the file name, and one string is read back.
        /// </summary>
        public String GetDocumentJavaScriptName(String InputFileName, int Index)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDocumentJavaScriptName);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Index);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// IndexOrName is a NameOrIndex handed straight to Send. How it is encoded depends on the
        /// Send overload chosen for that type, not on anything in this method.
        /// </summary>
        public String GetDocumentJavaScriptContent(String InputFileName, NameOrIndex IndexOrName)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDocumentJavaScriptContent);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(IndexOrName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Sends the NameOrIndex value after both file names; nothing is read back.
        /// </summary>
        public void DeleteDocumentJavaScript(String InputFileName, String OutputFileName, NameOrIndex IndexOrName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagDeleteDocumentJavaScript);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(IndexOrName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The script name is sent before its content, both as strings.
        /// </summary>
        public void AddDocumentJavaScript(String InputFileName, String OutputFileName, String ScriptName, String ScriptContent)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddDocumentJavaScript);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(ScriptName);
                c.Send(ScriptContent);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends just the two file names; AddThumbnails2 adds an options string.
        /// </summary>
        public void AddThumbnails(String InputFileName, String OutputFileName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddThumbnails);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Same bool-query shape as IsEncrypted, under its own tag.
        /// </summary>
        public bool IsPortfolio(String InputFileName)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagIsPortfolio);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Two file names only, no options.
        /// </summary>
        public void ConvertHyperlinksToJavascriptLinks(String InputFileName, String OutputFileName)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagConvertHyperlinksToJavascriptLinks);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Sends the same seventeen values as AddWatermark in the same order, then three visibility
        /// bools (display, print, export) and AdvancedOptions last, for twenty-one values in all
        /// after the common block.
        /// </summary>
        public void AddWatermarkOnLayer(String InputFileName, String OutputFileName, prcWmarkHPosition hpos, prcWmarkVPosition vpos, prcWmarkZOrder zpos, prcWmarkAlignment alignment, double hoffset, double voffset, bool firstPageOnly, String font, double fontsize, prcFontEmbedding embeds, double angle, uint color, double opacity, bool outlineOnly, String text, bool bShowWhenDisplay, bool bShowWhenPrint, bool bShowWhenExport, String AdvancedOptions)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddWatermarkOnLayer);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send((int)(hpos));
                c.Send((int)(vpos));
                c.Send((int)(zpos));
                c.Send((int)(alignment));
                c.Send(hoffset);
                c.Send(voffset);
                c.Send(firstPageOnly);
                c.Send(font);
                c.Send(fontsize);
                c.Send((int)(embeds));
                c.Send(angle);
                c.Send(color);
                c.Send(opacity);
                c.Send(outlineOnly);
                c.Send(text);
                c.Send(bShowWhenDisplay);
                c.Send(bShowWhenPrint);
                c.Send(bShowWhenExport);
                c.Send(AdvancedOptions);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// SearchWords then Urls, each as one array Send, followed by the style as an int and the
        /// uint colour.
        /// </summary>
        public void FindAndAddHyperlinks(String InputFileName, String OutputFileName, String [] SearchWords, String [] Urls, prcAnnotBorderStyle Style, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagFindAndAddHyperlinks);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(SearchWords);
                c.Send(Urls);
                c.Send((int)(Style));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The two arrays come first, then the font name string, size, embedding as an int and
        /// colour.
        /// </summary>
        public void FindAndReplaceWords(String InputFileName, String OutputFileName, String [] SearchWords, String [] ReplacementTexts, String Font, double FontSize, prcFontEmbedding FontEmbedding, uint Color)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagFindAndReplaceWords);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(SearchWords);
                c.Send(ReplacementTexts);
                c.Send(Font);
                c.Send(FontSize);
                c.Send((int)(FontEmbedding));
                c.Send(Color);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Extends StampPDFonPDF with a destination page range and the three position enums cast to
        /// int; ScaleToFit precedes IsWhiteFill at the end.
        /// </summary>
        public void StampPDFonPDF2(String InputFileName, String OutputFileName, String StampFileName, int StampPage, int DestPageFrom, int DestPageTo, prcStampHPosition HPos, prcStampVPosition VPos, prcStampZOrder ZOrder, double HOffset, double VOffset, double Zoom, bool ScaleToFit, bool IsWhiteFill)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagStampPDFonPDF2);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(StampFileName);
                c.Send(StampPage);
                c.Send(DestPageFrom);
                c.Send(DestPageTo);
                c.Send((int)(HPos));
                c.Send((int)(VPos));
                c.Send((int)(ZOrder));
                c.Send(HOffset);
                c.Send(VOffset);
                c.Send(Zoom);
                c.Send(ScaleToFit);
                c.Send(IsWhiteFill);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Flags is a plain int sent before the AdvancedOptions string; neither is interpreted
        /// here.
        /// </summary>
        public void Optimize2(String InputFileName, String OutputFileName, String Password, int Flags, String AdvancedOptions)
		{
			using (IPC c = NewIPC())
			{
				c.CallMethod(0, (int)PDFProcessorMethods.tagOptimize2);
				SendCommon(c);
				c.Send(InputFileName);
				c.Send(OutputFileName);
				c.Send(Password);
				c.Send(Flags);
				c.Send(AdvancedOptions);
				c.ExecuteRemote();
			}
		}

        /// <summary>
        /// Pages is a single string rather than an int array and is forwarded unparsed.
        /// </summary>
        public void ReorderPages(String InputFileName, String OutputFileName, String Pages)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagReorderPages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Pages);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Memory form of ReorderPages: the input bytes and Pages go out, and one byte array comes
        /// back.
        /// </summary>
        public byte[] ReorderPagesMem(byte[] InputStream, String Pages)
        {
            byte[] ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagReorderPagesMem);
                SendCommon(c);
                c.Send(InputStream);
                c.Send(Pages);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// File and password go out, and one string comes back unparsed.
        /// </summary>
        public String GetPagesWithImages(String InputFileName, String Password)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetPagesWithImages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Input, output and password only.
        /// </summary>
        public void RemoveDigitalSignatures(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagRemoveDigitalSignatures);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Same bool-query shape as IsPortfolio and IsEncrypted.
        /// </summary>
        public bool IsXFA(String InputFileName)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagIsXFA);
                SendCommon(c);
                c.Send(InputFileName);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same three-string layout as RemoveDigitalSignatures under a different tag.
        /// </summary>
        public void RemovePermissions(String InputFileName, String OutputFileName, String Password)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagRemovePermissions);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// AdvancedOptions follows the password, and one string is returned.
        /// </summary>
        public String ExtractAnnotations(String InputFileName, String Password, String AdvancedOptions)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExtractAnnotations);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.Send(AdvancedOptions);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Decrypt with an AdvancedOptions string appended after the password.
        /// </summary>
        public void Decrypt2(String InputFileName, String OutputFileName, String Password, String AdvancedOptions)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagDecrypt2);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.Send(AdvancedOptions);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// AddThumbnails with an AdvancedOptions string appended.
        /// </summary>
        public void AddThumbnails2(String InputFileName, String OutputFileName, String AdvancedOptions)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagAddThumbnails2);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(AdvancedOptions);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Page range, rectangle, then CropContents as a bool at the end.
        /// </summary>
        public void ExpandPages(String InputFileName, String OutputFileName, int FromPage, int ToPage, double Left, double Top, double Right, double Bottom, bool CropContents)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagExpandPages);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(FromPage);
                c.Send(ToPage);
                c.Send(Left);
                c.Send(Top);
                c.Send(Right);
                c.Send(Bottom);
                c.Send(CropContents);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// The word array is sent between the file name and the password, and the result is read
        /// back as one string array in a single Receive.
        /// </summary>
        public String[] GetTextPageNumberAndCoordinates(String InputFileName, String[] InputWords, String Password)
        {
            String [] ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetTextPageNumberAndCoordinates);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(InputWords);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// File and password out, one string back.
        /// </summary>
        public String FindPagesWithTables(String InputFileName, String Password)
        {
            String ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagFindPagesWithTables);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Reads one int; GetDigitalSignatureInformation2 then takes an Index alongside the file.
        /// </summary>
        public int GetDigitalSignatureCount(String InputFileName, String Password)
        {
            int ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDigitalSignatureCount);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Same result order as GetDigitalSignatureInformation, four strings then the bool, with
        /// Index sent between the file name and the password.
        /// </summary>
        public bool GetDigitalSignatureInformation2(String InputFileName, int Index, String Password, out String Name, out String Date, out String Time, out String TimeZone)
        {
            Boolean ret;
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagGetDigitalSignatureInformation2);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(Index);
                c.Send(Password);
                c.ExecuteRemote();
                c.Receive(out Name);
                c.Receive(out Date);
                c.Receive(out Time);
                c.Receive(out TimeZone);
                c.Receive(out ret);
            }
            return ret;
        }

        /// <summary>
        /// Password precedes AdvancedOptions; nothing is read back.
        /// </summary>
        public void FlattenAcroFormFields(String InputFileName, String OutputFileName, String Password, String AdvancedOptions)
        {
            using (IPC c = NewIPC())
            {
                c.CallMethod(0, (int)PDFProcessorMethods.tagFlattenAcroFormFields);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.Send(AdvancedOptions);
                c.ExecuteRemote();
            }
        }

        /// <summary>
        /// Unlike the one-shot operations, the connection here must outlive the method, so it is
        /// not in a using block. Ownership passes to the returned handle, which becomes responsible
        /// for disposing it.
        /// </summary>
        public PDFProcessorHandle OpenFile(String InputFileName, String OutputFileName, String Password)
        {
            // Declared outside the try so the catch can see whether NewIPC got as far as creating
            // a connection.
            IPC c = null;
            try
            {
                c = NewIPC();
                // Passes 1 rather than the 0 every one-shot operation uses, marking this as a call
                // whose connection stays open for the handle.
                c.CallMethod(1, (int)PDFProcessorMethods.tagOpenFile);
                SendCommon(c);
                c.Send(InputFileName);
                c.Send(OutputFileName);
                c.Send(Password);
                c.ExecuteRemote();
                // On success the connection is not disposed; the handle receives the same IPC
                // instance.
                return new PDFProcessorHandle(c);
            }
            catch
            {
                // On any failure before the handle is created, the IPC, if it was created, is
                // disposed here and the original exception is rethrown.
                if (c != null)
                {
                    c.Dispose();
                }
                throw;
            }
        }
        
        /// <summary>
        /// Get an existing PDF file from a byte buffer to process page by page.<br/>
        /// To use easyPDF Processor's page by page processing you must call OpenFile()
        /// or OpenMem() to open the document.<br/>
        /// Then you should call any number of methods to extract, delete, or modify pages. <br />
        /// Finally, you should call Close() on PDFProcessorHandle to write document to 
        /// the disk or return a byte buffer. 
        /// </summary>
        /// <param name="InputStream">input PDF data as byte buffer</param>
        /// <param name="Password">password for this document</param>
        /// <returns></returns>
        ///
        /// <remarks>
        ///<para>
        /// Here is example of page by page processing:<br />
        ///<code>
        ///PDFProcessor pdfProc = new PDFProcessor();
        ///pdfProc.LicenseKey = "YOUR-LICENSE-KEY";
		///
        ///// open an existing document
        ///PDFProcessorHandle pdfHandle = pdfProc.OpenMem(InData, "");
        ///
        ///// Delete some pages
        ///pdfHandle.DeletePages(from, to);
        ///pdfHandle.ExtractPages(from 2, to 2);
        ///
        ///// Modify pages
        ///for (int i=0; i &lt; from; ++i)
        ///    {
        ///     // Add Hyperlinks
        ///     pdfHandle.AddHyperlink(i+1, i+1, 10.0, 10.0, 50.0, 50.0, "http://www.example.com", prcAnnotBorderStyle.badBeveled, 0x00ff0000);
        /// 
        ///     // Add Notes
        ///     pdfHandle.AddNote(i+1, i+1, 60.0, 60.0, "", "This note comes from PDFProcessor", "Test Subject", prcNoteIcon.niHelp, 0x0000ff00, true);
        ///
        ///     // Add Attachment
        ///     pdfHandle.AddAttachment(i+1, i+1, 100.0, 100.0, "", "", "This is a test attachment", "", "", "File Attachment", prcAttachIcon.aiPaperclip, 0x000000ff);
        ///
        ///}
		///
        ///// create a buffer for modified document
        ///Byte[] OutData;
		///
        ///// produce the final modified document
        ///pdfHandle.Close(out OutData);
        ///</code>
        ///</para>
        /// </remarks>
        public PDFProcessorHandle OpenMem(Byte [] InputStream, String Password)
        {
            // Memory-based counterpart of OpenFile. The same ownership rule applies: on success
            // the open connection belongs to the returned handle.
            IPC c = null;
            try
            {
                c = NewIPC();
                // Uses 1 as the first CallMethod argument, as OpenFile does, instead of the 0 used
                // by one-shot operations.
                c.CallMethod(1, (int)PDFProcessorMethods.tagOpenMem);
                SendCommon(c);
                c.Send(InputStream);
                c.Send(Password);
                c.ExecuteRemote();
                // The connection stays open and is handed over here; disposing it now would leave
                // the handle with a closed connection.
                return new PDFProcessorHandle(c);
            }
            catch
            {
                // Releases the connection, if one was made, when anything before the handle's
                // creation throws; the exception then propagates unchanged.
                if (c != null)
                {
                    c.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Writes the six shared settings in a fixed order: license key, init string, the two
        /// flags, image resolution and compatibility build. Every operation calls this right after
        /// CallMethod, so changing the order or count here shifts the position of every operation's
        /// own arguments.
        /// </summary>
        private void SendCommon(IPC c)
        {
            c.Send(LicenseKey);
            c.Send(m_Init);
            c.Send(OptimizeAfterEachProcess);
            c.Send(IgnoreMinorPdfFlaws);
            c.Send(ImageResolution);
            c.Send(CompatibilityWithBuild);
        }

        /// <summary>
        /// The single place connections are built. Both settings are read at call time, so edits to
        /// LaunchTimeout or LoaderSettings between operations take effect on the next call.
        /// </summary>
        private IPC NewIPC()
        {
            return new IPC(LaunchTimeout, LoaderSettings);
        }
        /// <summary>
        /// Sets the initialize string that is sent along with every call.
        /// </summary>
        /// <param name="Init"></param>
        public void Initialize(String Init)
        {
            // Only stores the value; nothing is sent until the next operation. Whatever is passed,
            // null included, is forwarded as is by SendCommon.
            m_Init = Init;
        }

        /// <summary>
        /// Returns a constant, so it reports this wrapper's version and makes no remote call.
        /// </summary>
        public int LibraryVersionMajor
        {
            get
            {
                // Fixed value of 8 on every instance, regardless of any field.
                return 8;
            }
        }

        /// <summary>
        /// Also a constant, 0, read without building a connection.
        /// </summary>
        public int LibraryVersionMinor
        {
            get
            {
                return 0;
            }
        }
    }
}
