namespace GalsaRel.Tests
{
    using System.Collections.Generic;
    using GalsaRel.Stubs;
    using Xunit;

    public class VerificationEventsTests
    {
        [Fact]
        public void OnCompleteReachesTheHandlerUntilUnadvised()
        {
            var control = new ControlStandIn<_IDPFPVerificationControlEvents>();
            var provider = new _IDPFPVerificationControlEvents_EventProvider(control);
            var sink = provider.Advise();
            var received = new List<object>();
            object features = new object(), status = new object();
            sink.m_OnCompleteDelegate = (a, b) => received.AddRange(new[] { a, b });

            control.Raise(s => s.OnComplete(features, status));
            provider.Unadvise(sink);
            control.Raise(s => s.OnComplete(features, status));
            Assert.Equal(new[] { features, status }, received);
        }
    }
}
