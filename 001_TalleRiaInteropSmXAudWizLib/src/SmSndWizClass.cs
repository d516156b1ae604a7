/*
 * Wraps a second creatable COM class that offers the same wizard calls and completion event as
 * SmAudioWizardClass. It differs in its class ID and in implementing SmSndWiz in place of
 * SmAudioWizard. Creating an instance asks the runtime to create the native object registered
 * under the Guid attribute, and the extern virtual members, which have no managed code, are
 * forwarded to it. Code written against ISmAudioWizard or the event interface works with either
 * class.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("F7D5B279-AE31-11D4-88B0-0008C7691C18")]
    [ComImport]
    public class SmSndWizClass : ISmAudioWizard, SmSndWiz, _DSmAudioWizardEvents_Event
    {
        /// <summary>
        /// Pages is a bit set from SmXAudioWizardPages, and smxaudwdAll, 255, sets every defined
        /// bit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void StartAudioWizard(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_RecordingDeviceList();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        public virtual extern void set_RecordingDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        /// <summary>
        /// The playback list shares DispId 15 with its setter because the two form one COM
        /// property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_PlaybackDeviceList();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        public virtual extern void set_PlaybackDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        /// <summary>
        /// Same as StartAudioWizard, but also given a parent window value, which is marshalled as
        /// an unsigned 64-bit integer on every platform.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        public virtual extern void StartAudioWizardModal(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages, [global::System.Runtime.InteropServices.In] ulong a_parentWindow);

        /// <summary>
        /// Each added handler gets its own advise on the native connection point, and removing it
        /// requires passing an equal delegate.
        /// </summary>
        public virtual extern event global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_AudioWizardCompleteEventHandler AudioWizardComplete;
    }
}
