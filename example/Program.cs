using System;
using GalsaRel;
using GalsaRel.Stubs;

// What the controls' host does: connect a sink, fill in its handlers and let the control raise events.
var enrollment = new ControlStandIn<_IDPFPEnrollmentControlEvents>();
var enrollmentEvents = new _IDPFPEnrollmentControlEvents_EventProvider(enrollment);
// The control stores the sink object itself, not its delegates, so handlers assigned after Advise
// still take effect.
var sink = enrollmentEvents.Advise();
sink.m_OnFingerTouchDelegate = (a, b) => Console.WriteLine($"OnFingerTouch {a} {b}");
sink.m_OnSampleQualityDelegate = (a, b, c) => Console.WriteLine($"OnSampleQuality {a} {b} {c}");
sink.m_OnEnrollDelegate = (a, b, c) => Console.WriteLine($"OnEnroll {a} {b} {c}");
enrollment.Raise(s => s.OnFingerTouch("reader-1", 2));
enrollment.Raise(s => s.OnFingerRemove("reader-1", 2)); // no handler: nothing prints
enrollment.Raise(s => s.OnSampleQuality("reader-1", 2, 0));
enrollment.Raise(s => s.OnEnroll(2, "template", "status"));
enrollmentEvents.Unadvise(sink);
enrollment.Raise(s => s.OnFingerTouch("reader-1", 2)); // unadvised: nothing prints
// Prints 0, since Unadvise removed the only cookie this control handed out.
Console.WriteLine($"Enrollment sinks left: {enrollment.Count}");

var verification = new ControlStandIn<_IDPFPVerificationControlEvents>();
var verificationEvents = new _IDPFPVerificationControlEvents_EventProvider(verification);
var verificationSink = verificationEvents.Advise();
verificationSink.m_OnCompleteDelegate = (a, b) => Console.WriteLine($"Verification OnComplete {a} {b}");
verification.Raise(s => s.OnComplete("features", "status"));
