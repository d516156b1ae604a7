/*
 * Declares the managed bindings to the audio component: ISmAudio for its main operations,
 * IAudioDevice for devices, ITonePlayer for tones, and SmAudio, which joins ISmAudio with the
 * audio events so that one reference both calls the component and subscribes to it. No method has
 * a body; each is InternalCall, so the runtime forwards the call to the COM slot and turns a
 * failing HRESULT into an exception, which the example client catches as COMException and casts to
 * an error code. In the two IUnknown interfaces a slot comes from declaration order alone, so
 * inserting, removing or reordering a member sends every later call to the wrong function.
 */
namespace TalleRia.Interop.SmXAudioLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface of the audio object: every SmAudioClass member that carries a DispId, in the
    /// class's order and with its DispId, since both the vtable slots and the dispatch ids must
    /// match the component's.
    /// </summary>
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [Guid("B55AA131-EF20-4BFB-9550-6051D317C0D6")]
    public interface ISmAudio {
        /// <summary>
        /// The example client calls this before OpenFile and Play, and calls Deinitialize in a
        /// finally block, so the pair brackets all of its playback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Initialize();
        
        /// <summary>
        /// In the example this runs in the finally even when OpenFile or Play threw, but only after
        /// Initialize succeeded, since a failed Initialize returns first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Deinitialize();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void ActivateControlDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void DeactivateControlDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void NewFile();
        
        /// <summary>
        /// The name crosses as a BSTR that the marshaler allocates for the call; a null string is
        /// passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void SaveFile();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void SaveFileAs([MarshalAs(UnmanagedType.BStr)] string NewFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void CloseFile();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void Play();
        
        /// <summary>
        /// DispId 12 is unused between this and PlayList, and later ids jump further, so ids are
        /// not positions: a new member needs the component's own id, not the next free number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void PlayFromTo(int From, int To);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the declaration
        /// accepts any value a VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void PlayList([MarshalAs(UnmanagedType.Struct)] object PlayList);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        void Record();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        void FastForward();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        void FastRewind();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        void DeleteFromTo(int From, int To);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        void UndoLastDelete();
        
        /// <summary>
        /// Its DispId 42 is far above its neighbours', yet its vtable slot is the one after
        /// UndoLastDelete, because slot order follows declaration while dispatch follows the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        void WindFromTo(int From, int To);
        
        /// <summary>
        /// SpecialName and the get_ prefix make this an indexed property getter, which C# cannot
        /// show as a property, so callers invoke it as a method with the resource. The bool return
        /// crosses as a VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(47)]
        bool get_IsResourceAvailable([In()] SmXAudioResource enResource);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        void RecordPause();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        void RecordSpokenInstruction();
        
        /// <summary>
        /// Getter and setter share DispId 54, as a COM property's get and put do; dispatch tells
        /// them apart by invoke kind, while the vtable gives them two adjacent slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        SmXAudioWAVEFORMATEX get_CustomAudioFormat();
        
        /// <summary>
        /// The [In] ref passes the format by address, as a put of a structure takes it, and marks
        /// it as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        void set_CustomAudioFormat([In()] ref SmXAudioWAVEFORMATEX pVal);
        
        /// <summary>
        /// Indexed by ControlSource, so each control source has its own flag;
        /// set_ControlDeviceButtons takes the index first and the value last, the order a property
        /// put uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        bool get_ControlDeviceButtons(SmXAudioControlDevice ControlSource);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        void set_ControlDeviceButtons(SmXAudioControlDevice ControlSource, [In()] bool pVal);
        
        /// <summary>
        /// Not a property: the result comes back through pVal, which is marshaled both ways, so C#
        /// requires it to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        void FileEncrypted(ref bool pVal);
        
        /// <summary>
        /// The same indexed pattern as ControlDeviceButtons, keyed by a SmXDeviceSettings value,
        /// with its setter under the same DispId 61.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        bool get_DeviceSettings(SmXDeviceSettings Settings);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        void set_DeviceSettings(SmXDeviceSettings Settings, [In()] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(62)]
        void SetLED(int LEDNumber, SmXLEDColor color, SmXLEDBlinkFrequency frequency);
        
        /// <summary>
        /// The value travels as a VARIANT keyed by an int in both directions, so the returned
        /// object's type is not fixed by this declaration and callers must test or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DeviceParam(int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        void set_DeviceParam(int lParam, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(66)]
        void ActivatePrevious();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(67)]
        bool ActivatePreferred();
        
        /// <summary>
        /// The flag is a 32-bit integer rather than a bool, so the value passed reaches the
        /// component unchanged, unlike ActivatePreferred's VARIANT_BOOL result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(68)]
        void SetPreferred([In()] int bEnabled);
    }
    
    /// <summary>
    /// Vtable-only interface for choosing and configuring the recording and playback devices.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B55AA138-EF20-4BFB-9550-6051D317C0D6")]
    public interface IAudioDevice {
        /// <summary>
        /// Both names cross as BSTRs that the marshaler frees after the call; SetPlaybackDevice
        /// takes the same two arguments in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigureRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string Settings);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConfigurePlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string Settings);
    }
    
    /// <summary>
    /// Vtable-only interface for notification tones; its Initialize is a separate slot from the
    /// audio Initialize.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B55AA139-EF20-4BFB-9550-6051D317C0D6")]
    public interface ITonePlayer {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize();
        
        /// <summary>
        /// Returns an id for the tone file; that id is what RemoveTone and PlayTone take, so a
        /// caller keeps it for as long as it uses the tone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddTone([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveTone([In()] int ToneId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayTone([In()] int ToneId);
    }
    
    /// <summary>
    /// Coclass interface: it shares ISmAudio's GUID, and CoClass makes "new SmAudio()" create
    /// SmAudioClass.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(SmAudioClass))]
    [Guid("B55AA131-EF20-4BFB-9550-6051D317C0D6")]
    public interface SmAudio : ISmAudio, _DSmAudioEvents_Event {
    }
}
