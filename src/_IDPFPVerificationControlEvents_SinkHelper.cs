/*
 * Single-callback counterpart of the enrollment sink: it implements
 * _IDPFPVerificationControlEvents, and the constructor clears m_OnCompleteDelegate and zeroes
 * m_dwCookie.
 */
namespace GalsaRel
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDPFPVerificationControlEvents_SinkHelper : _IDPFPVerificationControlEvents
    {
        public _IDPFPVerificationControlEvents_OnCompleteEventHandler m_OnCompleteDelegate;
        public int m_dwCookie;

        internal _IDPFPVerificationControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCompleteDelegate = null;
        }

        /// <summary>
        /// Passes both object arguments unchanged to m_OnCompleteDelegate when one is assigned;
        /// otherwise returns without effect.
        /// </summary>
        public void OnComplete(object a, object b)
        {
            if (this.m_OnCompleteDelegate != null)
            {
                this.m_OnCompleteDelegate(a, b);
            }
        }
    }
}
