namespace GalsaRel
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects sinks to the enrollment control's connection point: each Advise hands out a new
    /// sink with its cookie for the caller to fill in, and Unadvise disconnects it again.
    /// </summary>
    public sealed class _IDPFPEnrollmentControlEvents_EventProvider
    {
        private IConnectionPoint m_ConnectionPoint;

        public _IDPFPEnrollmentControlEvents_EventProvider(object obj)
        {
            Guid riid = typeof(_IDPFPEnrollmentControlEvents).GUID;
            ((IConnectionPointContainer)obj).FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
        }

        public _IDPFPEnrollmentControlEvents_SinkHelper Advise()
        {
            _IDPFPEnrollmentControlEvents_SinkHelper sink = new _IDPFPEnrollmentControlEvents_SinkHelper();
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            return sink;
        }

        public void Unadvise(_IDPFPEnrollmentControlEvents_SinkHelper sink)
        {
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
        }
    }
}
