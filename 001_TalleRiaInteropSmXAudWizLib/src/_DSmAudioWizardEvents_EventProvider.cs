/*
 * Connects managed AudioWizardComplete handlers to a native object's connection point. Each add
 * creates a sink helper, advises it and keeps it with its cookie in a list; each remove finds the
 * matching sink, unadvises it and drops it. The connection point is looked up on the first add and
 * released along with the last sink, so a later add looks it up again. Both accessors lock on the
 * provider itself.
 */
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::TalleRia.Interop.SmXAudWizLib;

namespace TalleRia.Interop.SmXAudWizLib
{
    internal sealed partial class _DSmAudioWizardEvents_EventProvider : _DSmAudioWizardEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the native object's wrapper alive; if that
        /// wrapper has been collected, Target is null and Init throws.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, in add order; it is null before the first add
        /// and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // These 16 bytes form the interface ID of the event interface whose connection point
            // is requested.
            Guid guid = new Guid(new byte[16]
            {
          72,
          161,
          90,
          181,
          32,
          239,
          251,
          75,
          149,
          80,
          96,
          81,
          211,
          23,
          192,
          214
            });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event _DSmAudioWizardEvents_AudioWizardCompleteEventHandler AudioWizardComplete
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DSmAudioWizardEvents_SinkHelper sinkHelper = new _DSmAudioWizardEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise hands the sink to the native object and returns the cookie needed
                    // later to unadvise; if Advise throws, the sink is never added to the list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    // The delegate is stored only after Advise, so an event arriving in between
                    // hits the sink's null check and is skipped. Adding the same handler twice
                    // makes two sinks, so it then runs twice per event.
                    sinkHelper.m_AudioWizardCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DSmAudioWizardEvents_SinkHelper aEventSinkHelper = (_DSmAudioWizardEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (aEventSinkHelper.m_AudioWizardCompleteDelegate != null && aEventSinkHelper.m_AudioWizardCompleteDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // count was read before RemoveAt, so count <= 1 means the list
                                    // is now empty. With two sinks, removing one sees count 2 and
                                    // the connection point stays; removing the other sees count 1
                                    // and releases it.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Only the first matching sink is removed per call, so a
                                    // handler added twice needs two removes.
                                    break;
                                }
                                ++index;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        public _DSmAudioWizardEvents_EventProvider(object container)
        {
            // Throws InvalidCastException if container does not implement
            // IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
