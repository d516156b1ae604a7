/*
 * Receives the native completion event for one subscriber. The provider sets the cookie and
 * delegate after Advise, and AudioWizardComplete forwards the result to the delegate, doing
 * nothing while the delegate is still null.
 */
namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSmAudioWizardEvents_SinkHelper : _DSmAudioWizardEvents
    {
        public _DSmAudioWizardEvents_AudioWizardCompleteEventHandler m_AudioWizardCompleteDelegate;

        public int m_dwCookie;

        public void AudioWizardComplete(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardError a)
        {
            if (this.m_AudioWizardCompleteDelegate != null)
            {
                this.m_AudioWizardCompleteDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only this library creates sinks; the cookie stays 0 until Advise fills it.
        /// </summary>
        internal _DSmAudioWizardEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AudioWizardCompleteDelegate = null;
        }
    }
}
