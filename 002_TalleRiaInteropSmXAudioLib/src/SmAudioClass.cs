/*
 * Wraps a COM audio component so managed code can drive it. Creating the class creates the COM
 * object registered under the class GUID, and each extern member hands its call to that object
 * through the runtime. Events come back through the two source interfaces the class names. Calls
 * cover setup and teardown, sound files, transport and editing, control devices and LEDs, audio
 * device choice and short tones. All state lives in the COM object, so failing HRESULTs, such as
 * the not-initialized or wrong-state codes listed in SmXAudioError, reach the caller as exceptions
 * thrown from these calls.
 */
namespace TalleRia.Interop.SmXAudioLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// No managed body exists. Construction creates the COM object through the Guid below, and
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through this class or the interfaces it lists. In ComSourceInterfaces, each event interface
    /// name ends with a \0, and an extra \0 ends the list.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((TypeLibTypeFlags.FCanCreate))]
    [Guid("B55AA133-EF20-4BFB-9550-6051D317C0D6")]
    [ComSourceInterfaces("TalleRia.Interop.SmXAudioLib._DSmAudioEvents\0TalleRia.Interop.SmXAudioLib._D" +
        "SmToneEvents\0\0")]
    public class SmAudioClass : ISmAudio, SmAudio, _DSmAudioEvents_Event, IAudioDevice, ITonePlayer, _DSmToneEvents_Event {
        /// <summary>
        /// The audio interfaces bind to this Initialize. The tone player's Initialize further down
        /// is a separate explicit member, so a call on a SmAudioClass reference never reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Initialize();
        
        /// <summary>
        /// Its DispIds, like every one here, must match the COM type's dispatch ids. The gaps in
        /// the numbering (12, 20 to 41 and others) come from that type, so renumbering breaks
        /// late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Deinitialize();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void ActivateControlDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void DeactivateControlDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void NewFile();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void SaveFile();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void SaveFileAs([MarshalAs(UnmanagedType.BStr)] string NewFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void CloseFile();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void Play();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void PlayFromTo(int From, int To);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void PlayList([MarshalAs(UnmanagedType.Struct)] object PlayList);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void Record();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void FastForward();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void FastRewind();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void DeleteFromTo(int From, int To);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void UndoLastDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern void WindFromTo(int From, int To);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(47)]
        public virtual extern bool get_IsResourceAvailable([In()] SmXAudioResource enResource);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        public virtual extern void RecordPause();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        public virtual extern void RecordSpokenInstruction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern SmXAudioWAVEFORMATEX get_CustomAudioFormat();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern void set_CustomAudioFormat([In()] ref SmXAudioWAVEFORMATEX pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern bool get_ControlDeviceButtons(SmXAudioControlDevice ControlSource);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern void set_ControlDeviceButtons(SmXAudioControlDevice ControlSource, [In()] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        public virtual extern void FileEncrypted(ref bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern bool get_DeviceSettings(SmXDeviceSettings Settings);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern void set_DeviceSettings(SmXDeviceSettings Settings, [In()] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(62)]
        public virtual extern void SetLED(int LEDNumber, SmXLEDColor color, SmXLEDBlinkFrequency frequency);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DeviceParam(int lParam);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        [TypeLibFunc((TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))]
        [SpecialName()]
        public virtual extern void set_DeviceParam(int lParam, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(66)]
        public virtual extern void ActivatePrevious();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(67)]
        public virtual extern bool ActivatePreferred();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(68)]
        public virtual extern void SetPreferred([In()] int bEnabled);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string deviceName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureRecordingDevice([In()] [MarshalAs(UnmanagedType.BStr)] string Settings);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigurePlaybackDevice([In()] [MarshalAs(UnmanagedType.BStr)] string Settings);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ITonePlayer.Initialize();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTone([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTone([In()] int ToneId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlayTone([In()] int ToneId);
        
        /// <summary>
        /// The events of _DSmAudioEvents_Event and _DSmToneEvents_Event: the runtime adds and removes
        /// each handler through the provider that the event interface names.
        /// </summary>
        public virtual extern event _DSmAudioEvents_ControlDeviceEventHandler ControlDevice;
        
        public virtual extern event _DSmAudioEvents_EOSEventHandler EOS;
        
        public virtual extern event _DSmAudioEvents_ErrorEventHandler Error;
        
        public virtual extern event _DSmAudioEvents_RecordModeEventHandler RecordMode;
        
        public virtual extern event _DSmAudioEvents_SoundLengthEventHandler SoundLength;
        
        public virtual extern event _DSmAudioEvents_SoundPositionEventHandler SoundPosition;
        
        public virtual extern event _DSmAudioEvents_StateEventHandler State;
        
        public virtual extern event _DSmAudioEvents_VolumeEventHandler Volume;
        
        public virtual extern event _DSmAudioEvents_DownloadLengthEventHandler DownloadLength;
        
        public virtual extern event _DSmAudioEvents_SpokenInstructionEventHandler SpokenInstruction;
        
        public virtual extern event _DSmAudioEvents_BarcodeEventHandler Barcode;
        
        public virtual extern event _DSmAudioEvents_AudioDeviceStateChangedEventHandler AudioDeviceStateChanged;
        
        /// <summary>
        /// The two tone events come through _DSmToneEvents_Event, the second source interface. The
        /// events above come through the audio events interface.
        /// </summary>
        public virtual extern event _DSmToneEvents_ToneBeginPlayEventHandler ToneBeginPlay;
        
        public virtual extern event _DSmToneEvents_ToneEndPlayEventHandler ToneEndPlay;
    }
}
