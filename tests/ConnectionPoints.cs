/*
 * Fakes a COM connection point container in managed code, so a test can see which interface IDs an
 * event provider looked up and which sinks it advised and unadvised. Container.Find logs every
 * lookup, repeats included, and hands back one shared Point per IID. Each Point keeps its live
 * sinks sorted by cookie, and the enumeration and back-reference members throw
 * NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.SDK.Tests
{
    /// <summary>
    /// A managed connection point container, standing in for the COM object an event provider is
    /// given: it records which IIDs were looked up, and each connection point records its sinks by
    /// cookie. It serves both the ComTypes and the old UCOM interfaces.
    /// </summary>
    public sealed class Container : ComTypes.IConnectionPointContainer, UCOMIConnectionPointContainer
    {
        public readonly List<Guid> Lookups = new List<Guid>();
        public readonly Dictionary<Guid, Point> Points = new Dictionary<Guid, Point>();

        public Point Find(Guid iid)
        {
            Lookups.Add(iid);
            if (!Points.TryGetValue(iid, out Point point))
            {
                // An IID never seen before gets a new Point stored under it, so advising works on
                // any interface and the test can read Points[iid] afterwards.
                point = Points[iid] = new Point();
            }
            return point;
        }

        public void FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP) { ppCP = Find(riid); }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { ppCP = Find(riid); }

        public void EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
    }

    public sealed class Point : ComTypes.IConnectionPoint, UCOMIConnectionPoint
    {
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        private int next = 100;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // Cookies count up per point from 100, so the first sink gets 100 and the second 101.
            // They are not handed out again after Unadvise, so Add never meets a duplicate key.
            pdwCookie = next++;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // The cookie is logged even when it is unknown or already removed, because Remove then
            // does nothing and does not throw.
            Unadvised.Add(dwCookie);
            Sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out ComTypes.IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
