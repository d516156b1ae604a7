/*
 * Holds the dispatch ID that the completion event method is bound to.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    public enum SmXDSmAudioWizardEventDispIds
    {
        DISPID_EVENT_AUDWD_AUDIOWIZARDCOMPLETE = 1,
    }
}
