/*
 * Declares the enrollment control's ten events as an interface that a sink implements. Beside it
 * is one delegate type per event with the same parameter list, so a handler stored for an event
 * can be called with exactly the arguments the control passed. The event providers look up the
 * connection point by this interface's Type.GUID.
 */
namespace GalsaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The enrollment control's events, one method per event, as its sink implements them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDPFPEnrollmentControlEvents
    {
        /// <summary>
        /// The interface has no Guid attribute, so the Type.GUID that FindConnectionPoint must
        /// match is computed from the type itself, and renaming or moving the interface changes it.
        /// </summary>
        void OnDelete(int a, object b);
        void OnEnroll(int a, object b, object c);
        void OnFingerTouch(string a, int b);
        void OnFingerRemove(string a, int b);
        void OnComplete(string a, int b);
        void OnReaderConnect(string a, int b);
        void OnReaderDisconnect(string a, int b);
        void OnSampleQuality(string a, int b, int c);
        void OnStartEnroll(string a, int b);
        void OnCancelEnroll(string a, int b);
    }

    /// <summary>
    /// Each delegate keeps the parameters of its interface method in order: the test raises
    /// OnEnroll(3, template, "status") and expects its handler to receive 3, template and "status".
    /// </summary>
    public delegate void _IDPFPEnrollmentControlEvents_OnDeleteEventHandler(int a, object b);
    public delegate void _IDPFPEnrollmentControlEvents_OnEnrollEventHandler(int a, object b, object c);
    public delegate void _IDPFPEnrollmentControlEvents_OnFingerTouchEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnFingerRemoveEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnCompleteEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnReaderConnectEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnReaderDisconnectEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnSampleQualityEventHandler(string a, int b, int c);
    public delegate void _IDPFPEnrollmentControlEvents_OnStartEnrollEventHandler(string a, int b);
    public delegate void _IDPFPEnrollmentControlEvents_OnCancelEnrollEventHandler(string a, int b);
}
