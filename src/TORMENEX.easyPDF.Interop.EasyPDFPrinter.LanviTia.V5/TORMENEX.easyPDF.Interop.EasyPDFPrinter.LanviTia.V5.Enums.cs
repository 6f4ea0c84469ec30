/*
 * Declares the integer-backed enumerations that a COM printer interface and .NET callers exchange:
 * result codes, security permissions, signature key lengths, stamp and watermark placement, viewer
 * defaults and stamp paper sizes. Each enum carries a GuidAttribute from
 * System.Runtime.InteropServices, which gives it a fixed identity for COM interop. The types share
 * no state and need no call order. Values cross the boundary as plain ints, so the numbers, not
 * the names, are what must stay stable.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter.LanviTia.V5
{
  #region Enumerations

  // Result codes returned by printer proxy
  [GuidAttribute("16FAF751-7F67-4395-BFE2-004F9A4C402A")]
  public enum prnResult : int
  {
    /// <summary>
    /// In C# a literal above 0x7FFFFFFF is a uint, so unchecked((int)...) is needed to store it in
    /// an int enum. The result is negative: 0x8004FFFF becomes -2147155969, exactly one below
    /// PRN_R_INTERNAL at -2147155968.
    /// </summary>
    PRN_R_UNKNOWN = unchecked((int)0x8004FFFF),
    /// <summary>
    /// From here the codes rise by one per member through 0x8005000F, and every member of this enum
    /// is negative as an int. Each value is written out, so reordering lines keeps the codes, but
    /// editing a literal changes what callers compare against.
    /// </summary>
    PRN_R_INTERNAL = unchecked((int)0x80050000),
    PRN_R_INVALID_PARAM = unchecked((int)0x80050001),
    PRN_R_SETUP_INVALID = unchecked((int)0x80050002),
    PRN_R_LICENSE_INVALID = unchecked((int)0x80050003),
    PRN_R_LICENSE_EXPIRED = unchecked((int)0x80050004),
    PRN_R_PRINTER_ACCESS_DENIED = unchecked((int)0x80050005),
    PRN_R_PRINTER_NOT_FOUND = unchecked((int)0x80050006),
    PRN_R_CANCELED = unchecked((int)0x80050007),
    PRN_R_USER_CANCELED = unchecked((int)0x80050008),
    PRN_R_OUT_OF_MEMORY = unchecked((int)0x80050009),
    PRN_R_CONVERSION_FAILED = unchecked((int)0x8005000A),
    PRN_R_OPEN_INFILE = unchecked((int)0x8005000B),
    PRN_R_CREATE_OUTFILE = unchecked((int)0x8005000C),
    PRN_R_CREATE_TEMPFILE = unchecked((int)0x8005000D),
    PRN_R_REGISTRY_ACCESS_DENIED = unchecked((int)0x8005000E),
    PRN_R_FEATURE_NOT_ENABLED = unchecked((int)0x8005000F)
  }

  // Annotation permissions
  [GuidAttribute("B683E330-6737-4607-AB03-E53C18A3CCA1")]
  public enum prnSecAnnotationPerm : int
  {
    /// <summary>
    /// Zero is default(prnSecAnnotationPerm), so an unassigned field or a zero passed in reads as
    /// PRN_SEC_ANNOT_PERM_FULL.
    /// </summary>
    PRN_SEC_ANNOT_PERM_FULL = 0x00,
    PRN_SEC_ANNOT_PERM_NONE = 0x01,
    PRN_SEC_ANNOT_PERM_FORM = 0x02
  };

  // Encryption types
  [GuidAttribute("3533AC8A-3468-428D-8A16-CC030AA90DB7")]
  public enum prnSecEncryption
  {
    /// <summary>
    /// No base type is written here, but a C# enum defaults to int, so this matches the explicitly
    /// int-backed enums around it.
    /// </summary>
    PRN_SEC_ENCRYPT_40BITS = 0x00,
    PRN_SEC_ENCRYPT_128BITS = 0x01
  }

  // Extraction permissions
  [GuidAttribute("BE01A608-13A8-4D07-AA04-347DAEB57C8C")]
  public enum prnSecExtractionPerm : int
  {
    /// <summary>
    /// As with the other permission enums, FULL takes zero and is therefore the default value of
    /// the type.
    /// </summary>
    PRN_SEC_EXTR_PERM_FULL = 0x00,
    PRN_SEC_EXTR_PERM_NONE = 0x01,
    PRN_SEC_EXTR_PERM_ACCESSIBILITY = 0x02
  }

  // Modification permissions
  [GuidAttribute("011398A5-561B-4CDF-B1EF-75BA87B715A1")]
  public enum prnSecModificationPerm : int
  {
    PRN_SEC_MODIFY_PERM_FULL = 0x00,
    PRN_SEC_MODIFY_PERM_NONE = 0x01,
    PRN_SEC_MODIFY_PERM_ASSEMBLY = 0x02
  }

  // Printing permissions
  [GuidAttribute("4DF24B11-7896-425A-9C6B-12D183A7EF26")]
  public enum prnSecPrintingPerm : int
  {
    PRN_SEC_PRINT_PERM_FULL = 0x00,
    PRN_SEC_PRINT_PERM_NONE = 0x01,
    PRN_SEC_PRINT_PERM_LOWRES = 0x02
  };

  // Key length
  [GuidAttribute("EDEB41B6-161A-42CB-8D84-29BD56AD6C93")]
  public enum prnSigKeyLength : int
  {
    /// <summary>
    /// These values are indices, not bit counts: PRN_SIG_KEYLEN_2048 is 1. Casting 2048 to this
    /// enum compiles, but it yields a value that names no member.
    /// </summary>
    PRN_SIG_KEYLEN_1024 = 0x00,
    PRN_SIG_KEYLEN_2048 = 0x01
  };

  // Horizontal alignment of stamp on pages
  [GuidAttribute("BE420D11-6E1B-4FEE-A0C7-539C7273A6D2")]
  public enum prnStampHPosition : int
  {
    /// <summary>
    /// Casting an int outside 0 to 2 to this enum still compiles; Enum.IsDefined is the way to
    /// reject such values.
    /// </summary>
    PRN_STAMP_HPOS_LEFT = 0x00,
    PRN_STAMP_HPOS_CENTER = 0x01,
    PRN_STAMP_HPOS_RIGHT = 0x02
  };

  // Vertical alignment of stamp on pages
  [GuidAttribute("C4350E4F-9BDC-4E72-92BF-1F56AE2C2085")]
  public enum prnStampVPosition : int
  {
    PRN_STAMP_VPOS_TOP = 0x00,
    PRN_STAMP_VPOS_CENTER = 0x01,
    PRN_STAMP_VPOS_BOTTOM = 0x02
  };

  // Stamp's z-order
  [GuidAttribute("26B40838-E7F1-4522-BB4F-B35DEF3D00C2")]
  public enum prnStampZOrder : int
  {
    PRN_STAMP_ZORDER_TOP = 0x00,
    PRN_STAMP_ZORDER_BOTTOM = 0x01
  };

  // User groups
  [GuidAttribute("27F28C1E-2DF5-4E51-B2C2-DD7F85C930AA")]
  public enum prnUserGroup : int
  {
    /// <summary>
    /// Zero is PRN_GROUP_UNKNOWN, so default(prnUserGroup) names no real group. The real groups run
    /// from 1 to 4.
    /// </summary>
    PRN_GROUP_UNKNOWN = 0x00,
    PRN_GROUP_GUESTS = 0x01,
    PRN_GROUP_USERS = 0x02,
    PRN_GROUP_POWER_USERS = 0x03,
    PRN_GROUP_ADMINISTRATORS = 0x04
  };

  // Default magnification
  [GuidAttribute("65B0F659-7BA3-4D8A-99F1-949EB6D25BC0")]
  public enum prnViewerMagnification : int
  {
    /// <summary>
    /// Each viewer enum puts its DEFAULT member at zero, so an unset value picks the default
    /// choice.
    /// </summary>
    PRN_VIEWER_MAGNIFICATION_DEFAULT = 0x00,
    PRN_VIEWER_MAGNIFICATION_FITPAGE = 0x01,
    PRN_VIEWER_MAGNIFICATION_FITWIDTH = 0x02,
    PRN_VIEWER_MAGNIFICATION_FITVISIBLE = 0x03
  };

  // Default page layout
  [GuidAttribute("FB920BBE-3481-49B6-9E3E-DD477B640384")]
  public enum prnViewerPageLayout : int
  {
    PRN_VIEWER_PAGE_LAYOUT_DEFAULT = 0x00,
    PRN_VIEWER_PAGE_LAYOUT_SINGLE = 0x01,
    PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS = 0x02,
    PRN_VIEWER_PAGE_LAYOUT_FACING = 0x03,
    PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS_FACING = 0x04
  };

  // Panel displayed
  [GuidAttribute("7CF3ACF5-6206-4C26-A8FB-EE0F474A725B")]
  public enum prnViewerPanel : int
  {
    PRN_VIEWER_PANEL_NONE = 0x00,
    PRN_VIEWER_PANEL_BOOKMARK = 0x01,
    PRN_VIEWER_PANEL_PAGES = 0x02,
    PRN_VIEWER_PANEL_LAYERS = 0x03,
    PRN_VIEWER_PANEL_ATTACHMENTS = 0x04
  }

  // Scaling for printing
  [GuidAttribute("4FB32319-45E6-4E89-8E5E-3247ED411753")]
  public enum prnViewerPrintScaling : int
  {
    PRN_VIEWER_PRINT_SCALING_DEFAULT = 0x00,
    PRN_VIEWER_PRINT_SCALING_NONE = 0x01
  }

  // Paper size for visible stamps
  [GuidAttribute("2EF35336-115C-4A90-8808-15E652A956C7")]
  public enum prnVisPaperSize : int
  {
    /// <summary>
    /// Sizes run from 0 to 11. The values 0x0a and 0x0b are 10 and 11, continuing the sequence
    /// after PRN_VIS_PAPER_C at 9.
    /// </summary>
    PRN_VIS_PAPER_LETTER = 0x00,
    PRN_VIS_PAPER_LEGAL = 0x01,
    PRN_VIS_PAPER_A3 = 0x02,
    PRN_VIS_PAPER_A4 = 0x03,
    PRN_VIS_PAPER_A5 = 0x04,
    PRN_VIS_PAPER_B4 = 0x05,
    PRN_VIS_PAPER_B5 = 0x06,
    PRN_VIS_PAPER_FOLIO = 0x07,
    PRN_VIS_PAPER_NOTE = 0x08,
    PRN_VIS_PAPER_C = 0x09,
    PRN_VIS_PAPER_D = 0x0a,
    PRN_VIS_PAPER_E = 0x0b
  }

  // Alignment for watermark text
  [GuidAttribute("FA288CDF-4D2D-4C5C-88E7-F918F75671C7")]
  public enum prnWmarkAlignment : int
  {
    PRN_WMARK_ALIGN_LEFT = 0x00,
    PRN_WMARK_ALIGN_CENTER = 0x01,
    /// <summary>
    /// The trailing comma is legal C# and adds no member.
    /// </summary>
    PRN_WMARK_ALIGN_RIGHT = 0x02,
  }

  // Horizontal position of watermark on the page
  [GuidAttribute("26DC9098-8743-43FC-802E-1A3068A6272E")]
  public enum prnWmarkHPosition : int
  {
    PRN_WMARK_HPOS_LEFT = 0x00,
    PRN_WMARK_HPOS_CENTER = 0x01,
    PRN_WMARK_HPOS_RIGHT = 0x02,
  }

  // Vertical position of watermark on the page
  [GuidAttribute("3FF2C9BE-4765-4D13-A545-38FE8C92CC9C")]
  public enum prnWmarkVPosition : int
  {
    PRN_WMARK_VPOS_TOP = 0x00,
    PRN_WMARK_VPOS_CENTER = 0x01,
    PRN_WMARK_VPOS_BOTTOM = 0x02,
  };

  // Watermark z-order
  [GuidAttribute("3D57B552-2107-4CF0-ABE5-E20AB11FF4D7")]
  public enum prnWmarkZOrder : int
  {
    /// <summary>
    /// These values match prnStampZOrder, but the two are distinct types, so moving a value between
    /// them needs an explicit cast.
    /// </summary>
    PRN_WMARK_ZORDER_TOP = 0x00,
    PRN_WMARK_ZORDER_BOTTOM = 0x01
  }

  #endregion
}
