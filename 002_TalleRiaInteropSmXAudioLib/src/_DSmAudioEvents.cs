/*
 * Declares the two outgoing event dispinterfaces, one delegate per event, and the _Event
 * interfaces that expose them as .NET events. A handler added with += on SmAudio reaches the event
 * provider's add_ method, which advises a sink on the component's connection point and keeps its
 * cookie for Cleanup. The component then calls that sink through IDispatch::Invoke with the
 * DispIds given here.
 */
namespace TalleRia.Interop.SmXAudioLib
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;



	/// <summary>
	/// Outgoing dispinterface of the audio notifications: the component calls the advised sinks
	/// through IDispatch::Invoke by DispId, so each DispId must stay equal to SmXDSmAudioEventDispIds.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("B55AA132-EF20-4BFB-9550-6051D317C0D6")]
	public interface _DSmAudioEvents
	{
		/// <summary>
		/// Parameter order must match both the component's call and
		/// _DSmAudioEvents_ControlDeviceEventHandler, since the arguments are handed on by
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_CONTROLDEVICE)]
		void ControlDevice(SmXAudioControlDeviceEvent ControlDeviceEvent, SmXAudioControlDevice ControlSource);

		/// <summary>
		/// Raised with no arguments; the example client sets its wait handle on it, so end of
		/// stream is what lets its Wait return after Play.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_EOS)]
		void EOS();

		/// <summary>
		/// The example also sets the wait handle here, so an error during playback ends its wait
		/// instead of leaving it blocked until EOS.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_ERROR)]
		void Error(SmXAudioError ErrorCode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_RECORDMODE)]
		void RecordMode(SmXRecordMode Mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_SOUNDLENGTH)]
		void SoundLength(int Length);

		/// <summary>
		/// The example client prints each Position it receives; the unit is the component's and is
		/// not fixed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_SOUNDPOSITION)]
		void SoundPosition(int Position);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_STATE)]
		void State(SmXAudioState State);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_VOLUME)]
		void Volume(int Volume);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_DOWNLOADLENGTH)]
		void DownloadLength(int Length);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_SPOKENINSTRUCTION)]
		void SpokenInstruction();

		/// <summary>
		/// The only event with a string argument; it arrives as a BSTR, while its delegate takes a
		/// plain string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_BARCODE)]
		void Barcode([MarshalAs(UnmanagedType.BStr)] string Barcode);

		/// <summary>
		/// Invoke matches by DispId, not by name, so the method can be called
		/// AudioDeviceStateChanged while its constant is DISPID_EVENT_AUD_STATUSCHANGE.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmAudioEventDispIds.DISPID_EVENT_AUD_STATUSCHANGE)]
		void AudioDeviceStateChanged(SmXAudioDeviceState State);
	}

	/// <summary>
	/// Outgoing dispinterface of the tone notifications, with the DispIds of SmXDSmToneEventDispIds.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("B55AA13E-EF20-4BFB-9550-6051D317C0D6")]
	public interface _DSmToneEvents
	{
		/// <summary>
		/// A separate connection point from the audio events, found by this interface's own GUID,
		/// so a sink advised for _DSmAudioEvents receives no tone calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmToneEventDispIds.DISPID_EVENT_TONE_BEGINPLAY)]
		void ToneBeginPlay();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId((int)SmXDSmToneEventDispIds.DISPID_EVENT_TONE_ENDPLAY)]
		void ToneEndPlay();
	}

	/// <summary>
	/// Each delegate mirrors one event method's parameters in the same order and is used only by
	/// managed handlers, hence ComVisible(false).
	/// </summary>
	[ComVisible(false)]
	public delegate void _DSmAudioEvents_ControlDeviceEventHandler(SmXAudioControlDeviceEvent ControlDeviceEvent, SmXAudioControlDevice ControlSource);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_EOSEventHandler();

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_ErrorEventHandler(SmXAudioError ErrorCode);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_RecordModeEventHandler(SmXRecordMode Mode);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_SoundLengthEventHandler(int Length);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_SoundPositionEventHandler(int Position);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_StateEventHandler(SmXAudioState State);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_VolumeEventHandler(int Volume);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_DownloadLengthEventHandler(int Length);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_SpokenInstructionEventHandler();

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_BarcodeEventHandler(string Barcode);

	[ComVisible(false)]
	public delegate void _DSmAudioEvents_AudioDeviceStateChangedEventHandler(SmXAudioDeviceState State);

	[ComVisible(false)]
	public delegate void _DSmToneEvents_ToneBeginPlayEventHandler();

	[ComVisible(false)]
	public delegate void _DSmToneEvents_ToneEndPlayEventHandler();

	/// <summary>
	/// The managed face of _DSmAudioEvents: the runtime creates the provider named here over the
	/// component, and += / -= on each event advise and unadvise one sink per handler.
	/// </summary>
	[ComEventInterface(typeof(_DSmAudioEvents), typeof(_DSmAudioEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DSmAudioEvents_Event
	{
		/// <summary>
		/// Each event here has an explicit accessor pair on _DSmAudioEvents_EventProvider that
		/// calls its add_ or remove_ method; an event added here without one would not compile
		/// against that class.
		/// </summary>
		event _DSmAudioEvents_ControlDeviceEventHandler ControlDevice;

		event _DSmAudioEvents_EOSEventHandler EOS;

		event _DSmAudioEvents_ErrorEventHandler Error;

		event _DSmAudioEvents_RecordModeEventHandler RecordMode;

		event _DSmAudioEvents_SoundLengthEventHandler SoundLength;

		event _DSmAudioEvents_SoundPositionEventHandler SoundPosition;

		event _DSmAudioEvents_StateEventHandler State;

		event _DSmAudioEvents_VolumeEventHandler Volume;

		event _DSmAudioEvents_DownloadLengthEventHandler DownloadLength;

		event _DSmAudioEvents_SpokenInstructionEventHandler SpokenInstruction;

		event _DSmAudioEvents_BarcodeEventHandler Barcode;

		event _DSmAudioEvents_AudioDeviceStateChangedEventHandler AudioDeviceStateChanged;
	}

	/// <summary>
	/// The managed face of _DSmToneEvents, in the same way.
	/// </summary>
	[ComEventInterface(typeof(_DSmToneEvents), typeof(_DSmToneEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DSmToneEvents_Event
	{
		/// <summary>
		/// The provider named in ComEventInterface handles += and -= for these two events, as for
		/// the audio events.
		/// </summary>
		event _DSmToneEvents_ToneBeginPlayEventHandler ToneBeginPlay;

		event _DSmToneEvents_ToneEndPlayEventHandler ToneEndPlay;
	}
}
