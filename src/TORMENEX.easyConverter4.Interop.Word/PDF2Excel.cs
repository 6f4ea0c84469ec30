using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Coclass interface of PDF2ExcelClass: it carries the default interface's Guid, so
/// `new PDF2Excel()` creates the class.
/// </summary>
[ComImport]
[Guid("F059AC75-0B7A-44FB-A9D6-C30443C39AA3")]
[CoClass(typeof(PDF2ExcelClass))]
public interface PDF2Excel : IPDF2Excel, _IPDF2WordEvents_Event
{
}
