namespace TORMENEX.easyPDF.PDFProcessor
{
	/// <summary>
	/// Values are passed to the helper as numbers, so they must match its definitions.
	/// </summary>
	public enum prcAnnotBorderStyle
	{
		PRC_BORDERSTYLE_INVISIBLE						= 0,	/**< Invisible border */
		PRC_BORDERSTYLE_SOLIDLINE_THIN					= 1,	/**< Solid line with thin size */
		PRC_BORDERSTYLE_SOLIDLINE_MEDIUM				= 2,	/**< Solid line with medium size */
		PRC_BORDERSTYLE_SOLIDLINE_THICK					= 3,	/**< Solid line with thick size */
		PRC_BORDERSTYLE_DASHLINE_THIN					= 4,	/**< Dash line with thin size */
		PRC_BORDERSTYLE_DASHLINE_MEDIUM					= 5,	/**< Dash line with medium size */
		PRC_BORDERSTYLE_DASHLINE_THICK					= 6,	/**< Dash line with thick size */
		PRC_BORDERSTYLE_UNDERLINE_THIN					= 7,	/**< Underline with thin size */
		PRC_BORDERSTYLE_UNDERLINE_MEDIUM				= 8,	/**< Underline with medium size */
		PRC_BORDERSTYLE_UNDERLINE_THICK					= 9,	/**< Underline with thick size */
	}

	public enum prcAttachIcon
	{
		PRC_ATTACHICON_GRAPH							= 0,	/**< Graph attachment icon */
		PRC_ATTACHICON_PAPERCLIP						= 1,	/**< Paper clip attachment icon */
		PRC_ATTACHICON_PUSHPIN							= 2,	/**< Push pin attachment icon */
		PRC_ATTACHICON_TAG								= 3,	/**< Tag attachment icon */
	}

	/// <summary>
	/// Negative values so they cannot collide with real code page numbers.
	/// </summary>
	public enum prcCodePage
	{
		PRC_CP_SYSTEM_DEFAULT							= -1,	/**< System default code page */
		PRC_CP_UTF7										= -2,	/**< UTF7 */
		PRC_CP_UTF8										= -3,	/**< UTF8 */
		PRC_CP_UNICODE									= -4,	/**< Unicode code page */
	}

	public enum prcCropState
	{
		PRC_CROP_OFF									= 0,	/**< No cropping */
		PRC_CROP_AS_CROP_BOX							= 1,	/**< Crop pages based on CropBox defined in the PDF */
		PRC_CROP_AS_META_DATA							= 2,	/**< Crop pages based on beppc_SetCropMetaData */
	}

	public enum prcDefaultFont
	{
		PRC_DEFFONT_HELVETICA							= 0,	/**< Standard Helvetica font */
		PRC_DEFFONT_HELVETICA_BOLD						= 1,	/**< Standard Helvetica Bold font */
		PRC_DEFFONT_HELVETICA_OBLIQUE					= 2,	/**< Standard Helvetica Oblique font */
		PRC_DEFFONT_HELVETICA_BOLDOBLIQUE				= 3,	/**< Standard Helvetica Bold Oblique font */
		PRC_DEFFONT_COURIER								= 4,	/**< Standard Courier font */
		PRC_DEFFONT_COURIER_BOLD						= 5,	/**< Standard Courier Bold font */
		PRC_DEFFONT_COURIER_OBLIQUE						= 6,	/**< Standard Courier Oblique font */
		PRC_DEFFONT_COURIER_BOLDOBLIQUE					= 7,	/**< Standard Courier Bold Oblique font */
		PRC_DEFFONT_TIMES								= 8,	/**< Standard Times Roman font */
		PRC_DEFFONT_TIMES_BOLD							= 9,	/**< Standard Times Bold font */
		PRC_DEFFONT_TIMES_ITALIC						= 10,	/**< Standard Times Italic font */
		PRC_DEFFONT_TIMES_BOLDITALIC					= 11,	/**< Standard Times Bold Italic font */
		PRC_DEFFONT_SYMBOL								= 12,	/**< Standard Symbol font */
		PRC_DEFFONT_ZAPFDINGBATS						= 13,	/**< Standard ZapfDingbats font */
	}

	public enum prcDestinationType
	{
		PRC_DESTINATION_SCROLL_TO						= 0,	/**< Scroll to a defined zoom level or location */
		PRC_DESTINATION_FIT_PAGE						= 1,	/**< Fit whole page into viewport */
		PRC_DESTINATION_FIT_HORIZONTALLY				= 2,	/**< Fit page horizontally into viewport */
	}

	public enum prcFontEmbedding
	{
		PRC_FONT_EMBED_NONE								= 0,	/**< Don't embed fonts into PDF document */
		PRC_FONT_EMBED_SUBSET							= 1,	/**< Embed subset of fonts into PDF document */
		PRC_FONT_EMBED_FULLSET							= 2,	/**< Embed complete set of fonts into PDF document */
	}

