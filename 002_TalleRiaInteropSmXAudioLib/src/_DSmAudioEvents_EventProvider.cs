namespace TalleRia.Interop.SmXAudioLib
{

	using System;
	using System.Runtime.InteropServices;
	using UCOMIConnectionPoint = System.Runtime.InteropServices.ComTypes.IConnectionPoint;



	internal sealed partial class _DSmAudioEvents_EventProvider
	{
		/// <summary>
		/// Each event of _DSmAudioEvents_Event runs its add_ and remove_ method.
		/// </summary>
		event _DSmAudioEvents_ControlDeviceEventHandler _DSmAudioEvents_Event.ControlDevice
		{
			add { add_ControlDevice(value); }
			remove { remove_ControlDevice(value); }
		}

		event _DSmAudioEvents_EOSEventHandler _DSmAudioEvents_Event.EOS
		{
			add { add_EOS(value); }
			remove { remove_EOS(value); }
		}

		event _DSmAudioEvents_ErrorEventHandler _DSmAudioEvents_Event.Error
		{
			add { add_Error(value); }
			remove { remove_Error(value); }
		}

		event _DSmAudioEvents_RecordModeEventHandler _DSmAudioEvents_Event.RecordMode
		{
			add { add_RecordMode(value); }
			remove { remove_RecordMode(value); }
		}

		event _DSmAudioEvents_SoundLengthEventHandler _DSmAudioEvents_Event.SoundLength
		{
			add { add_SoundLength(value); }
			remove { remove_SoundLength(value); }
		}

		event _DSmAudioEvents_SoundPositionEventHandler _DSmAudioEvents_Event.SoundPosition
		{
			add { add_SoundPosition(value); }
			remove { remove_SoundPosition(value); }
		}

		event _DSmAudioEvents_StateEventHandler _DSmAudioEvents_Event.State
		{
			add { add_State(value); }
			remove { remove_State(value); }
		}

		event _DSmAudioEvents_VolumeEventHandler _DSmAudioEvents_Event.Volume
		{
			add { add_Volume(value); }
			remove { remove_Volume(value); }
		}

		event _DSmAudioEvents_DownloadLengthEventHandler _DSmAudioEvents_Event.DownloadLength
		{
			add { add_DownloadLength(value); }
			remove { remove_DownloadLength(value); }
		}

		event _DSmAudioEvents_SpokenInstructionEventHandler _DSmAudioEvents_Event.SpokenInstruction
		{
			add { add_SpokenInstruction(value); }
			remove { remove_SpokenInstruction(value); }
		}

		event _DSmAudioEvents_BarcodeEventHandler _DSmAudioEvents_Event.Barcode
		{
			add { add_Barcode(value); }
			remove { remove_Barcode(value); }
		}

		event _DSmAudioEvents_AudioDeviceStateChangedEventHandler _DSmAudioEvents_Event.AudioDeviceStateChanged
		{
			add { add_AudioDeviceStateChanged(value); }
			remove { remove_AudioDeviceStateChanged(value); }
		}

		~_DSmAudioEvents_EventProvider()
		{
			Cleanup();
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point.
		/// </summary>
		private void Cleanup()
		{
			lock (this)
			{
				Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_DSmAudioEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}

		/// <summary>
		/// Forgets the connection point and the sinks first, so the next add runs Init again, then
		/// unadvises each sink by the cookie that cookieOf reads and releases the connection point.
		/// Nothing is thrown, as this also runs in the finalizer.
		/// </summary>
		internal static void Release(ref UCOMIConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, Func<object, int> cookieOf)
		{
			UCOMIConnectionPoint oldConnectionPoint = connectionPoint;
			System.Collections.ArrayList oldSinkHelpers = sinkHelpers;
			connectionPoint = null;
			sinkHelpers = null;
			if (oldConnectionPoint == null)
			{
				return;
			}
			try
			{
				foreach (object sinkHelper in oldSinkHelpers)
				{
					oldConnectionPoint.Unadvise(cookieOf(sinkHelper));
				}
				Marshal.ReleaseComObject(oldConnectionPoint);
			}
			catch (Exception)
			{
			}
		}
	}
}
