/*
 * Binds managed code to the COM converter class and to its callbacks. PDF2WordClass is a ComImport
 * class marked FCanCreate, so constructing it creates the COM object from the class Guid. Its
 * extern methods forward to that object using the same DispIds as IPDF2Word. The sink helper is
 * the object the COM side calls back through _IPDF2WordEvents, and each callback forwards to
 * whatever delegate sits in the matching public field.
 */
namespace TORMENEX.EasyConverterLib.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComSourceInterfaces names _IPDF2WordEvents as the outgoing interface that the OnPageStart
    /// and OnConversionFinished events are raised from. ClassInterfaceType.None stops an extra
    /// class interface from being generated.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(_IPDF2WordEvents)), Guid("BBB18E3D-5523-4A93-A859-96EFCB603D7B")]
    public class PDF2WordClass : IPDF2Word, PDF2Word, _IPDF2WordEvents_Event
    {
        // Events
        public virtual extern event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart;
        public virtual extern event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished;

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ConvertToWord([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern object ConvertToWord2([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern object ConvertToWord3([In, MarshalAs(UnmanagedType.Struct)] object InStream, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To);
    }

    /// <summary>
    /// Receives the COM callbacks. Each delegate field can hold a combined multicast delegate, so
    /// several handlers can share one field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPDF2WordEvents_SinkHelper : _IPDF2WordEvents
    {
        // Fields
        public _IPDF2WordEvents_OnConversionFinishedEventHandler m_OnConversionFinishedDelegate;
        public _IPDF2WordEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        /// <summary>
        /// Zeroed in the constructor, and no other member of this class reads or writes it.
        /// </summary>
        public int m_dwCookie;

        // Methods
        internal _IPDF2WordEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnConversionFinishedDelegate = null;
            m_OnPageStartDelegate = null;
        }

        public void OnConversionFinished(int nResult)
        {
            // The null check keeps a callback with no subscriber from throwing, and in that case
            // nResult is simply dropped.
            if (m_OnConversionFinishedDelegate != null)
            {
                m_OnConversionFinishedDelegate(nResult);
            }
        }

        /// <summary>
        /// With no handler this returns default(cnvResponse), which is 0, CNV_CONTINUE. With
        /// several handlers combined, all of them run but only the last one's value is returned.
        /// For example, if the first returns CNV_CANCEL and the last returns CNV_CONTINUE, the
        /// result is CNV_CONTINUE.
        /// </summary>
        public cnvResponse OnPageStart(int nPageNumber, int nPageCount, string bstrFileName)
        {
            if (m_OnPageStartDelegate != null)
            {
                return m_OnPageStartDelegate(nPageNumber, nPageCount, bstrFileName);
            }
            return default(cnvResponse);
        }
    }
}
