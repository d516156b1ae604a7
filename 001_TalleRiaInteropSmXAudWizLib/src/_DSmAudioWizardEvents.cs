/*
 * Declares the outgoing event interface that the native wizard calls on its subscribers. Because
 * it is IDispatch-only, a call arrives through Invoke with DispId 1, taken from
 * SmXDSmAudioWizardEventDispIds and cast to int because the attribute takes an int. Result carries
 * the wizard's outcome.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("B55AA148-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport]
    public interface _DSmAudioWizardEvents
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId((int)global::TalleRia.Interop.SmXAudWizLib.SmXDSmAudioWizardEventDispIds.DISPID_EVENT_AUDWD_AUDIOWIZARDCOMPLETE)]
        void AudioWizardComplete(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardError Result);
    }
}