	public enum prcNoteIcon
	{
		PRC_NOTEICON_COMMENT							= 0,	/**< Comment note icon */
		PRC_NOTEICON_HELP								= 1,	/**< Help note icon */
		PRC_NOTEICON_INSERT								= 2,	/**< Insert note icon */
		PRC_NOTEICON_KEY								= 3,	/**< Key note icon */
		PRC_NOTEICON_NEWPARAGRAPH						= 4,	/**< New paragraph note icon */
		PRC_NOTEICON_NOTE								= 5,	/**< Note note icon */
		PRC_NOTEICON_PARAGRAPH							= 6,	/**< Paragraph note icon */
	}

	/// <summary>
	/// Bit flags meant to be combined with OR, e.g. 0x0001 | 0x0004 = 5.
	/// </summary>
	public static class prcOptimization
	{
		public const int PRC_OPT_REMOVE_PRIVATE_DATA	= 0x0001;	/**< Remove private data */
		public const int PRC_OPT_REMOVE_XMP				= 0x0002;	/**< Remove XMP data */
		public const int PRC_OPT_DO_NOT_COMPRESS		= 0x0004;	/**< Don't compress streams of optimized PDF */
	}

	public enum prcPageRotation
	{
		PRC_ROT_0_DEG									= 0,	/**< Rotate 0 degree clockwise */
		PRC_ROT_90_DEG									= 1,	/**< Rotate 90 degree clockwise */
		PRC_ROT_180_DEG									= 2,	/**< Rotate 180 degree clockwise */
		PRC_ROT_270_DEG									= 3,	/**< Rotate 270 degree clockwise */
	}
	
	/// <summary>
	/// The helper's result codes as HRESULT-style values; unchecked keeps the high bit, making them
	/// negative ints.
	/// </summary>
	public enum prcResult
	{
		/** General errors */
		PRC_R_UNKNOWN									= unchecked((int) 0x8004FFFF),	/**< Unknown error */
		PRC_R_INTERNAL									= unchecked((int) 0x80050000),	/**< Internal error */
		PRC_R_INVALID_PARAM								= unchecked((int) 0x80050001),	/**< Invalid parameter(s) */

		/** PDF processing errors */
		PRC_R_INVALID_PDF								= unchecked((int) 0x80050002),	/**< Invalid PDF file format */
		PRC_R_UNSUPPORTED_PDF_VERISON					= unchecked((int) 0x80050003),	/**< Unsupported PDF version */
		PRC_R_INFILE_OPEN_FAILED						= unchecked((int) 0x80050004),	/**< Unable to open input file */
		PRC_R_OUTFILE_OPEN_FAILED						= unchecked((int) 0x80050005),	/**< Unable to open output file */

		/** Encrypted PDF related errors */
		PRC_R_PDF_ENCRYPTED								= unchecked((int) 0x80050006),	/**< PDF file is encrypted */
		PRC_R_INVALID_PASSWORD							= unchecked((int) 0x80050007),	/**< Invalid password */
		PRC_R_OWNER_PASSWORD_REQUIRED					= unchecked((int) 0x80050008),	/**< Owner password is required */

		/** License/setup errors */
		PRC_R_SETUP_INVALID								= unchecked((int) 0x80050009),	/**< This product is not setup correctly */
		PRC_R_USER_CANCELED								= unchecked((int) 0x8005000A),	/**< Operation canceled by user */
		PRC_R_LICENSE_INVALID							= unchecked((int) 0x8005000B),	/**< Invalid license */
		PRC_R_LICENSE_EXPIRED							= unchecked((int) 0x8005000C),	/**< License expired */
		PRC_R_FEATURE_NOT_ENABLED						= unchecked((int) 0x8005000D),	/**< This feature is not enabled with supplied license */

		/** COM errors */
		PRC_R_PHYSICAL_PRINTER_COM_FAILED				= unchecked((int) 0x8005000E),	/**< Error in physical printer COM section */

		/** Digital signature errors */
		PRC_R_INIT_SIGNATURE_FAILED						= unchecked((int) 0x8005000F),	/**< Unable to get digital signature instance */
		/// <summary>
		/// Not covered by ErrorCodeToMessage, so it is reported as "Unknown error".
		/// </summary>
		PRC_R_UNSUPPORTED_INPUT							= unchecked((int) 0x80050010),	/**< Input file type is unsupported. */
	}

	public enum prcSecAnnotationPerm
	{
		PRC_SEC_ANNOT_PERM_FULL							= 0,	/**< Full permission */
		PRC_SEC_ANNOT_PERM_NONE							= 1,	/**< No permission */
		PRC_SEC_ANNOT_PERM_FORM							= 2,	/**< Allow form fill-in */
	}

	public enum prcSecEncryption
	{
		PRC_SEC_ENCRYPT_40BITS							= 0,	/**< RC4 cipher with 40-bit key */
		PRC_SEC_ENCRYPT_128BITS							= 1,	/**< RC4 cipher with 128-bit key */
	}

	public enum prcSecExtractionPerm
	{
		PRC_SEC_EXTR_PERM_FULL							= 0,	/**< Full permission */
		PRC_SEC_EXTR_PERM_NONE							= 1,	/**< No permission */
		PRC_SEC_EXTR_PERM_ACCESSIBILITY					= 2,	/**< Accessibility extraction */
	}

