// Stand-in for bepproc.exe, the SDK's PDF engine helper, which can't be had here (see README). It
// serves the pipe it is named, answering PDFProcessor as the helper does; the PDF work is done
// for real through PDFsharp (Pdf.cs), while the engine's own work that no served package does (text,
// image and annotation extraction, drawn text, stamps and watermarks, signatures, JavaScript,
// attachments, redaction, thumbnails, tables, flattening, linearizing, printing) answers
// PRC_R_FEATURE_NOT_ENABLED. It refuses every licence key; with none it works as the trial does.
using System;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Stubs.Bepproc
{
    internal static class Program
    {
        // Members of interface 0 (PDFProcessor's one-shot calls, numbered as PDFProcessorMethods).
        private const int Merge = 1, Split = 2, DeletePages = 3, RotatePages = 4, Optimize = 5, GetVersionNumber = 6,
            IsEncrypted = 7, HasUserPassword = 8, HasPassword = 9, GetPageCount = 10, GetDocumentInfo = 11,
            SetDocumentInfo = 12, Encrypt = 13, Decrypt = 14, GetPageRotation = 16, GetPageSize = 17, AddHyperlink = 18,
            AddNote = 19, AddRubberStamp = 21, ExtractPages = 23, AppendBookmark = 25, DeleteAllBookmarks = 26,
            MergeBatch = 35, ExtractAllBookmarks = 36, ExtractAllHyperlinks = 37, MergeMem = 43, MergeBatchMem = 44,
            ExtractPagesMem = 49, CropPages = 51, IsPortfolio = 59, ReorderPages = 66, ReorderPagesMem = 67, IsXFA = 70,
            RemovePermissions = 71, ExpandPages = 75, OpenFile = 81, OpenMem = 82;

        /// <summary>The one-shot calls that make one of the handle's edits, and that edit.</summary>
        private static readonly Dictionary<int, int> Edits = new Dictionary<int, int>
        {
            { DeletePages, Handle.DeletePages }, { RotatePages, Handle.RotatePages }, { SetDocumentInfo, Handle.SetDocumentInfo },
            { Encrypt, Handle.CloseEncrypt }, { AddHyperlink, Handle.AddHyperlink }, { AddNote, Handle.AddNote },
            { AddRubberStamp, Handle.AddRubberStamp }, { AppendBookmark, Handle.AppendBookmark }, { CropPages, Handle.CropPages },
            { ExpandPages, Handle.ExpandPages },
        };

        /// <summary>The one-shot calls that read a document as one of the handle's calls does, and that call.</summary>
        private static readonly Dictionary<int, int> Queries = new Dictionary<int, int>
        {
            { GetPageCount, Handle.GetPageCount }, { GetDocumentInfo, Handle.GetDocumentInfo }, { GetPageRotation, Handle.GetPageRotation },
            { GetPageSize, Handle.GetPageSize }, { GetVersionNumber, Handle.GetVersionNumber }, { IsPortfolio, Handle.IsPortfolio },
            { IsXFA, Handle.IsXFA }, { ExtractAllBookmarks, Handle.ExtractAllBookmarks }, { ExtractAllHyperlinks, Handle.ExtractAllHyperlinks },
        };

        /// <summary>The document that OpenFile or OpenMem opened, for PDFProcessorHandle's calls.</summary>
        private static Handle handle;

        private static void Main(string[] args)
        {
            Pipe.Serve(args, Result.Internal, Answer);
        }

        private static Reply Answer(Pipe pipe, uint function, int iface, int member, Frame frame)
        {
            if (iface == 1 && member != OpenFile && member != OpenMem)
            {
                if (handle == null)
                {
                    throw new Failure(Result.InvalidParam);
                }
                return handle.Answer(function, member, frame);
            }
            if (iface != 0 && iface != 1 || function != Pipe.FuncCallMethod)
            {
                throw new Failure(Result.FeatureNotEnabled);
            }
            // The six common values of SendCommon.
            string licenseKey = frame.String();
            frame.String();
            bool optimize = frame.Bool(), ignoreMinorFlaws = frame.Bool();
            double imageResolution = frame.Double();
            int compatibility = frame.Int();
            if (licenseKey.Length > 0)
            {
                throw new Failure(Result.LicenseInvalid);
            }
            Reply ok = Reply.Return(0);
            PdfDocument document;
            switch (member)
            {
                case OpenFile:
                case OpenMem:
                    {
                        string output = null;
                        if (member == OpenFile)
                        {
                            string input = frame.String();
                            output = frame.String();
                            document = Pdf.Open(input, frame.String(), PdfDocumentOpenMode.Modify);
                        }
                        else
                        {
                            byte[] input = frame.Bytes();
                            document = Pdf.Open(input, frame.String(), PdfDocumentOpenMode.Modify);
                        }
                        handle = new Handle(document, output, ignoreMinorFlaws, imageResolution, compatibility);
                        return ok;
                    }
                case Merge:
                    Pdf.Save(Pdf.Merge(new[] { Import(frame.String()), Import(frame.String()) }), frame.String(), optimize);
                    return ok;
                case MergeBatch:
                    {
                        string[] inputs = frame.Strings();
                        Pdf.Save(Pdf.Merge(Array.ConvertAll(inputs, Import)), frame.String(), optimize);
                        return ok;
                    }
                case MergeMem:
                    {
                        PdfDocument first = Pdf.Open(frame.Bytes(), "", PdfDocumentOpenMode.Import);
                        return ok.Add(Pdf.Bytes(Pdf.Merge(new[] { first, Pdf.Open(frame.Bytes(), "", PdfDocumentOpenMode.Import) }), optimize));
                    }
                case MergeBatchMem:
                    return ok.Add(Pdf.Bytes(Pdf.Merge(Array.ConvertAll(frame.BytesArray(), b => Pdf.Open(b, "", PdfDocumentOpenMode.Import))), optimize));
                case Split:
                    {
                        document = Import(frame.String());
                        string first = frame.String(), second = frame.String();
                        int page = frame.Int();
                        if (page < 1 || page >= document.PageCount)
                        {
                            throw new Failure(Result.InvalidParam);
                        }
                        Pdf.Save(Pdf.Extract(document, 1, page), first, optimize);
                        Pdf.Save(Pdf.Extract(document, page + 1, document.PageCount), second, optimize);
                        return ok;
                    }
                case ExtractPages:
                    {
                        document = Import(frame.String());
                        string output = frame.String();
                        Pdf.Save(Pdf.Extract(document, frame.Int(), frame.Int()), output, optimize);
                        return ok;
                    }
                case ExtractPagesMem:
                    document = Pdf.Open(frame.Bytes(), "", PdfDocumentOpenMode.Import);
                    return ok.Add(Pdf.Bytes(Pdf.Extract(document, frame.Int(), frame.Int()), optimize));
                case ReorderPages:
                    {
                        document = Import(frame.String());
                        string output = frame.String();
                        Pdf.Save(Pdf.Reorder(document, frame.String()), output, optimize);
                        return ok;
                    }
                case ReorderPagesMem:
                    document = Pdf.Open(frame.Bytes(), "", PdfDocumentOpenMode.Import);
                    return ok.Add(Pdf.Bytes(Pdf.Reorder(document, frame.String()), optimize));
                case IsEncrypted:
                case HasPassword:
                case HasUserPassword:
                    {
                        bool encrypted, userPassword;
                        Pdf.Security(Pdf.Read(frame.String()), out encrypted, out userPassword);
                        return ok.Add(member == HasUserPassword ? userPassword : encrypted);
                    }
            }
            int query;
            if (Queries.TryGetValue(member, out query))
            {
                string input = frame.String();
                bool withPassword = member == GetPageCount || member == GetDocumentInfo || member == ExtractAllBookmarks || member == ExtractAllHyperlinks;
                return Handle.Query(Pdf.Open(input, withPassword ? frame.String() : "", PdfDocumentOpenMode.Import), query, frame);
            }
            return Change(member, frame, optimize) ? ok : throw new Failure(Result.FeatureNotEnabled);
        }

        private static PdfDocument Import(string path)
        {
            return Pdf.Open(path, "", PdfDocumentOpenMode.Import);
        }

        /// <summary>
        /// The one-shot calls that change a document: input and output file first, then the
        /// operation's own arguments. False for a member the stand-in lacks.
        /// </summary>
        private static bool Change(int member, Frame frame, bool optimize)
        {
            bool withPassword = member == Optimize || member == Decrypt || member == RemovePermissions || member == DeleteAllBookmarks;
            int edit = 0;
            if (!withPassword && !Edits.TryGetValue(member, out edit))
            {
                return false;
            }
            byte[] input = Pdf.Read(frame.String());
            string output = frame.String();
            PdfDocument document = Pdf.Open(input, withPassword ? frame.String() : "", PdfDocumentOpenMode.Modify);
            if (member == Optimize)
            {
                optimize = true;
            }
            else if (member == DeleteAllBookmarks)
            {
                Pdf.DeleteBookmarks(document);
            }
            else if (withPassword)
            {
                Pdf.Decrypt(document);
            }
            else
            {
                Handle.Edit(document, edit, frame);
            }
            Pdf.Save(document, output, optimize);
            return true;
        }
    }
}
