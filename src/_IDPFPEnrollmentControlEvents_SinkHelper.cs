/*
 * Receives callbacks through the _IDPFPEnrollmentControlEvents interface and relays each one to a
 * delegate stored in a public field. The constructor starts every delegate field as null and
 * m_dwCookie as zero, and callers assign whichever delegates they need afterward. Each callback
 * method reads only its own field and passes its arguments on unchanged, so a callback with no
 * delegate assigned returns without effect. The callbacks share no state with each other, and
 * nothing here requires them to arrive in any order.
 */
namespace GalsaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the class out of type-library browsing, and ClassInterfaceType.None means COM
    /// sees only the implemented event interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDPFPEnrollmentControlEvents_SinkHelper : _IDPFPEnrollmentControlEvents
    {
        /// <summary>
        /// One delegate per callback; any left null makes its callback a no-op, and a multicast
        /// delegate reaches every subscriber in it.
        /// </summary>
        public _IDPFPEnrollmentControlEvents_OnDeleteEventHandler m_OnDeleteDelegate;
        public _IDPFPEnrollmentControlEvents_OnEnrollEventHandler m_OnEnrollDelegate;
        public _IDPFPEnrollmentControlEvents_OnFingerTouchEventHandler m_OnFingerTouchDelegate;
        public _IDPFPEnrollmentControlEvents_OnFingerRemoveEventHandler m_OnFingerRemoveDelegate;
        public _IDPFPEnrollmentControlEvents_OnCompleteEventHandler m_OnCompleteDelegate;
        public _IDPFPEnrollmentControlEvents_OnReaderConnectEventHandler m_OnReaderConnectDelegate;
        public _IDPFPEnrollmentControlEvents_OnReaderDisconnectEventHandler m_OnReaderDisconnectDelegate;
        public _IDPFPEnrollmentControlEvents_OnSampleQualityEventHandler m_OnSampleQualityDelegate;
        public _IDPFPEnrollmentControlEvents_OnStartEnrollEventHandler m_OnStartEnrollDelegate;
        public _IDPFPEnrollmentControlEvents_OnCancelEnrollEventHandler m_OnCancelEnrollDelegate;
        /// <summary>
        /// Public integer that starts at zero; nothing in this class reads or changes it after
        /// construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in the same assembly can create the sink, though any code can set
        /// its public fields.
        /// </summary>
        internal _IDPFPEnrollmentControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeleteDelegate = null;
            this.m_OnEnrollDelegate = null;
            this.m_OnFingerTouchDelegate = null;
            this.m_OnFingerRemoveDelegate = null;
            this.m_OnCompleteDelegate = null;
            this.m_OnReaderConnectDelegate = null;
            this.m_OnReaderDisconnectDelegate = null;
            this.m_OnSampleQualityDelegate = null;
            this.m_OnStartEnrollDelegate = null;
            this.m_OnCancelEnrollDelegate = null;
        }

        /// <summary>
        /// Every callback method follows this shape: a null check, then a direct call with the same
        /// arguments in the same order.
        /// </summary>
        public void OnDelete(int a, object b)
        {
            if (this.m_OnDeleteDelegate != null)
            {
                this.m_OnDeleteDelegate(a, b);
            }
        }

        /// <summary>
        /// Unlike most callbacks here, this one passes three values, an int and two objects, with
        /// no conversion.
        /// </summary>
        public void OnEnroll(int a, object b, object c)
        {
            if (this.m_OnEnrollDelegate != null)
            {
                this.m_OnEnrollDelegate(a, b, c);
            }
        }

        public void OnFingerTouch(string a, int b)
        {
            if (this.m_OnFingerTouchDelegate != null)
            {
                this.m_OnFingerTouchDelegate(a, b);
            }
        }

        public void OnFingerRemove(string a, int b)
        {
            if (this.m_OnFingerRemoveDelegate != null)
            {
                this.m_OnFingerRemoveDelegate(a, b);
            }
        }

        public void OnComplete(string a, int b)
        {
            if (this.m_OnCompleteDelegate != null)
            {
                this.m_OnCompleteDelegate(a, b);
            }
        }

        public void OnReaderConnect(string a, int b)
        {
            if (this.m_OnReaderConnectDelegate != null)
            {
                this.m_OnReaderConnectDelegate(a, b);
            }
        }

        public void OnReaderDisconnect(string a, int b)
        {
            if (this.m_OnReaderDisconnectDelegate != null)
            {
                this.m_OnReaderDisconnectDelegate(a, b);
            }
        }

        /// <summary>
        /// Forwards a string and two ints, one argument more than the other string-based callbacks.
        /// </summary>
        public void OnSampleQuality(string a, int b, int c)
        {
            if (this.m_OnSampleQualityDelegate != null)
            {
                this.m_OnSampleQualityDelegate(a, b, c);
            }
        }

        public void OnStartEnroll(string a, int b)
        {
            if (this.m_OnStartEnrollDelegate != null)
            {
                this.m_OnStartEnrollDelegate(a, b);
            }
        }

        /// <summary>
        /// Like the others, this drops the event when m_OnCancelEnrollDelegate is null rather than
        /// raising an error.
        /// </summary>
        public void OnCancelEnroll(string a, int b)
        {
            if (this.m_OnCancelEnrollDelegate != null)
            {
                this.m_OnCancelEnrollDelegate(a, b);
            }
        }
    }
}
