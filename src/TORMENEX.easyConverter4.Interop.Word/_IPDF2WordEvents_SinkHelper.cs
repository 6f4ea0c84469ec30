/*
 * Receives both conversion callbacks and forwards each to a stored delegate. When a delegate is
 * null, the callback does nothing, and a page start answers with default(cnvResponse).
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyConverter4.Interop.Word;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IPDF2WordEvents_SinkHelper : _IPDF2WordEvents
{
    public _IPDF2WordEvents_OnPageStartEventHandler m_OnPageStartDelegate;

    public _IPDF2WordEvents_OnConversionFinishedEventHandler m_OnConversionFinishedDelegate;

    public int m_dwCookie;

    public cnvResponse OnPageStart(int nPageNumber, int nPageCount, [MarshalAs(UnmanagedType.BStr)] string bstrFileName)
    {
        if (m_OnPageStartDelegate != null)
        {
            return m_OnPageStartDelegate(nPageNumber, nPageCount, bstrFileName);
        }
        // With no handler, this yields 0, which is CNV_CONTINUE, so an unhandled page start never
        // cancels the conversion.
        return default(cnvResponse);
    }

    public void OnConversionFinished([In] int nResult)
    {
        if (m_OnConversionFinishedDelegate != null)
        {
            m_OnConversionFinishedDelegate(nResult);
        }
    }

    internal _IPDF2WordEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_OnPageStartDelegate = null;
        m_OnConversionFinishedDelegate = null;
    }
}