	public enum prcSecModificationPerm
	{
		PRC_SEC_MODIFY_PERM_FULL						= 0,	/**< Full permission */
		PRC_SEC_MODIFY_PERM_NONE						= 1,	/**< No permission */
		PRC_SEC_MODIFY_PERM_ASSEMBLY					= 2,	/**< Assemble document */
	}

	public enum prcSecPrintingPerm
	{
		PRC_SEC_PRINT_PERM_FULL							= 0,	/**< Full permission */
		PRC_SEC_PRINT_PERM_NONE							= 1,	/**< No permission */
		PRC_SEC_PRINT_PERM_LOWRES						= 2,	/**< Print in low resolution */
	}

	public enum prcStampHPosition
	{
		PRC_STAMP_HPOS_LEFT								= 0,	/**< Stamp horizontal align left */
		PRC_STAMP_HPOS_CENTER							= 1,	/**< Stamp horizontal align center */
		PRC_STAMP_HPOS_RIGHT							= 2,	/**< Stamp horizontal align right */
	}

	public enum prcStampIcon
	{
		PRC_STAMPICON_APPROVED							= 0,	/**< Approved stamp icon */
		PRC_STAMPICON_ASIS								= 1,	/**< AsIs stamp icon */
		PRC_STAMPICON_CONFIDENTIAL						= 2,	/**< Confidential stamp icon */
		PRC_STAMPICON_DEPARTMENTAL						= 3,	/**< Departmental stamp icon */
		PRC_STAMPICON_DRAFT								= 4,	/**< Draft stamp icon */
		PRC_STAMPICON_EXPERIMENTAL						= 5,	/**< Experimental stamp icon */
		PRC_STAMPICON_EXPIRED							= 6,	/**< Expired stamp icon */
		PRC_STAMPICON_FINAL								= 7,	/**< Final stamp icon */
		PRC_STAMPICON_FORCOMMENT						= 8,	/**< For comment stamp icon */
		PRC_STAMPICON_FORPUBLICRELEASE					= 9,	/**< For public release stamp icon */
		PRC_STAMPICON_NOTAPPROVED						= 10,	/**< Not approved stamp icon */
		PRC_STAMPICON_NOTFORPUBLICRELEASE				= 11,	/**< Not for public release stamp icon */
		PRC_STAMPICON_SOLD								= 12,	/**< Sold stamp icon */
		PRC_STAMPICON_TOPSECRET							= 13,	/**< Top secret stamp icon */
	}

	public enum prcStampVPosition
	{
		PRC_STAMP_VPOS_TOP								= 0,	/**< Stamp vertical align top */
		PRC_STAMP_VPOS_CENTER							= 1,	/**< Stamp vertical align center */
		PRC_STAMP_VPOS_BOTTOM							= 2,	/**< Stamp vertical align bottom */
	}

	public enum prcStampZOrder
	{
		PRC_STAMP_ZORDER_TOP							= 0,	/**< Stamp on top of content stream */
		PRC_STAMP_ZORDER_BOTTOM							= 1,	/**< Stamp under content stream */
	}

	public enum prcWmarkAlignment
	{
		PRC_WMARK_ALIGN_LEFT							= 0,	/**< Left text alignment for watermark text */
		PRC_WMARK_ALIGN_CENTER							= 1,	/**< Center text alignment for watermark text */
		PRC_WMARK_ALIGN_RIGHT							= 2,	/**< Right text alignment for watermark text */
	}

	public enum prcWmarkHPosition
	{
		PRC_WMARK_HPOS_LEFT								= 0,	/**< Watermark left align */
		PRC_WMARK_HPOS_CENTER							= 1,	/**< Watermark center align */
		PRC_WMARK_HPOS_RIGHT							= 2,	/**< Watermark right align */
	}

	public enum prcWmarkVPosition
	{
		PRC_WMARK_VPOS_TOP								= 0,	/**< Watermark top align */
		PRC_WMARK_VPOS_CENTER							= 1,	/**< Watermark center align */
		PRC_WMARK_VPOS_BOTTOM							= 2,	/**< Watermark bottom align */
	}

	public enum prcWmarkZOrder
	{
		PRC_WMARK_ZORDER_TOP							= 0,	/**< Watermark on top of content stream */
		PRC_WMARK_ZORDER_BOTTOM							= 1,	/**< Watermark under content stream */
	}

	public enum prcZoomType
	{
		PRC_ZOOMTYPE_ACTUAL_SIZE						= 0,	/**< Actual size view */
		PRC_ZOOMTYPE_FIT_PAGE							= 1,	/**< Fit whole page view */
		PRC_ZOOMTYPE_FIT_HEIGHT							= 2,	/**< Fit height view */
		PRC_ZOOMTYPE_FIT_WIDTH							= 3,	/**< Fit width view */
		PRC_ZOOMTYPE_INHERIT_ZOOM						= 4,	/**< Inherit zoom view */
	}
}
