namespace GalsaRel
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects sinks to the verification control's connection point: each Advise hands out a new
    /// sink with its cookie for the caller to fill in, and Unadvise disconnects it again.
    /// </summary>
    public sealed class _IDPFPVerificationControlEvents_EventProvider
    {
        private IConnectionPoint m_ConnectionPoint;

        public _IDPFPVerificationControlEvents_EventProvider(object obj)
        {
            Guid riid = typeof(_IDPFPVerificationControlEvents).GUID;
            ((IConnectionPointContainer)obj).FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
        }

        public _IDPFPVerificationControlEvents_SinkHelper Advise()
        {
            _IDPFPVerificationControlEvents_SinkHelper sink = new _IDPFPVerificationControlEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        public void Unadvise(_IDPFPVerificationControlEvents_SinkHelper sink)
        {
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
        }
    }
}
