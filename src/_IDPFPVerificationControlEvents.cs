namespace GalsaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The verification control's one event, as its sink implements it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDPFPVerificationControlEvents
    {
        void OnComplete(object a, object b);
    }

    public delegate void _IDPFPVerificationControlEvents_OnCompleteEventHandler(object a, object b);
}
