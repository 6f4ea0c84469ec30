/*
 * Defines the integer-valued enumerations used to talk to a native printing component over COM:
 * output and job kinds, result codes, security permissions, signature, stamp, watermark and viewer
 * settings. Each enum carries a GuidAttribute so that a type library export gives it a fixed
 * identity. Every member has an explicit value, and it is the number, not the name or position,
 * that crosses the interop boundary. Renumbering a member, or adding one with a clashing value,
 * changes what the native side receives.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter
{
	/// <summary>
	/// Values run without gaps from 0 to 8, so default(prnPpOutputType) is PRN_PP_OUTTYPE_SLIDES.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EAA7C2B9-5C4E-4BD0-9D23-5CA234966823")]
	public enum prnPpOutputType
	{
		PRN_PP_OUTTYPE_SLIDES = 0,
		PRN_PP_OUTTYPE_BUILDSLIDES = 1,
		PRN_PP_OUTTYPE_TWOSLIDEHANDOUTS = 2,
		PRN_PP_OUTTYPE_THREESLIDEHANDOUTS = 3,
		PRN_PP_OUTTYPE_FOURSLIDEHANDOUTS = 4,
		PRN_PP_OUTTYPE_SIXSLIDEHANDOUTS = 5,
		PRN_PP_OUTTYPE_NINESLIDEHANDOUTS = 6,
		PRN_PP_OUTTYPE_NOTESPAGES = 7,
		PRN_PP_OUTTYPE_OUTLINE = 8
	}

	/// <summary>
	/// The GUID is the enum's identity in an exported type library; changing it makes the enum a
	/// different type to COM clients.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FF1EC0CA-251A-4545-8803-D1059C05755A")]
	public enum prnPrintColorType
	{
		PRN_PRINT_COLOR_COLOR = 0,
		PRN_PRINT_COLOR_GRAYSCALE = 1
	}

	/// <summary>
	/// PRN_PRNJOB_NONE is 0, so an unset field of this type reads as NONE rather than as a real job
	/// kind.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("59F6B0DD-1B80-45B0-A52E-23F7EB530AD4")]
	public enum prnPrintJobType
	{
		PRN_PRNJOB_NONE = 0,
		PRN_PRNJOB_EXCEL = 1,
		PRN_PRNJOB_GENERIC = 2,
		PRN_PRNJOB_IE = 3,
		PRN_PRNJOB_IMAGE = 4,
		PRN_PRNJOB_PPT = 5,
		PRN_PRNJOB_PUB = 6,
		PRN_PRNJOB_VISIO = 7,
		PRN_PRNJOB_WORD = 8,
		PRN_PRNJOB_IE_EXTENDED = 9,
		PRN_PRNJOB_WORD_EX = 10,
		PRN_PRNJOB_WORD_INDEPENDENT = 11,
		PRN_PRNJOB_XPS = 12
	}

	/// <summary>
	/// Zero means success and every failure is negative, so a caller can test for a value below
	/// zero. The codes have gaps, for example -6 is followed by -17 and -22 by -33, so do not treat
	/// the failures as a contiguous range or compute one code from another.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("B3E778FB-5528-4DAF-8049-45A1D5B8AB51")]
	public enum prnPrinterResult
	{
		PRN_PR_UNKNOWN = -1,
		PRN_PR_CANCELED = -2,
		PRN_PR_NO_OWNER = -3,
		PRN_PR_NO_FILENAME = -4,
		PRN_PR_INVALID_FILENAME = -5,
		PRN_PR_OUT_OF_MEMORY = -6,
		PRN_PR_INVALID_COMPONENTS = -17,
		PRN_PR_INVALID_LICENSE = -18,
		PRN_PR_CREATE_OUTFILE = -19,
		PRN_PR_INVALID_PDF_OUTPUT = -20,
		PRN_PR_SIG_FAILED = -21,
		PRN_PR_NO_SIG_PASSWD = -22,
		PRN_PR_INVALID_SIG_PASSWD = -33,
		PRN_PR_INVALID_SIG_IDFILE = -34,
		PRN_PR_LICENSE_EXPIRED = -35,
		PRN_PR_FEATURE_NOT_ENABLED = -36,
		PRN_PR_FONT_EMBED_FAILED = -49,
		PRN_PR_UNSUPPORTED_ICC = -50,
		/// <summary>
		/// PRN_PR_SUCCESS is declared last but still has the value 0, which also makes it
		/// default(prnPrinterResult).
		/// </summary>
		PRN_PR_SUCCESS = 0
	}

	/// <summary>
	/// All values are negative 32-bit integers, so read as HRESULTs they have the failure bit set.
	/// They rise by exactly one, from -2147155969 for PRN_R_UNKNOWN to -2147155951 for
	/// PRN_R_UNSUPPORTED_ICC. No member has the value 0, so default(prnResult) is an unnamed value
	/// and ToString() on it prints "0".
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EB94E0C2-3020-4F7B-94BF-ECBDA8CE1431")]
	public enum prnResult
	{
		PRN_R_UNKNOWN = -2147155969,
		PRN_R_INTERNAL = -2147155968,
		PRN_R_INVALID_PARAM = -2147155967,
		PRN_R_SETUP_INVALID = -2147155966,
		PRN_R_LICENSE_INVALID = -2147155965,
		PRN_R_LICENSE_EXPIRED = -2147155964,
		PRN_R_PRINTER_ACCESS_DENIED = -2147155963,
		PRN_R_PRINTER_NOT_FOUND = -2147155962,
		PRN_R_CANCELED = -2147155961,
		PRN_R_USER_CANCELED = -2147155960,
		PRN_R_OUT_OF_MEMORY = -2147155959,
		PRN_R_CONVERSION_FAILED = -2147155958,
		PRN_R_OPEN_INFILE = -2147155957,
		PRN_R_CREATE_OUTFILE = -2147155956,
		PRN_R_CREATE_TEMPFILE = -2147155955,
		PRN_R_REGISTRY_ACCESS_DENIED = -2147155954,
		PRN_R_FEATURE_NOT_ENABLED = -2147155953,
		PRN_R_FONT_EMBED_FAILED = -2147155952,
		PRN_R_UNSUPPORTED_ICC = -2147155951
	}

	/// <summary>
	/// PRN_DEFAULT_REVISION is 0, so an unset field selects the default mode rather than inline or
	/// balloon.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9A9997D0-E561-42F6-A371-D71ED7ECA3F7")]
	public enum prnRevisionMode
	{
		PRN_DEFAULT_REVISION = 0,
		PRN_INLINE_REVISION = 1,
		PRN_BALLOON_REVISION = 2
	}

	/// <summary>
	/// The four permission enums share one pattern: 0 is FULL, 1 is NONE, and 2 is a partial level
	/// whose meaning depends on the enum. A mistaken cast between them keeps the number but not the
	/// meaning.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C700022A-EA76-4B2C-86AB-6058A031D3D7")]
	public enum prnSecAnnotationPerm
	{
		PRN_SEC_ANNOT_PERM_FULL = 0,
		PRN_SEC_ANNOT_PERM_NONE = 1,
		PRN_SEC_ANNOT_PERM_FORM = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("288CABED-04F6-4C80-B484-E07D41D28F66")]
	public enum prnSecEncryption
	{
		/// <summary>
		/// The number is only a selector, not a bit count: (int)PRN_SEC_ENCRYPT_128BITS is 1, not
		/// 128.
		/// </summary>
		PRN_SEC_ENCRYPT_40BITS = 0,
		PRN_SEC_ENCRYPT_128BITS = 1
	}

	[System.Runtime.InteropServices.GuidAttribute("C1C42CF4-35DB-4BF9-8A08-E0FE571689CB")]
	public enum prnSecExtractionPerm
	{
		PRN_SEC_EXTR_PERM_FULL = 0,
		PRN_SEC_EXTR_PERM_NONE = 1,
		PRN_SEC_EXTR_PERM_ACCESSIBILITY = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("9A2FAEFF-B98E-4A3E-8249-7E257B26A07D")]
	public enum prnSecModificationPerm
	{
		PRN_SEC_MODIFY_PERM_FULL = 0,
		PRN_SEC_MODIFY_PERM_NONE = 1,
		PRN_SEC_MODIFY_PERM_ASSEMBLY = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("CD9704B9-4C0A-488D-9467-563FA443C9EC")]
	public enum prnSecPrintingPerm
	{
		PRN_SEC_PRINT_PERM_FULL = 0,
		PRN_SEC_PRINT_PERM_NONE = 1,
		PRN_SEC_PRINT_PERM_LOWRES = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("A1431E18-F975-4AC0-A002-28CA2D942A18")]
	public enum prnSigKeyLength
	{
		/// <summary>
		/// As with encryption, the key length lives only in the name: (int)PRN_SIG_KEYLEN_2048 is
		/// 1.
		/// </summary>
		PRN_SIG_KEYLEN_1024 = 0,
		PRN_SIG_KEYLEN_2048 = 1
	}

	/// <summary>
	/// Stamp and watermark positions use the same numbers on both axes, 0 for left or top, 1 for
	/// center, and 2 for right or bottom.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("516A0C33-DEB2-4C34-8AD8-4F2716DCA4EA")]
	public enum prnStampHPosition
	{
		PRN_STAMP_HPOS_LEFT = 0,
		PRN_STAMP_HPOS_CENTER = 1,
		PRN_STAMP_HPOS_RIGHT = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("510D7005-3CA5-40E1-9D04-6670ECFE2E01")]
	public enum prnStampVPosition
	{
		PRN_STAMP_VPOS_TOP = 0,
		PRN_STAMP_VPOS_CENTER = 1,
		PRN_STAMP_VPOS_BOTTOM = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("1D052279-A10A-44F8-99D4-CBFDEFC6732C")]
	public enum prnStampZOrder
	{
		PRN_STAMP_ZORDER_TOP = 0,
		PRN_STAMP_ZORDER_BOTTOM = 1
	}

	/// <summary>
	/// PRN_GROUP_UNKNOWN takes 0, so an unset value reads as unknown rather than as the guest
	/// group.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E25B91CD-E827-40CB-BDF3-01E5331D3E9D")]
	public enum prnUserGroup
	{
		PRN_GROUP_UNKNOWN = 0,
		PRN_GROUP_GUESTS = 1,
		PRN_GROUP_USERS = 2,
		PRN_GROUP_POWER_USERS = 3,
		PRN_GROUP_ADMINISTRATORS = 4
	}

	[System.Runtime.InteropServices.GuidAttribute("FA9B1D12-2035-4FC1-83DE-253982576D31")]
	public enum prnViewerMagnification
	{
		PRN_VIEWER_MAGNIFICATION_DEFAULT = 0,
		PRN_VIEWER_MAGNIFICATION_FITPAGE = 1,
		PRN_VIEWER_MAGNIFICATION_FITWIDTH = 2,
		PRN_VIEWER_MAGNIFICATION_FITVISIBLE = 3
	}

	[System.Runtime.InteropServices.GuidAttribute("904AEA6E-FDB6-4BAD-9C94-682F45BC22D8")]
	public enum prnViewerPageLayout
	{
		PRN_VIEWER_PAGE_LAYOUT_DEFAULT = 0,
		PRN_VIEWER_PAGE_LAYOUT_SINGLE = 1,
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS = 2,
		PRN_VIEWER_PAGE_LAYOUT_FACING = 3,
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS_FACING = 4
	}

	[System.Runtime.InteropServices.GuidAttribute("624745D8-8E92-46C9-8739-334ECDFB6888")]
	public enum prnViewerPanel
	{
		PRN_VIEWER_PANEL_NONE = 0,
		PRN_VIEWER_PANEL_BOOKMARK = 1,
		PRN_VIEWER_PANEL_PAGES = 2,
		PRN_VIEWER_PANEL_LAYERS = 3,
		PRN_VIEWER_PANEL_ATTACHMENTS = 4
	}

	[System.Runtime.InteropServices.GuidAttribute("8B3F2C89-11F1-4207-B69E-19B9D7C290BF")]
	public enum prnViewerPrintScaling
	{
		PRN_VIEWER_PRINT_SCALING_DEFAULT = 0,
		PRN_VIEWER_PRINT_SCALING_NONE = 1
	}

	/// <summary>
	/// Paper sizes are numbered 0 to 11 without gaps, starting with PRN_VIS_PAPER_LETTER as the
	/// default.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("A3B1A934-9907-47F4-8A0F-307A4B5106F7")]
	public enum prnVisPaperSize
	{
		PRN_VIS_PAPER_LETTER = 0,
		PRN_VIS_PAPER_LEGAL = 1,
		PRN_VIS_PAPER_A3 = 2,
		PRN_VIS_PAPER_A4 = 3,
		PRN_VIS_PAPER_A5 = 4,
		PRN_VIS_PAPER_B4 = 5,
		PRN_VIS_PAPER_B5 = 6,
		PRN_VIS_PAPER_FOLIO = 7,
		PRN_VIS_PAPER_NOTE = 8,
		PRN_VIS_PAPER_C = 9,
		PRN_VIS_PAPER_D = 10,
		PRN_VIS_PAPER_E = 11
	}

	[System.Runtime.InteropServices.GuidAttribute("424650FF-F1B2-4117-847F-53A67F9D7C63")]
	public enum prnWmarkAlignment
	{
		PRN_WMARK_ALIGN_LEFT = 0,
		PRN_WMARK_ALIGN_CENTER = 1,
		PRN_WMARK_ALIGN_RIGHT = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("0F852FE2-CD86-4287-A436-11A22D4549A1")]
	public enum prnWmarkHPosition
	{
		PRN_WMARK_HPOS_LEFT = 0,
		PRN_WMARK_HPOS_CENTER = 1,
		PRN_WMARK_HPOS_RIGHT = 2
	}

	[System.Runtime.InteropServices.GuidAttribute("B8C4C3C5-1533-439F-B138-BB356AE1E08F")]
	public enum prnWmarkVPosition
	{
		PRN_WMARK_VPOS_TOP = 0,
		PRN_WMARK_VPOS_CENTER = 1,
		PRN_WMARK_VPOS_BOTTOM = 2
	}

	/// <summary>
	/// Here 0 is TOP and 1 is BOTTOM, matching prnStampZOrder value for value. The two are still
	/// separate enums and need an explicit cast to convert.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7B219339-4761-4242-A775-DF0FD6B06946")]
	public enum prnWmarkZOrder
	{
		PRN_WMARK_ZORDER_TOP = 0,
		PRN_WMARK_ZORDER_BOTTOM = 1
	}
}
