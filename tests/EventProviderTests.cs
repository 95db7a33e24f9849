/*
 * Checks both event providers against ControlStandIn controls. Events raised after Advise reach
 * the delegates assigned to the returned sink, and an exception thrown by a handler comes back out
 * of Raise. Unadvise stops delivery. Building a provider over a control whose connection point
 * serves the other interface fails in the constructor.
 */
namespace GalsaRel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using GalsaRel.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        [Fact]
        public void EnrollmentEventsReachTheHandlersUntilUnadvised()
        {
            var control = new ControlStandIn<_IDPFPEnrollmentControlEvents>();
            var provider = new _IDPFPEnrollmentControlEvents_EventProvider(control);
            var sink = provider.Advise();
            var received = new List<object>();
            object template = new object();
            sink.m_OnEnrollDelegate = (a, b, c) => received.AddRange(new object[] { a, b, c });
            sink.m_OnSampleQualityDelegate = (a, b, c) => received.AddRange(new object[] { a, b, c });
            sink.m_OnCompleteDelegate = (a, b) => throw new InvalidOperationException(a);

            control.Raise(s => s.OnEnroll(3, template, "status"));
            // No handler is set for OnFingerTouch, so this call must return without throwing and
            // must add nothing to received.
            control.Raise(s => s.OnFingerTouch("reader", 1));
            control.Raise(s => s.OnSampleQuality("reader", 2, 7));
            Assert.Equal(new object[] { 3, template, "status", "reader", 2, 7 }, received);
            // The OnComplete handler throws with its first argument as the message, and that
            // exception surfaces from Raise itself.
            Assert.Equal("reader", Assert.Throws<InvalidOperationException>(() => control.Raise(s => s.OnComplete("reader", 0))).Message);

            provider.Unadvise(sink);
            control.Raise(s => s.OnSampleQuality("reader", 5, 9));
            // The six entries come from the two earlier events (3, template, "status", "reader",
            // 2, 7). Had the sink still been connected, the OnSampleQuality raised after Unadvise
            // would have made nine.
            Assert.Equal(6, received.Count);
        }

        [Fact]
        public void AControlWithoutTheseEventsIsRefused()
        {
            var control = new ControlStandIn<_IDPFPVerificationControlEvents>();
            // FindConnectionPoint finds that the enrollment interface's GUID differs from the
            // verification control's and throws COMException, so construction fails.
            Assert.Throws<COMException>(() => new _IDPFPEnrollmentControlEvents_EventProvider(control));
        }

        [Fact]
        public void VerificationOnCompleteReachesTheHandlerUntilUnadvised()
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
