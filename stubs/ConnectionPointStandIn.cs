// Stand-in for the COM audio component's connection points, which this machine cannot create:
// it keeps the sinks that the event providers advise for one event interface, so that a test
// can call them as the component would. Nothing else of the component (audio, devices) is here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TalleRia.Interop.Stubs
{
    public sealed class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Guid m_iid;
        private readonly SortedDictionary<int, object> m_sinks = new SortedDictionary<int, object>();
        private int m_lastCookie;

        public ConnectionPointStandIn(Type eventInterface)
        {
            m_iid = eventInterface.GUID;
        }

        /// <summary>The sinks advised now, as the given event interface, in the order advised.</summary>
        public List<T> Sinks<T>() => m_sinks.Values.Cast<T>().ToList();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_iid)
            {
                throw new COMException("no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_sinks.Remove(dwCookie))
            {
                throw new COMException("unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = m_iid;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
