/*
 * Binds a creatable COM class to managed code. Constructing SmAudioWizardClass makes the runtime
 * create the native object by the class ID in its Guid attribute and wrap it, and every extern
 * member forwards to that object. It exposes the wizard calls of ISmAudioWizard and, through the
 * source interface named in ComSourceInterfaces, the AudioWizardComplete event. That attribute
 * holds a run of interface names ended by two null characters.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("B55AA14D-EF20-4BFB-9550-6051D317C0D6")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [ComImport]
    public class SmAudioWizardClass : ISmAudioWizard, SmAudioWizard, _DSmAudioWizardEvents_Event
    {
        /// <summary>
        /// Extern members have no managed body; the runtime routes each call to the COM object
        /// through the interface that declares it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void StartAudioWizard(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages);

        /// <summary>
        /// Returns whatever the native VARIANT holds, and null when that VARIANT is empty.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_RecordingDeviceList();

        /// <summary>
        /// The list is passed by reference as a VARIANT, but [In] makes it input only, so changes
        /// the native side makes are not copied back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        public virtual extern void set_RecordingDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_PlaybackDeviceList();

        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PlaybackDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartAudioWizardModal(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages, [global::System.Runtime.InteropServices.In] ulong a_parentWindow);

        /// <summary>
        /// Subscribing hooks a sink to the native object's connection point, and each handler
        /// receives an SmXAudioWizardError with the wizard's result.
        /// </summary>
        public virtual extern event global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_AudioWizardCompleteEventHandler AudioWizardComplete;
    }
}
