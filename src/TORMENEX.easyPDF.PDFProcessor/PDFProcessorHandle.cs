namespace TORMENEX.easyPDF.PDFProcessor
{
  /// <summary>
  /// Thin client over an IPC channel: every member encodes a call as (interface 1, member id),
  /// sends arguments in a fixed order, runs ExecuteRemote, then reads results in a fixed order. The
  /// service decodes by position, so the id, the count, the types and the order of Send and Receive
  /// calls must match it exactly.
  /// </summary>
  public sealed class PDFProcessorHandle: System.IDisposable{
    
    /// <summary>
    /// Owned by this handle and released in Dispose. After Dispose it is null, so any further
    /// member call throws NullReferenceException rather than reaching the service.
    /// </summary>
    internal IPC c;
    
    /// <summary>
    /// Internal so that handles come only from code that already holds a connected IPC channel. The
    /// handle takes over ownership of a_c.
    /// </summary>
    internal PDFProcessorHandle(IPC a_c)
    {
      c = a_c;
    }
    
    /// <summary>
    /// Idempotent: the null check plus clearing the field makes a second Dispose a no-op instead of
    /// disposing the channel twice.
    /// </summary>
    public void Dispose()
    {
      if (c != null)
      {
        c.Dispose();
        c = null;
      }
    }
    
    /// <summary>
    /// This method closes the source PDF file.
    /// </summary>
    public void Close()
    {
      // Member ids are fixed numbers shared with the service; changing one routes the call to a
      // different remote operation. Ids 4, 30 and 34 do not appear in this class, so new ids must
      // not be reused without matching the service.
      c.CallMethod(1, 1);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method closes the source PDF file and returns the resulting document in memory.
    /// </summary>
    public byte[] CloseMem()
    {
      byte[] a;
      // Same closing step as Close, but the finished document comes back over the channel as a
      // byte array instead of being written by the service.
      c.CallMethod(1, 2);
      c.ExecuteRemote();
      // Receive must come after ExecuteRemote; results exist only once the remote call has run.
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// Set this property before method Close(), CloseMem(), CloseEncrypt(), or CloseMemEncrypt() to optimize the output file.
    /// </summary>
    public bool OptimizeBeforeClose
    {
      get
      {
        bool a;
        // Property reads and writes use GetProperty or SetProperty with their own id; reading
        // needs no arguments and writing sends exactly one value before ExecuteRemote.
        c.GetProperty(1, 3);
        c.ExecuteRemote();
        c.Receive(out a);
        return a;
      }
      set
      {
        // For setters the value is sent after SetProperty and before ExecuteRemote; sending it
        // after ExecuteRemote would leave the call without its argument.
        c.SetProperty(1, 3);
        c.Send(value);
        c.ExecuteRemote();
      }
    }
    
    /// <summary>
    /// This method returns all bookmarks in the form of HTML page.
    /// </summary>
    public string ExtractAllBookmarks()
    {
      string a;
      c.CallMethod(1, 5);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method returns all hyperlinks in the form of HTML page.
    /// </summary>
    public string ExtractAllHyperlinks()
    {
      string a;
      c.CallMethod(1, 6);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method returns Document Info metadata.
    /// </summary>
    public void GetDocumentInfo(out string Title,out string Author,out string Subject,out string Keywords,out string Creator,out string Producer)
    {
      // The service returns six strings in this order; the out parameters are filled in the same
      // order, so reordering these Receive calls would swap fields, for example Title with Author.
      c.CallMethod(1, 7);
      c.ExecuteRemote();
      c.Receive(out Title);
      c.Receive(out Author);
      c.Receive(out Subject);
      c.Receive(out Keywords);
      c.Receive(out Creator);
      c.Receive(out Producer);
    }
    
    /// <summary>
    /// This method returns the number of pages in the source PDF file.
    /// </summary>
    public int GetPageCount()
    {
      // The initial 0 only satisfies definite assignment; the value returned is always the one
      // received.
      int a=0;
      c.CallMethod(1, 8);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method returns the rotation of specified page in the source PDF file.
    /// </summary>
    public prcPageRotation GetPageRotation(int Page)
    {
      int a=0;
      c.CallMethod(1, 9);
      c.Send(Page);
      c.ExecuteRemote();
      c.Receive(out a);
      // The raw int from the service is cast without range checking, so an unknown code becomes an
      // unnamed prcPageRotation value rather than an error.
      return ((prcPageRotation) (a));
    }
    
    /// <summary>
    /// This method returns the width and height of specified page in the source PDF file.
    /// </summary>
    public void GetPageSize(int Page,out double Width,out double Height)
    {
      c.CallMethod(1, 10);
      c.Send(Page);
      c.ExecuteRemote();
      // Width is received before Height; both come from a single remote call.
      c.Receive(out Width);
      c.Receive(out Height);
    }
    
    /// <summary>
    /// This method adds a stamp to the first page or to all pages of source PDF file. The stamp is a raster image with optional transparent background.
    /// </summary>
    public void AddStamp(string InputImageFileName,bool FirstPageOnly,prcStampHPosition hpos,prcStampVPosition vpos,prcStampZOrder zorder,double hoffset,double voffset,uint color,double zoom)
    {
      // Enum arguments are sent as int because the wire format carries their numeric values.
      // Changing an enum member's value changes what the service receives.
      c.CallMethod(1, 11);
      c.Send(InputImageFileName);
      c.Send(FirstPageOnly);
      c.Send(((int) (hpos)));
      c.Send(((int) (vpos)));
      c.Send(((int) (zorder)));
      c.Send(hoffset);
      c.Send(voffset);
      // color is sent as uint, not int; the Send overload chosen decides the wire type, so
      // changing the parameter type changes the message.
      c.Send(color);
      c.Send(zoom);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a stamp to the specified range of pages of source PDF file. The stamp is a raster image with optional transparent background.
    /// </summary>
    public void AddStamp2(string InputImageFileName,int FromPage,int ToPage,prcStampHPosition hpos,prcStampVPosition vpos,prcStampZOrder zorder,double hoffset,double voffset,uint color,double zoom)
    {
      // Same layout as AddStamp except that the FirstPageOnly flag is replaced by two page
      // numbers, FromPage then ToPage.
      c.CallMethod(1, 12);
      c.Send(InputImageFileName);
      c.Send(FromPage);
      c.Send(ToPage);
      c.Send(((int) (hpos)));
      c.Send(((int) (vpos)));
      c.Send(((int) (zorder)));
      c.Send(hoffset);
      c.Send(voffset);
      c.Send(color);
      c.Send(zoom);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a text watermark to the first page or to all pages of source PDF file.
    /// </summary>
    public void AddWatermark(prcWmarkHPosition hpos,prcWmarkVPosition vpos,prcWmarkZOrder zpos,prcWmarkAlignment alignment,double hoffset,double voffset,bool firstPageOnly,string font,double fontsize,prcFontEmbedding embeds,double angle,uint color,double opacity,bool outlineOnly,string text)
    {
      // Fifteen values follow in parameter order; text is sent last.
      c.CallMethod(1, 13);
      c.Send(((int) (hpos)));
      c.Send(((int) (vpos)));
      c.Send(((int) (zpos)));
      c.Send(((int) (alignment)));
      c.Send(hoffset);
      c.Send(voffset);
      c.Send(firstPageOnly);
      c.Send(font);
      c.Send(fontsize);
      c.Send(((int) (embeds)));
      c.Send(angle);
      c.Send(color);
      c.Send(opacity);
      c.Send(outlineOnly);
      c.Send(text);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a text to the destination PDF file.
    /// </summary>
    public void AddTrueTypePDFText(int FromPage,int ToPage,double Left,double Top,string Text,string Font,double FontSize,prcFontEmbedding FontEmbedding,uint Color)
    {
      c.CallMethod(1, 14);
      c.Send(FromPage);
      c.Send(ToPage);
      c.Send(Left);
      c.Send(Top);
      c.Send(Text);
      c.Send(Font);
      c.Send(FontSize);
      c.Send(((int) (FontEmbedding)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds file attachment to PDF document. The annotation is visible on specified pages.
    /// </summary>
    public void AddAttachment(int From,int To,double Left,double Top,string Attachment,string Author,string Subject,string Description,prcAttachIcon Icon,uint Color)
    {
      c.CallMethod(1, 15);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Attachment);
      c.Send(Author);
      c.Send(Subject);
      c.Send(Description);
      c.Send(((int) (Icon)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a free text annotation to PDF document. The annotation is visible on specified pages.
    /// </summary>
    public void AddFreeText(int From,int To,double Left,double Top,string Text,string Author,string Subject,double Size,prcDefaultFont Font,uint Color)
    {
      c.CallMethod(1, 16);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Text);
      c.Send(Author);
      c.Send(Subject);
      c.Send(Size);
      c.Send(((int) (Font)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a hyperlink to PDF document by creating a clickable web link area and specifying a destination URL.
    /// </summary>
    public void AddHyperlink(int From,int To,double Left,double Top,double Right,double Bottom,string Url,prcAnnotBorderStyle Style,uint Color)
    {
      c.CallMethod(1, 17);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      c.Send(Url);
      c.Send(((int) (Style)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a note (a.k.a sticky note) annotation to PDF document. This annotation is visible on specified pages.
    /// </summary>
    public void AddNote(int From,int To,double Left,double Top,string Text,string Author,string Subject,prcNoteIcon Icon,uint Color,bool Opened)
    {
      c.CallMethod(1, 18);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Text);
      c.Send(Author);
      c.Send(Subject);
      c.Send(((int) (Icon)));
      c.Send(Color);
      c.Send(Opened);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a rubber stamp annotation to PDF document. The annotation is visible on specified pages.
    /// </summary>
    public void AddRubberStamp(int From,int To,double Left,double Top,double Right,double Bottom,string Text,string Author,string Subject,prcStampIcon Icon,uint Color)
    {
      c.CallMethod(1, 19);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      c.Send(Text);
      c.Send(Author);
      c.Send(Subject);
      c.Send(((int) (Icon)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a square or a circle annotation to PDF document. This annotation is visible on specified pages.
    /// </summary>
    public void AddSquareCircle(int From,int To,double Left,double Top,double Right,double Bottom,double BorderWidth,string Text,string Author,string Subject,bool IsSquare,uint FillColor,uint BorderColor,double Opacity)
    {
      c.CallMethod(1, 20);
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
    
    /// <summary>
    /// This method appends a new bookmark to the end of source PDF bookmark tree.
    /// </summary>
    public void AppendBookmark(string Title,int Depth,int Page,prcZoomType Zoom,bool Expanded)
    {
      // Depth is sent as given and not checked here; how it places the bookmark in the tree is
      // decided by the service.
      c.CallMethod(1, 21);
      c.Send(Title);
      c.Send(Depth);
      c.Send(Page);
      c.Send(((int) (Zoom)));
      c.Send(Expanded);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method deletes all existing bookmarks.
    /// </summary>
    public void DeleteAllBookmarks()
    {
      c.CallMethod(1, 22);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method sets standard Document Info metadata which is simply a dictionary of key-value pairs with information about PDF document.
    /// </summary>
    public void SetDocumentInfo(string Title,string Author,string Subject,string Keywords,string Creator)
    {
      c.CallMethod(1, 23);
      c.Send(Title);
      c.Send(Author);
      c.Send(Subject);
      c.Send(Keywords);
      c.Send(Creator);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds or changes XMP metadata for the source PDF file.
    /// </summary>
    public void SetDocumentInfoXMP(string Title,string Author,string Subject,string Keywords,string Creator)
    {
      // Same argument layout as SetDocumentInfo but a different id, so the two can be confused
      // only by changing the id.
      c.CallMethod(1, 24);
      c.Send(Title);
      c.Send(Author);
      c.Send(Subject);
      c.Send(Keywords);
      c.Send(Creator);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method sets rotation for target pages in the source PDF file.
    /// </summary>
    public void RotatePages(int From,int To,prcPageRotation Rotation)
    {
      c.CallMethod(1, 25);
      c.Send(From);
      c.Send(To);
      c.Send(((int) (Rotation)));
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method encrypts the newly created destination PDF file and closes the source PDF file. The output file can optionally be encrypted to prevent viewing contents without a password or to prevent content copying, editing or printing.
    /// </summary>
    public void CloseEncrypt(string UserPassword,string OwnerPassword,prcSecEncryption Encryption,prcSecAnnotationPerm AnnotationPerm,prcSecExtractionPerm ExtractionPerm,prcSecModificationPerm ModificationPerm,prcSecPrintingPerm PrintingPerm)
    {
      // Passwords are sent as plain strings in the channel message, user password first and owner
      // password second, followed by the encryption mode and the four permission codes.
      c.CallMethod(1, 26);
      c.Send(UserPassword);
      c.Send(OwnerPassword);
      c.Send(((int) (Encryption)));
      c.Send(((int) (AnnotationPerm)));
      c.Send(((int) (ExtractionPerm)));
      c.Send(((int) (ModificationPerm)));
      c.Send(((int) (PrintingPerm)));
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method decrypts the source PDF file and closes it.
    /// </summary>
    public void CloseDecrypt()
    {
      c.CallMethod(1, 27);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method encrypts the PDF file in memory.
    /// </summary>
    public byte[] CloseMemEncrypt(string UserPassword,string OwnerPassword,prcSecEncryption Encryption,prcSecAnnotationPerm AnnotationPerm,prcSecExtractionPerm ExtractionPerm,prcSecModificationPerm ModificationPerm,prcSecPrintingPerm PrintingPerm)
    {
      byte[] a;
      // Same seven arguments, in the same order, as CloseEncrypt; only the id differs and the
      // result comes back as bytes.
      c.CallMethod(1, 28);
      c.Send(UserPassword);
      c.Send(OwnerPassword);
      c.Send(((int) (Encryption)));
      c.Send(((int) (AnnotationPerm)));
      c.Send(((int) (ExtractionPerm)));
      c.Send(((int) (ModificationPerm)));
      c.Send(((int) (PrintingPerm)));
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method decrypts the PDF file in memory.
    /// </summary>
    public byte[] CloseMemDecrypt()
    {
      byte[] a;
      c.CallMethod(1, 29);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method adds a hyperlink to PDF document. The hyperlink is a clickable area which points to a part of the same document.
    /// </summary>
    public void AddInternalLink(int From,int To,double Left,double Top,double Right,double Bottom,int DestinationPageNo,prcDestinationType DestinationType,double DestinationLeft,double DestinationTop,prcAnnotBorderStyle Style,uint Color)
    {
      // Twelve values: the source rectangle, then the destination page, type and position, then
      // the border style and color.
      c.CallMethod(1, 31);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      c.Send(DestinationPageNo);
      c.Send(((int) (DestinationType)));
      c.Send(DestinationLeft);
      c.Send(DestinationTop);
      c.Send(((int) (Style)));
      c.Send(Color);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds a highlight annotation to PDF document. The annotation is visible on specified pages.
    /// </summary>
    public void AddHighlight(int From,int To,double Left,double Top,double Right,double Bottom,string Text,string Author,string Subject,uint Color)
    {
      c.CallMethod(1, 32);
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
    
    /// <summary>
    /// This method crops the specified target pages in the source PDF file.
    /// </summary>
    public void CropPages(int From,int To,double Left,double Top,double Right,double Bottom)
    {
      c.CallMethod(1, 33);
      c.Send(From);
      c.Send(To);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// Set this property to true to make the PDF library ignore minor PDF format flaws such as bad cross reference tables.
    /// </summary>
    public bool IgnoreMinorPdfFlaws
    {
      get
      {
        bool a=false;
        c.GetProperty(1, 35);
        c.ExecuteRemote();
        c.Receive(out a);
        return a;
      }
      set
      {
        c.SetProperty(1, 35);
        c.Send(value);
        c.ExecuteRemote();
      }
    }
    
    /// <summary>
    /// This value defines image resolution when PDF pages are rendered into images.
    /// </summary>
    public double ImageResolution
    {
      get
      {
        double a;
        c.GetProperty(1, 36);
        c.ExecuteRemote();
        c.Receive(out a);
        return a;
      }
      set
      {
        c.SetProperty(1, 36);
        c.Send(value);
        c.ExecuteRemote();
      }
    }
    
    /// <summary>
    /// Use this setting to set compatibility with a certain PDF processor build.
    /// </summary>
    public int CompatibilityWithBuild
    {
      get
      {
        int a=0;
        c.GetProperty(1, 37);
        c.ExecuteRemote();
        c.Receive(out a);
        return a;
      }
      set
      {
        c.SetProperty(1, 37);
        c.Send(value);
        c.ExecuteRemote();
      }
    }
    
    /// <summary>
    /// This method adds a watermark to PDF pages on a separate layer.
    /// </summary>
    public void AddWatermarkOnLayer(prcWmarkHPosition hpos,prcWmarkVPosition vpos,prcWmarkZOrder zpos,prcWmarkAlignment alignment,double hoffset,double voffset,bool firstPageOnly,string font,double fontsize,prcFontEmbedding embeds,double angle,uint color,double opacity,bool outlineOnly,string text,bool bShowWhenDisplay,bool bShowWhenPrint,bool bShowWhenExport,string AdvancedOptions)
    {
      // Extends the AddWatermark layout: the first fifteen values match it exactly, and three
      // visibility flags plus AdvancedOptions follow.
      c.CallMethod(1, 38);
      c.Send(((int) (hpos)));
      c.Send(((int) (vpos)));
      c.Send(((int) (zpos)));
      c.Send(((int) (alignment)));
      c.Send(hoffset);
      c.Send(voffset);
      c.Send(firstPageOnly);
      c.Send(font);
      c.Send(fontsize);
      c.Send(((int) (embeds)));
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
    
    /// <summary>
    /// This method extracts version number from PDF file structures.
    /// </summary>
    public void GetVersionNumber(out int VersionMajor,out int VersionMinor)
    {
      c.CallMethod(1, 39);
      c.ExecuteRemote();
      // Major is received before Minor; both come from one call.
      c.Receive(out VersionMajor);
      c.Receive(out VersionMinor);
    }
    
    /// <summary>
    /// This method verifies whether the source PDF file is encrypted.
    /// </summary>
    public bool IsEncrypted()
    {
      bool a=false;
      c.CallMethod(1, 40);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method verifies whether the source PDF file is a PDF portfolio.
    /// </summary>
    public bool IsPortfolio()
    {
      bool a=false;
      c.CallMethod(1, 41);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method adds one page of another PDF document as a stamp to a page of source PDF file.
    /// </summary>
    public void StampPDFonPDF(string StampFileName,string StampFilePassword,int StampPage,int DestPage,double Left,double Top,double Zoom,bool IsWhiteFill)
    {
      // StampFilePassword is always sent, so a caller with an unprotected stamp file still has to
      // pass a value.
      c.CallMethod(1, 42);
      c.Send(StampFileName);
      c.Send(StampFilePassword);
      c.Send(StampPage);
      c.Send(DestPage);
      c.Send(Left);
      c.Send(Top);
      c.Send(Zoom);
      c.Send(IsWhiteFill);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method attaches a file to the destination PDF document. The description argument is optional.
    /// </summary>
    public void AttachFile(string AttachmentFileName,string Description)
    {
      c.CallMethod(1, 43);
      c.Send(AttachmentFileName);
      c.Send(Description);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method removes attached files and other embedded objects from the destination PDF file.
    /// </summary>
    public void RemoveAttachedFiles()
    {
      c.CallMethod(1, 44);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method adds one page of another PDF document as a stamp to one or more pages of source PDF file.
    /// </summary>
    public void StampPDFonPDF2(string StampFileName,string StampFilePassword,int StampPage,int DestPageFrom,int DestPageTo,prcStampHPosition HPos,prcStampVPosition VPos,prcStampZOrder ZOrder,double HOffset,double VOffset,double Zoom,bool ScaleToFit,bool IsWhiteFill)
    {
      // The order here differs from AddStamp2: the offsets and Zoom are followed by ScaleToFit and
      // IsWhiteFill.
      c.CallMethod(1, 45);
      c.Send(StampFileName);
      c.Send(StampFilePassword);
      c.Send(StampPage);
      c.Send(DestPageFrom);
      c.Send(DestPageTo);
      c.Send(((int) (HPos)));
      c.Send(((int) (VPos)));
      c.Send(((int) (ZOrder)));
      c.Send(HOffset);
      c.Send(VOffset);
      c.Send(Zoom);
      c.Send(ScaleToFit);
      c.Send(IsWhiteFill);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// Set this property to a combination of optimization flags to optimize the output file before it is closed.
    /// </summary>
    public int OptimizeBeforeCloseFlags
    {
      get
      {
        int a=0;
        c.GetProperty(1, 46);
        c.ExecuteRemote();
        c.Receive(out a);
        return a;
      }
      set
      {
        c.SetProperty(1, 46);
        c.Send(value);
        c.ExecuteRemote();
      }
    }
    
    /// <summary>
    /// This method extracts the specified page of a PDF file source as a thumbnail and saves it to a JPEG file.
    /// </summary>
    public bool ExtractPageThumbnail(string OutputImageFileName,int Page,int JpegQuality)
    {
      // Unlike most methods, this one returns a status: the bool is read after the call and
      // reports the remote result instead of raising an error here.
      c.CallMethod(1, 47);
      c.Send(OutputImageFileName);
      c.Send(Page);
      c.Send(JpegQuality);
      c.ExecuteRemote();
      // The result variable is declared after ExecuteRemote; only the Receive has to follow the
      // call.
      bool a;
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method removes digital signatures from source PDF file.
    /// </summary>
    public void RemoveDigitalSignatures()
    {
      c.CallMethod(1, 48);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// Checks whether dynamic XFA fillable form is available
    /// </summary>
    public bool IsXFA()
    {
      bool a=false;
      c.CallMethod(1, 49);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method extracts specified annotations and allows to filter annotations by type (attachments, notes, markups etc).
    /// </summary>
    public string ExtractAnnotations(string AdvancedOptions)
    {
      string a;
      c.CallMethod(1, 50);
      c.Send(AdvancedOptions);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method allows you to decrypt the PDF file using passwords. The method uses provided user and owner passwords in turn.
    /// </summary>
    public void CloseDecrypt2(string AdvancedOptions)
    {
      c.CallMethod(1, 51);
      // AdvancedOptions is a single string whose format is understood only by the service; this
      // client passes it through unchanged.
      c.Send(AdvancedOptions);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method decrypts the PDF file in memory and allows you to decrypt the PDF file using passwords. The method uses provided user and owner passwords in turn.
    /// </summary>
    public byte[] CloseMemDecrypt2(string AdvancedOptions)
    {
      byte[] a;
      c.CallMethod(1, 52);
      c.Send(AdvancedOptions);
      c.ExecuteRemote();
      c.Receive(out a);
      return a;
    }
    
    /// <summary>
    /// This method adds a highlight segment with the specified coordinates. Multiple calls can be used to set a highlight consisting of several segments.
    /// </summary>
    public void AddHighlightSegment(double Left,double Top,double Right,double Bottom)
    {
      // Each call sends one segment; repeated calls build up one highlight made of several
      // segments on the service side.
      c.CallMethod(1, 53);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      c.ExecuteRemote();
    }
    
    /// <summary>
    /// This method expands target pages by specified margins and optionally clips content that becomes partially out of page area due to this expansion.
    /// </summary>
    public void ExpandPages(int FromPage,int ToPage,double Left,double Top,double Right,double Bottom,bool CropContents)
    {
      c.CallMethod(1, 54);
      c.Send(FromPage);
      c.Send(ToPage);
      c.Send(Left);
      c.Send(Top);
      c.Send(Right);
      c.Send(Bottom);
      // CropContents is sent last, after the four margins.
      c.Send(CropContents);
      c.ExecuteRemote();
    }
  }
}
