namespace TORMENEX.EasyConverterLib.Interop
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Coclass interface of PDF2WordClass: it carries the default interface's Guid, so
    /// `new PDF2Word()` creates the class.
    /// </summary>
    [ComImport, Guid("E4756D49-67A4-4C97-BA1D-73D177CB81B3"), CoClass(typeof(PDF2WordClass))]
    public interface PDF2Word : IPDF2Word, _IPDF2WordEvents_Event
    {
    }

    /// <summary>
    /// The .NET events of _IPDF2WordEvents; the runtime subscribes through the provider named here.
    /// </summary>
    [ComEventInterface(typeof(_IPDF2WordEvents), typeof(_IPDF2WordEvents_EventProvider)), ComVisible(false)]
    public interface _IPDF2WordEvents_Event
    {
        event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart;
        event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished;
    }

    /// <summary>
    /// Advises one sink helper on the component's _IPDF2WordEvents connection point for each
    /// handler added, and unadvises it again when that handler is removed.
    /// </summary>
    [ComVisible(false)]
    internal sealed class _IPDF2WordEvents_EventProvider : _IPDF2WordEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        public _IPDF2WordEvents_EventProvider(object obj)
        {
            // The cast throws if obj does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Looks up the connection point of _IPDF2WordEvents and starts an empty sink list; it runs
        /// under the lock, on the first add and on the first add after the last remove.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g = typeof(_IPDF2WordEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler gets its own sink and cookie; removing one unadvises only the first sink
        /// holding an equal delegate, and the last removal releases the connection point.
        /// </summary>
        private void Add(_IPDF2WordEvents_SinkHelper sinkHelper)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        private void Remove(Predicate<_IPDF2WordEvents_SinkHelper> matches)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _IPDF2WordEvents_SinkHelper sinkHelper = (_IPDF2WordEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (matches(sinkHelper))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public event _IPDF2WordEvents_OnPageStartEventHandler OnPageStart
        {
            add
            {
                _IPDF2WordEvents_SinkHelper sinkHelper = new _IPDF2WordEvents_SinkHelper();
                sinkHelper.m_OnPageStartDelegate = value;
                Add(sinkHelper);
            }
            remove
            {
                Remove(s => s.m_OnPageStartDelegate != null && s.m_OnPageStartDelegate.Equals(value));
            }
        }

        public event _IPDF2WordEvents_OnConversionFinishedEventHandler OnConversionFinished
        {
            add
            {
                _IPDF2WordEvents_SinkHelper sinkHelper = new _IPDF2WordEvents_SinkHelper();
                sinkHelper.m_OnConversionFinishedDelegate = value;
                Add(sinkHelper);
            }
            remove
            {
                Remove(s => s.m_OnConversionFinishedDelegate != null && s.m_OnConversionFinishedDelegate.Equals(value));
            }
        }

        /// <summary>
        /// Unadvises every sink still listed, releases the connection point and clears both
        /// fields. It never throws.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IPDF2WordEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
