/*
 * Gives the handler signature for AudioWizardComplete; ComVisible(false) keeps this delegate type
 * hidden from COM clients.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmAudioWizardEvents_AudioWizardCompleteEventHandler(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardError Result);
}
