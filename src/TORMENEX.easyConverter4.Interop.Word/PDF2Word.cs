using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// Coclass interface of PDF2WordClass: it carries the default interface's Guid, so `new PDF2Word()`
/// creates the class.
/// </summary>
[ComImport]
[Guid("99F05E06-A2ED-4C91-8758-C768FED61AFB")]
[CoClass(typeof(PDF2WordClass))]
public interface PDF2Word : IPDF2Word, _IPDF2WordEvents_Event
{
}
