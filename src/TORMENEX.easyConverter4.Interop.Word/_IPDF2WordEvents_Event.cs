using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

/// <summary>
/// The .NET events of _IPDF2WordEvents; the runtime subscribes through the provider named here.
/// </summary>
[ComEventInterface(typeof(_IPDF2WordEvents), typeof(_IPDF2WordEvents_EventProvider))]
[ComVisible(false)]
public interface _IPDF2WordEvents_Event
{
    event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart;

    event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished;
}
