namespace TalleRia.Interop.SmXAudioLib
{

	using System;
	using System.Runtime.InteropServices;
	using UCOMIConnectionPoint = System.Runtime.InteropServices.ComTypes.IConnectionPoint;
	using UCOMIConnectionPointContainer = System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;



	/// <summary>
	/// Receives the component's calls through the connection point and forwards each one to the
	/// matching delegate field. A call whose delegate is null is ignored.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSmAudioEvents_SinkHelper : _DSmAudioEvents
	{
		/// <summary>
		/// The provider sets only one of these delegate fields on each sink, so each sink forwards
		/// a single event kind.
		/// </summary>
		public _DSmAudioEvents_ControlDeviceEventHandler m_ControlDeviceDelegate;

		public _DSmAudioEvents_EOSEventHandler m_EOSDelegate;

		public _DSmAudioEvents_ErrorEventHandler m_ErrorDelegate;

		public _DSmAudioEvents_RecordModeEventHandler m_RecordModeDelegate;

		public _DSmAudioEvents_SoundLengthEventHandler m_SoundLengthDelegate;

		public _DSmAudioEvents_SoundPositionEventHandler m_SoundPositionDelegate;

		public _DSmAudioEvents_StateEventHandler m_StateDelegate;

		public _DSmAudioEvents_VolumeEventHandler m_VolumeDelegate;

		public _DSmAudioEvents_DownloadLengthEventHandler m_DownloadLengthDelegate;

		public _DSmAudioEvents_SpokenInstructionEventHandler m_SpokenInstructionDelegate;

		public _DSmAudioEvents_BarcodeEventHandler m_BarcodeDelegate;

		public _DSmAudioEvents_AudioDeviceStateChangedEventHandler m_AudioDeviceStateChangedDelegate;

		/// <summary>
		/// Cookie from Advise, 0 until the sink is connected.
		/// </summary>
		public int m_dwCookie;

		public void ControlDevice(SmXAudioControlDeviceEvent a, SmXAudioControlDevice b)
		{
			if (m_ControlDeviceDelegate != null)
			{
				m_ControlDeviceDelegate(a, b);
				return;
			}
		}

		public void EOS()
		{
			if (m_EOSDelegate != null)
			{
				m_EOSDelegate();
				return;
			}
		}

		public void Error(SmXAudioError a)
		{
			if (m_ErrorDelegate != null)
			{
				m_ErrorDelegate(a);
				return;
			}
		}

		public void RecordMode(SmXRecordMode a)
		{
			if (m_RecordModeDelegate != null)
			{
				m_RecordModeDelegate(a);
				return;
			}
		}

		public void SoundLength(int a)
		{
			if (m_SoundLengthDelegate != null)
			{
				m_SoundLengthDelegate(a);
				return;
			}
		}

		public void SoundPosition(int a)
		{
			if (m_SoundPositionDelegate != null)
			{
				m_SoundPositionDelegate(a);
				return;
			}
		}

		public void State(SmXAudioState a)
		{
			if (m_StateDelegate != null)
			{
				m_StateDelegate(a);
				return;
			}
		}

		public void Volume(int a)
		{
			if (m_VolumeDelegate != null)
			{
				m_VolumeDelegate(a);
				return;
			}
		}

		public void DownloadLength(int a)
		{
			if (m_DownloadLengthDelegate != null)
			{
				m_DownloadLengthDelegate(a);
				return;
			}
		}

		public void SpokenInstruction()
		{
			if (m_SpokenInstructionDelegate != null)
			{
				m_SpokenInstructionDelegate();
				return;
			}
		}

		public void Barcode(string a)
		{
			if (m_BarcodeDelegate != null)
			{
				m_BarcodeDelegate(a);
				return;
			}
		}

		public void AudioDeviceStateChanged(SmXAudioDeviceState a)
		{
			if (m_AudioDeviceStateChangedDelegate != null)
			{
				m_AudioDeviceStateChangedDelegate(a);
				return;
			}
		}

		/// <summary>
		/// Internal, so sinks are created only inside this assembly. The cookie stays 0 until
		/// Advise assigns one.
		/// </summary>
		internal _DSmAudioEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ControlDeviceDelegate = null;
			m_EOSDelegate = null;
			m_ErrorDelegate = null;
			m_RecordModeDelegate = null;
			m_SoundLengthDelegate = null;
			m_SoundPositionDelegate = null;
			m_StateDelegate = null;
			m_VolumeDelegate = null;
			m_DownloadLengthDelegate = null;
			m_SpokenInstructionDelegate = null;
			m_BarcodeDelegate = null;
			m_AudioDeviceStateChangedDelegate = null;
		}
	}

	internal sealed partial class _DSmAudioEvents_EventProvider : _DSmAudioEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the component alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One _DSmAudioEvents_SinkHelper per active subscription, of any event kind.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs on the first add and again after the last remove has released the connection point,
		/// always under the provider lock.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint a = null;
			// FindConnectionPoint looks up the component's connection point by this interface
			// identifier.
			Guid b = new Guid(new byte[]{50,161,90,181,32,239,251,75,149,80,96,81,211,23,192,214});
			((UCOMIConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref b, out a);
			m_ConnectionPoint = (UCOMIConnectionPoint)a;
			// A fresh list each time the connection point is obtained. Its entries stay one-to-one
			// with live Advise cookies.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The other add_ methods below repeat these steps for their own event field.
		/// </summary>
		public void add_ControlDevice(_DSmAudioEvents_ControlDeviceEventHandler a)
		{
            // Every add and remove takes the same lock, so the list and the connection point
            // always change together.
            lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				// Each handler gets its own sink and its own Advise connection. Three subscribed
				// handlers mean three connections, and the component calls each sink once per
				// event.
				m_ConnectionPoint.Advise(b, out c);
				// Unadvise needs this cookie to end this sink's connection later.
				b.m_dwCookie = c;
				// The delegate is set only after Advise returns, so an event fired in between
				// reaches a sink whose field is still null and is dropped. Combine with a null
				// first argument yields a, so the sink holds exactly this one handler.
				b.m_ControlDeviceDelegate = (_DSmAudioEvents_ControlDeviceEventHandler) Delegate.Combine(b.m_ControlDeviceDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}
			
		}

		/// <summary>
		/// The other remove_ methods below repeat these steps for their own event field.
		/// </summary>
		public void remove_ControlDevice(_DSmAudioEvents_ControlDeviceEventHandler a)
		{
			lock (this)
			{
			
				// Null when nothing is subscribed or after the last removal. Removing then, or
				// removing a handler that was never added, does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							// Only the field for this event kind is compared, so a handler
							// subscribed to another event is never matched here. A handler added
							// twice has two sinks, and each remove drops only the first match.
							if (d.m_ControlDeviceDelegate != null && d.m_ControlDeviceDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								// b is the count taken before RemoveAt, so 1 means the list is now
								// empty. Only then are the connection point released and both
								// fields nulled, so the next add runs Init again.
								if (b == 1)
								{
									// Drops the wrapper's reference to the connection point, and
									// the field is nulled so the released wrapper is not used
									// again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stop after one match, because RemoveAt has shifted the list
								// while b still holds the old count.
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_EOS(_DSmAudioEvents_EOSEventHandler a)
		{
			lock (this)
			{	
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_EOSDelegate = (_DSmAudioEvents_EOSEventHandler) Delegate.Combine(b.m_EOSDelegate, a);
				m_aEventSinkHelpers.Add(b);	
			
			}
			
		}

		public void remove_EOS(_DSmAudioEvents_EOSEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_EOSDelegate != null && d.m_EOSDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_Error(_DSmAudioEvents_ErrorEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ErrorDelegate = (_DSmAudioEvents_ErrorEventHandler) Delegate.Combine(b.m_ErrorDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}
			
		}

		public void remove_Error(_DSmAudioEvents_ErrorEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_ErrorDelegate != null && d.m_ErrorDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_RecordMode(_DSmAudioEvents_RecordModeEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_RecordModeDelegate = (_DSmAudioEvents_RecordModeEventHandler) Delegate.Combine(b.m_RecordModeDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}	
		}

		public void remove_RecordMode(_DSmAudioEvents_RecordModeEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_RecordModeDelegate != null && d.m_RecordModeDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_SoundLength(_DSmAudioEvents_SoundLengthEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_SoundLengthDelegate = (_DSmAudioEvents_SoundLengthEventHandler) Delegate.Combine(b.m_SoundLengthDelegate, a);
				m_aEventSinkHelpers.Add(b);

			}
			
		}

		public void remove_SoundLength(_DSmAudioEvents_SoundLengthEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_SoundLengthDelegate != null && d.m_SoundLengthDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_SoundPosition(_DSmAudioEvents_SoundPositionEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_SoundPositionDelegate = (_DSmAudioEvents_SoundPositionEventHandler) Delegate.Combine(b.m_SoundPositionDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}
		}

		public void remove_SoundPosition(_DSmAudioEvents_SoundPositionEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_SoundPositionDelegate != null && d.m_SoundPositionDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_State(_DSmAudioEvents_StateEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_StateDelegate = (_DSmAudioEvents_StateEventHandler) Delegate.Combine(b.m_StateDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}
		}

		public void remove_State(_DSmAudioEvents_StateEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_StateDelegate != null && d.m_StateDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_Volume(_DSmAudioEvents_VolumeEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_VolumeDelegate = (_DSmAudioEvents_VolumeEventHandler) Delegate.Combine(b.m_VolumeDelegate, a);
				m_aEventSinkHelpers.Add(b);

			}
		}

		public void remove_Volume(_DSmAudioEvents_VolumeEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_VolumeDelegate != null && d.m_VolumeDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_DownloadLength(_DSmAudioEvents_DownloadLengthEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_DownloadLengthDelegate = (_DSmAudioEvents_DownloadLengthEventHandler) Delegate.Combine(b.m_DownloadLengthDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}
			
		}

		public void remove_DownloadLength(_DSmAudioEvents_DownloadLengthEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_DownloadLengthDelegate != null && d.m_DownloadLengthDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
		}

		public void add_SpokenInstruction(_DSmAudioEvents_SpokenInstructionEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_SpokenInstructionDelegate = (_DSmAudioEvents_SpokenInstructionEventHandler) Delegate.Combine(b.m_SpokenInstructionDelegate, a);
				m_aEventSinkHelpers.Add(b);
			}	
		}

		public void remove_SpokenInstruction(_DSmAudioEvents_SpokenInstructionEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_SpokenInstructionDelegate != null && d.m_SpokenInstructionDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		public void add_Barcode(_DSmAudioEvents_BarcodeEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_BarcodeDelegate = (_DSmAudioEvents_BarcodeEventHandler) Delegate.Combine(b.m_BarcodeDelegate, a);
				m_aEventSinkHelpers.Add(b);

			}
		}

		public void remove_Barcode(_DSmAudioEvents_BarcodeEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_BarcodeDelegate != null && d.m_BarcodeDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
		}

		public void add_AudioDeviceStateChanged(_DSmAudioEvents_AudioDeviceStateChangedEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper b = new _DSmAudioEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_AudioDeviceStateChangedDelegate = (_DSmAudioEvents_AudioDeviceStateChangedEventHandler) Delegate.Combine(b.m_AudioDeviceStateChangedDelegate, a);
				m_aEventSinkHelpers.Add(b);

			}
		}

		public void remove_AudioDeviceStateChanged(_DSmAudioEvents_AudioDeviceStateChangedEventHandler a)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;
					int c = 0;

					if (0 < b)
					{
						do
						{
							_DSmAudioEvents_SinkHelper d = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[c];

							if (d.m_AudioDeviceStateChangedDelegate != null && d.m_AudioDeviceStateChangedDelegate.Equals(a) == true)
							{
								m_aEventSinkHelpers.RemoveAt(c);

								m_ConnectionPoint.Unadvise(d.m_dwCookie);

								if (b == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							c += 1;
						} while (c < b);
					}
				}
			}
			
		}

		/// <summary>
		/// The argument must implement IConnectionPointContainer, or the cast throws here rather
		/// than at the first subscription.
		/// </summary>
		public _DSmAudioEvents_EventProvider(System.Object a)
		{
			m_wkConnectionPointContainer = new WeakReference((UCOMIConnectionPointContainer)a, false);
		}

		/// <summary>
		/// Runs the finalizer's cleanup now, then SuppressFinalize keeps the runtime from running
		/// it a second time.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Follows the audio sink's pattern for the tone start and end notifications. Each call goes to
	/// its delegate and is ignored when that delegate is null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSmToneEvents_SinkHelper : _DSmToneEvents
	{
		public _DSmToneEvents_ToneBeginPlayEventHandler m_ToneBeginPlayDelegate;

		public _DSmToneEvents_ToneEndPlayEventHandler m_ToneEndPlayDelegate;

		/// <summary>
		/// Cookie from Advise, 0 until the sink is connected.
		/// </summary>
		public int m_dwCookie;

		public void ToneBeginPlay()
		{
			if (m_ToneBeginPlayDelegate != null)
			{
				m_ToneBeginPlayDelegate();
				return;
			}
		}

		public void ToneEndPlay()
		{
			if (m_ToneEndPlayDelegate != null)
			{
				m_ToneEndPlayDelegate();
				return;
			}
		}

		internal _DSmToneEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ToneBeginPlayDelegate = null;
			m_ToneEndPlayDelegate = null;
		}
	}

	/// <summary>
	/// Follows the audio provider's pattern for the tone notifications: one
	/// _DSmToneEvents_SinkHelper per handler, advised on the component's tone connection point.
	/// </summary>
	internal sealed class _DSmToneEvents_EventProvider : _DSmToneEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the component alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private UCOMIConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			UCOMIConnectionPoint a = null;
			Guid b = typeof(_DSmToneEvents).GUID;
			((UCOMIConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref b, out a);
			m_ConnectionPoint = a;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Advises a new sink, then lets a set its one delegate field, as add_ControlDevice does.
		/// </summary>
		private void Add(Action<_DSmToneEvents_SinkHelper> a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DSmToneEvents_SinkHelper b = new _DSmToneEvents_SinkHelper();
				int c = default(int);

				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				a(b);
				m_aEventSinkHelpers.Add(b);
			}
		}

		/// <summary>
		/// Unadvises the first sink whose field, read by a, equals e, as remove_ControlDevice does;
		/// after the last sink the connection point is released.
		/// </summary>
		private void Remove(Func<_DSmToneEvents_SinkHelper, Delegate> a, Delegate e)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int b = m_aEventSinkHelpers.Count;

					for (int c = 0; c < b; c += 1)
					{
						_DSmToneEvents_SinkHelper d = (_DSmToneEvents_SinkHelper)m_aEventSinkHelpers[c];

						if (a(d) != null && a(d).Equals(e) == true)
						{
							m_aEventSinkHelpers.RemoveAt(c);

							m_ConnectionPoint.Unadvise(d.m_dwCookie);

							if (b == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public event _DSmToneEvents_ToneBeginPlayEventHandler ToneBeginPlay
		{
			add { Add(b => b.m_ToneBeginPlayDelegate = value); }
			remove { Remove(b => b.m_ToneBeginPlayDelegate, value); }
		}

		public event _DSmToneEvents_ToneEndPlayEventHandler ToneEndPlay
		{
			add { Add(b => b.m_ToneEndPlayDelegate = value); }
			remove { Remove(b => b.m_ToneEndPlayDelegate, value); }
		}

		public _DSmToneEvents_EventProvider(System.Object a)
		{
			m_wkConnectionPointContainer = new WeakReference((UCOMIConnectionPointContainer)a, false);
		}

		public void Dispose()
		{
			Cleanup();
			System.GC.SuppressFinalize(this);
		}

		~_DSmToneEvents_EventProvider()
		{
			Cleanup();
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, as the audio
		/// provider's cleanup does.
		/// </summary>
		private void Cleanup()
		{
			lock (this)
			{
				_DSmAudioEvents_EventProvider.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, c => ((_DSmToneEvents_SinkHelper)c).m_dwCookie);
			}
		}
	}
}
