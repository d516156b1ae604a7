using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    /// <summary>
    /// The managed face of _DSmAudioWizardEvents: the runtime creates the provider named here over
    /// the COM object, and += / -= on the event advise and unadvise its sinks.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents), typeof(global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface _DSmAudioWizardEvents_Event
    {
        event global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_AudioWizardCompleteEventHandler AudioWizardComplete;
    }
}
