/*
 * Connects COM connection-point events from an audio component and its tone notifications to .NET
 * delegates. Each handler a caller adds gets its own sink object, which is advised on the
 * component's connection point and holds only that handler. The component calls the sink's
 * interface methods, and those forward to the delegate when it is set. Each provider looks up the
 * connection point lazily on the first add and keeps the advised sinks, with their cookies, in a
 * list. On removal it unadvises the matching sink and releases the connection point once the list
 * empties; every add, remove and cleanup on a provider runs under a lock on that provider.
 */
namespace TalleRia.Interop.SmXAudioLib
{

	using System;
	using System.Runtime.InteropServices;
	using UCOMIConnectionPoint = System.Runtime.InteropServices.ComTypes.IConnectionPoint;
	using UCOMIConnectionPointContainer = System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;



	/// <summary>
	/// The component calls back into this object through _DSmAudioEvents. ClassInterfaceType.None
	/// means COM sees only the interfaces it implements, and FHidden marks it hidden in the type
	/// library. A provider fills exactly one delegate field per instance. Every callback method
	/// therefore checks its own field and returns without doing anything when it is null, which is
	/// how a sink ignores the events it was not created for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSmAudioEvents_SinkHelper : _DSmAudioEvents
	{
		/// <summary>
		/// The delegate fields are public so the provider can assign and compare them directly when
		/// it adds or removes a handler.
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
		/// Cookie returned by Advise for this sink's connection; the provider passes it back to
		/// Unadvise to end exactly this connection.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Forwards both arguments unchanged; the same null check guards every callback below.
		/// </summary>
		public void ControlDevice(SmXAudioControlDeviceEvent a, SmXAudioControlDevice b)
		{
			if (m_ControlDeviceDelegate != null)
			{
				// An exception thrown by the handler is not caught here, so it leaves this method
				// on the component's call.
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
		/// Internal, so sinks are created only by code in this assembly, in practice by the
		/// providers' add methods.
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
		/// Holds the component weakly, so the provider alone does not keep it alive; Init reads
		/// Target, so the component must still be alive when the first handler is added.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Sinks currently advised, in the order they were added; null before the first Init and
		/// again after the last sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means the connection point has not been looked up yet or has been released; every
		/// add tests it to decide whether to run Init first.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the component's connection point for the audio event interface and starts a
		/// fresh empty sink list; called only from the add methods, under the lock.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint connectionPoint = null;
			// The IID comes from the Guid of the _DSmAudioEvents type, so FindConnectionPoint
			// returns the point for exactly that outgoing interface.
			Guid iid = typeof(_DSmAudioEvents).GUID;
			((UCOMIConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// A new list on each Init means sinks from before a release are never carried over.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one ControlDevice handler by advising a new sink that carries only that
		/// handler. Adding the same handler twice creates two sinks and two connections, so each
		/// event then calls it twice.
		/// </summary>
		public void add_ControlDevice(_DSmAudioEvents_ControlDeviceEventHandler value)
		{
            // Locking the provider serializes this method with the removes and with Cleanup, which
            // share m_ConnectionPoint and m_aEventSinkHelpers.
            lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				// Advise hands the component a reference to the sink and returns the cookie. If
				// Advise throws, the sink gets no cookie and is never added to the list.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// The delegate is set only after Advise returns, so an event fired in between
				// reaches a sink whose field is still null and is dropped. Combine with a null
				// first argument yields value, so the sink holds exactly this one handler.
				sinkHelper.m_ControlDeviceDelegate = (_DSmAudioEvents_ControlDeviceEventHandler) Delegate.Combine(sinkHelper.m_ControlDeviceDelegate, value);
				// Only sinks that were advised successfully are listed, so every listed sink has a
				// valid cookie for Unadvise.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			
		}

		/// <summary>
		/// Unsubscribes one handler by unadvising the first sink whose ControlDevice field equals
		/// value. For example, with sinks [A, B, C] and value matching B, the loop skips A, removes
		/// B at index 1 and calls Unadvise with B's cookie. Since count is 3, the connection point
		/// is kept. A value that matches no sink, or a call before any add, changes nothing.
		/// </summary>
		public void remove_ControlDevice(_DSmAudioEvents_ControlDeviceEventHandler value)
		{
			lock (this)
			{
			
				// A null list means no handler has been added since the last release, so there is
				// nothing to unadvise.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							// Delegate equality compares target and method, so a separately
							// created delegate for the same method on the same object still
							// matches. Sinks made for other events have a null field here and are
							// skipped.
							if (sinkHelper.m_ControlDeviceDelegate != null && sinkHelper.m_ControlDeviceDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								// The sink is removed from the list before Unadvise. If Unadvise
								// throws, the list no longer tracks that sink.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								// count was taken before RemoveAt, so 1 means the list is now
								// empty. Only then are the connection point released and both
								// fields nulled, so the next add runs Init again.
								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stop after one match, because RemoveAt has shifted the list
								// while count is unchanged.
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same steps as add_ControlDevice, but the new sink carries only an EOS handler.
		/// </summary>
		public void add_EOS(_DSmAudioEvents_EOSEventHandler value)
		{
			lock (this)
			{	
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_EOSDelegate = (_DSmAudioEvents_EOSEventHandler) Delegate.Combine(sinkHelper.m_EOSDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);	
			
			}
			
		}

		/// <summary>
		/// Same search as remove_ControlDevice, matching on m_EOSDelegate; the list is shared, so
		/// sinks of any event count toward the release when it empties.
		/// </summary>
		public void remove_EOS(_DSmAudioEvents_EOSEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_EOSDelegate != null && sinkHelper.m_EOSDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps; the sink carries only an Error handler.
		/// </summary>
		public void add_Error(_DSmAudioEvents_ErrorEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ErrorDelegate = (_DSmAudioEvents_ErrorEventHandler) Delegate.Combine(sinkHelper.m_ErrorDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			
		}

		/// <summary>
		/// Same removal, matching on m_ErrorDelegate.
		/// </summary>
		public void remove_Error(_DSmAudioEvents_ErrorEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_ErrorDelegate != null && sinkHelper.m_ErrorDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for RecordMode handlers.
		/// </summary>
		public void add_RecordMode(_DSmAudioEvents_RecordModeEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_RecordModeDelegate = (_DSmAudioEvents_RecordModeEventHandler) Delegate.Combine(sinkHelper.m_RecordModeDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}	
		}

		public void remove_RecordMode(_DSmAudioEvents_RecordModeEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_RecordModeDelegate != null && sinkHelper.m_RecordModeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for SoundLength handlers.
		/// </summary>
		public void add_SoundLength(_DSmAudioEvents_SoundLengthEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SoundLengthDelegate = (_DSmAudioEvents_SoundLengthEventHandler) Delegate.Combine(sinkHelper.m_SoundLengthDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);

			}
			
		}

		public void remove_SoundLength(_DSmAudioEvents_SoundLengthEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_SoundLengthDelegate != null && sinkHelper.m_SoundLengthDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for SoundPosition handlers.
		/// </summary>
		public void add_SoundPosition(_DSmAudioEvents_SoundPositionEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SoundPositionDelegate = (_DSmAudioEvents_SoundPositionEventHandler) Delegate.Combine(sinkHelper.m_SoundPositionDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_SoundPosition(_DSmAudioEvents_SoundPositionEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_SoundPositionDelegate != null && sinkHelper.m_SoundPositionDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for State handlers.
		/// </summary>
		public void add_State(_DSmAudioEvents_StateEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_StateDelegate = (_DSmAudioEvents_StateEventHandler) Delegate.Combine(sinkHelper.m_StateDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_State(_DSmAudioEvents_StateEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_StateDelegate != null && sinkHelper.m_StateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for Volume handlers.
		/// </summary>
		public void add_Volume(_DSmAudioEvents_VolumeEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_VolumeDelegate = (_DSmAudioEvents_VolumeEventHandler) Delegate.Combine(sinkHelper.m_VolumeDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);

			}
		}

		public void remove_Volume(_DSmAudioEvents_VolumeEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_VolumeDelegate != null && sinkHelper.m_VolumeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for DownloadLength handlers.
		/// </summary>
		public void add_DownloadLength(_DSmAudioEvents_DownloadLengthEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DownloadLengthDelegate = (_DSmAudioEvents_DownloadLengthEventHandler) Delegate.Combine(sinkHelper.m_DownloadLengthDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			
		}

		public void remove_DownloadLength(_DSmAudioEvents_DownloadLengthEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_DownloadLengthDelegate != null && sinkHelper.m_DownloadLengthDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same add steps for SpokenInstruction handlers.
		/// </summary>
		public void add_SpokenInstruction(_DSmAudioEvents_SpokenInstructionEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SpokenInstructionDelegate = (_DSmAudioEvents_SpokenInstructionEventHandler) Delegate.Combine(sinkHelper.m_SpokenInstructionDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);
			}	
		}

		public void remove_SpokenInstruction(_DSmAudioEvents_SpokenInstructionEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_SpokenInstructionDelegate != null && sinkHelper.m_SpokenInstructionDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Same add steps for Barcode handlers.
		/// </summary>
		public void add_Barcode(_DSmAudioEvents_BarcodeEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BarcodeDelegate = (_DSmAudioEvents_BarcodeEventHandler) Delegate.Combine(sinkHelper.m_BarcodeDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);

			}
		}

		/// <summary>
		/// Same removal, matching on m_BarcodeDelegate.
		/// </summary>
		public void remove_Barcode(_DSmAudioEvents_BarcodeEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_BarcodeDelegate != null && sinkHelper.m_BarcodeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same add steps for AudioDeviceStateChanged handlers.
		/// </summary>
		public void add_AudioDeviceStateChanged(_DSmAudioEvents_AudioDeviceStateChangedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				_DSmAudioEvents_SinkHelper sinkHelper = new _DSmAudioEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AudioDeviceStateChangedDelegate = (_DSmAudioEvents_AudioDeviceStateChangedEventHandler) Delegate.Combine(sinkHelper.m_AudioDeviceStateChangedDelegate, value);
				m_aEventSinkHelpers.Add(sinkHelper);

			}
		}

		/// <summary>
		/// Same removal, matching on m_AudioDeviceStateChangedDelegate; removing the last listed
		/// sink of any event releases the shared connection point.
		/// </summary>
		public void remove_AudioDeviceStateChanged(_DSmAudioEvents_AudioDeviceStateChangedEventHandler value)
		{
			lock (this)
			{
			
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;

					if (0 < count)
					{
						do
						{
							_DSmAudioEvents_SinkHelper sinkHelper = (_DSmAudioEvents_SinkHelper)m_aEventSinkHelpers[index];

							if (sinkHelper.m_AudioDeviceStateChangedDelegate != null && sinkHelper.m_AudioDeviceStateChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

								if (count == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index += 1;
						} while (index < count);
					}
				}
			}
			
		}

		/// <summary>
		/// Stores the component without looking up the connection point; that waits until the first
		/// handler is added.
		/// </summary>
		public _DSmAudioEvents_EventProvider(object container)
		{
			// The cast queries the object for IConnectionPointContainer and throws
			// InvalidCastException if the object lacks it. Passing false means the weak reference
			// does not track the object through finalization.
			m_wkConnectionPointContainer = new WeakReference((UCOMIConnectionPointContainer)container, false);
		}

		/// <summary>
		/// Runs Cleanup, then tells the runtime to skip finalization for this object.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Tone counterpart of the audio sink: the component calls ToneBeginPlay and ToneEndPlay
	/// through _DSmToneEvents, and each call forwards to its delegate only when that field was set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DSmToneEvents_SinkHelper : _DSmToneEvents
	{
		public _DSmToneEvents_ToneBeginPlayEventHandler m_ToneBeginPlayDelegate;

		public _DSmToneEvents_ToneEndPlayEventHandler m_ToneEndPlayDelegate;

		/// <summary>
		/// Cookie from Advise, used by Remove and Cleanup to unadvise this sink.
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

		/// <summary>
		/// Internal, so only this assembly creates tone sinks.
		/// </summary>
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
		private WeakReference m_wkConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the tone interface, keyed by the Guid of
		/// _DSmToneEvents, and starts an empty sink list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint connectionPoint = null;
			Guid iid = typeof(_DSmToneEvents).GUID;
			((UCOMIConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Advises a new sink, then lets setDelegate set its one delegate field, as add_ControlDevice
		/// does.
		/// </summary>
		private void Add(Action<_DSmToneEvents_SinkHelper> setDelegate)
		{
			// The lock guards Init, Advise and the list update as one step, as in the audio
			// provider.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_DSmToneEvents_SinkHelper sinkHelper = new _DSmToneEvents_SinkHelper();
				int cookie;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// setDelegate runs only after Advise succeeded and the cookie is stored, so a sink
				// that failed to advise never gets a handler.
				setDelegate(sinkHelper);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Unadvises the first sink whose field, read by getDelegate, equals value, as
		/// remove_ControlDevice does; after the last sink the connection point is released.
		/// </summary>
		private void Remove(Func<_DSmToneEvents_SinkHelper, Delegate> getDelegate, Delegate value)
		{
			// The same lock as Add and Cleanup, so the list and connection point cannot change
			// during the search.
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					// count is read once before the loop; a count of 0 skips the body, which
					// matches the guarded do-while of the audio provider.
					for (int index = 0; index < count; index += 1)
					{
						_DSmToneEvents_SinkHelper sinkHelper = (_DSmToneEvents_SinkHelper)m_aEventSinkHelpers[index];

						// getDelegate is called twice per sink, reading the same field both times;
						// a null field means the sink belongs to the other tone event.
						if (getDelegate(sinkHelper) != null && getDelegate(sinkHelper).Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);

							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

							// count predates RemoveAt, so 1 means the list just became empty and
							// the connection point is released, after which the next Add runs Init
							// again.
							if (count == 1)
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
			// The lambda captures the accessor's value and assigns it to the one field this sink
			// uses for ToneBeginPlay.
			add { Add(sinkHelper => sinkHelper.m_ToneBeginPlayDelegate = value); }
			// The getter reads the field back so Remove can compare it with value.
			remove { Remove(sinkHelper => sinkHelper.m_ToneBeginPlayDelegate, value); }
		}

		public event _DSmToneEvents_ToneEndPlayEventHandler ToneEndPlay
		{
			// Same wiring as ToneBeginPlay, but for the ToneEndPlay field.
			add { Add(sinkHelper => sinkHelper.m_ToneEndPlayDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_ToneEndPlayDelegate, value); }
		}

		public _DSmToneEvents_EventProvider(object container)
		{
			// Casts to IConnectionPointContainer immediately, so an object without that interface
			// fails here rather than on the first add.
			m_wkConnectionPointContainer = new WeakReference((UCOMIConnectionPointContainer)container, false);
		}

		public void Dispose()
		{
			// Cleanup runs now, so suppressing finalization keeps the finalizer from repeating it.
			Cleanup();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs Cleanup when the provider is collected without Dispose having been called.
		/// </summary>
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
			// Locks the provider so Cleanup cannot interleave with an Add or Remove.
			lock (this)
			{
				// Both fields are passed by ref so the shared routine in the audio provider can
				// reset them. The lambda casts each listed element back to the tone sink to read
				// its cookie for Unadvise.
				_DSmAudioEvents_EventProvider.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_DSmToneEvents_SinkHelper)sinkHelper).m_dwCookie);
			}
		}
	}
}
