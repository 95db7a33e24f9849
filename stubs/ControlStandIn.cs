// Stand-in for the fingerprint enrollment and verification controls, device COM controls that
// these machines lack: one connection point for the events interface T, raised by hand.
namespace GalsaRel.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ControlStandIn<T> : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, T> m_Sinks = new Dictionary<int, T>();
        private int m_LastCookie;

        public int Count => this.m_Sinks.Count;

        public void Raise(Action<T> call)
        {
            foreach (T sink in new List<T>(this.m_Sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(T).GUID)
            {
                throw new COMException(null, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, (T)pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is silently ignored here, whereas a COM connection point's Unadvise
        /// returns a failure, which reaches .NET callers as a COMException.
        /// </summary>
        public void Unadvise(int dwCookie) => this.m_Sinks.Remove(dwCookie);

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(T).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
