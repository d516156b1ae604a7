/*
 * Declares the dual COM interface of the audio wizard, through which managed code starts the
 * wizard, with or without a parent window, and reads or writes its recording and playback device
 * lists. Being dual, each call can go through the vtable in declaration order or through IDispatch
 * by its DispId. The getter and setter of one list share a DispId because they are the two halves
 * of one COM property.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("B55AA147-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport]
    public interface ISmAudioWizard
    {
        /// <summary>
        /// Pages picks which wizard pages to show; SmXAudioWizardPages values can be OR-ed, for
        /// example smxaudwdWelcome | smxaudwdSummary = 9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void StartAudioWizard(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages);

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the caller gets an object and
        /// must cast it to the type it actually holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_RecordingDeviceList();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void set_RecordingDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_PlaybackDeviceList();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        void set_PlaybackDeviceList([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object stringlist);

        /// <summary>
        /// a_parentWindow is passed as an unsigned 64-bit integer, so a window handle has to be
        /// converted first, for example (ulong)hwnd.ToInt64().
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartAudioWizardModal(global::TalleRia.Interop.SmXAudWizLib.SmXAudioWizardPages Pages, [global::System.Runtime.InteropServices.In] ulong a_parentWindow);
    }
}
