/*
 * Checks that the event providers named by the SmX event interfaces' ComEventInterface attributes
 * route sink calls to the right .NET handlers and manage their sinks. Each test builds a
 * ConnectionPointStandIn for one source interface, creates the provider from it through Provider,
 * and attaches handlers through the event interface. It then plays the source side with Fire,
 * which calls methods on every sink the container holds. Assertions compare a log of handler
 * calls, so they depend on the container returning sinks in the order they were added. The
 * lifecycle tests also cover removing unknown or duplicate handlers, Dispose, adding again after
 * Dispose, and adding against a container built for another interface.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using TalleRia.Interop.SmXAudioLib;
using TalleRia.Interop.SmXAudWizLib;
using TalleRia.Interop.Stubs;
using Xunit;

namespace TalleRia.Interop.Tests
{
    // Removing the very last handler ends in Marshal.ReleaseComObject, which this platform refuses, so one handler always stays.
    public class EventProviderTests
    {
        /// <summary>
        /// The literal is above int.MaxValue, so unchecked reinterprets its bits as a negative int
        /// that can be compared with COMException.HResult, which is an int.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>Creates the provider as the runtime does, from the event interface's ComEventInterface.</summary>
        private static T Provider<T>(ConnectionPointStandIn container)
        {
            // T must carry ComEventInterfaceAttribute; otherwise GetCustomAttribute returns null
            // and this line throws NullReferenceException.
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The provider type is built with the container as its only constructor argument, so
            // it must have a public constructor that accepts a ConnectionPointStandIn.
            return (T)Activator.CreateInstance(provider, container);
        }

        /// <summary>
        /// Calls the same source method on each sink of type TSink that the container holds, in the
        /// order the container yields them, so each attached handler runs once per sink.
        /// </summary>
        private static void Fire<TSink>(ConnectionPointStandIn container, Action<TSink> call)
        {
            foreach (TSink sink in container.Sinks<TSink>())
            {
                call(sink);
            }
        }

        [Fact]
        public void WizardCompletion_ReachesTheHandlerWithTheResult()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmAudioWizardEvents));
            var events = Provider<_DSmAudioWizardEvents_Event>(container);
            var results = new List<SmXAudioWizardError>();
            // The method group List.Add converts to the event's delegate type, so each completion
            // result is appended to results.
            events.AudioWizardComplete += results.Add;

            // Firing with one value and finding that same value in results shows the sink passes
            // the argument through unchanged.
            Fire<_DSmAudioWizardEvents>(container, s => s.AudioWizardComplete(SmXAudioWizardError.smxaudwdUserAborted));

            Assert.Equal(new[] { SmXAudioWizardError.smxaudwdUserAborted }, results);
        }

        [Fact]
        public void AudioNotifications_EachReachOnlyTheirOwnHandler()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmAudioEvents));
            var events = Provider<_DSmAudioEvents_Event>(container);
            var log = new List<string>();
            events.ControlDevice += (e, s) => log.Add($"ControlDevice {e} {s}");
            events.EOS += () => log.Add("EOS");
            events.Error += e => log.Add($"Error {e}");
            events.RecordMode += m => log.Add($"RecordMode {m}");
            events.SoundLength += l => log.Add($"SoundLength {l}");
            events.SoundPosition += p => log.Add($"SoundPosition {p}");
            events.State += s => log.Add($"State {s}");
            events.Volume += v => log.Add($"Volume {v}");
            events.DownloadLength += l => log.Add($"DownloadLength {l}");
            events.SpokenInstruction += () => log.Add("SpokenInstruction");
            events.Barcode += b => log.Add($"Barcode {b}");
            events.AudioDeviceStateChanged += s => log.Add($"AudioDeviceStateChanged {s}");

            // Each entry pairs one source call with the single log line it should produce; enum
            // arguments are interpolated by name, for example "State smxRecordPause".
            var calls = new (Action<_DSmAudioEvents> Call, string Expected)[]
            {
                (s => s.ControlDevice(SmXAudioControlDeviceEvent.smxaudPlayPressed, SmXAudioControlDevice.smxaudFootControl), "ControlDevice smxaudPlayPressed smxaudFootControl"),
                (s => s.EOS(), "EOS"),
                (s => s.Error(SmXAudioError.smxaudFileNotFound), "Error smxaudFileNotFound"),
                (s => s.RecordMode(SmXRecordMode.smxaudRecordOverwrite), "RecordMode smxaudRecordOverwrite"),
                (s => s.SoundLength(4200), "SoundLength 4200"),
                (s => s.SoundPosition(1300), "SoundPosition 1300"),
                (s => s.State(SmXAudioState.smxRecordPause), "State smxRecordPause"),
                (s => s.Volume(70), "Volume 70"),
                (s => s.DownloadLength(512), "DownloadLength 512"),
                (s => s.SpokenInstruction(), "SpokenInstruction"),
                (s => s.Barcode("PAT-0042"), "Barcode PAT-0042"),
                (s => s.AudioDeviceStateChanged(SmXAudioDeviceState.smxaudAudioDeviceStateRecord), "AudioDeviceStateChanged smxaudAudioDeviceStateRecord"),
            };
            foreach (var (call, expected) in calls)
            {
                // The log is cleared before each call, so a handler that reacted to another
                // event's call would leave a second entry and fail the one-element assertion.
                log.Clear();
                Fire(container, call);
                Assert.Equal(new[] { expected }, log);
            }
        }

        [Fact]
        public void ToneNotifications_EachReachOnlyTheirOwnHandler()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmToneEvents));
            var events = Provider<_DSmToneEvents_Event>(container);
            var log = new List<string>();
            events.ToneBeginPlay += () => log.Add("begin");
            events.ToneEndPlay += () => log.Add("end");

            Fire<_DSmToneEvents>(container, s => s.ToneBeginPlay());
            Assert.Equal(new[] { "begin" }, log);
            log.Clear();
            Fire<_DSmToneEvents>(container, s => s.ToneEndPlay());
            Assert.Equal(new[] { "end" }, log);
        }

        /// <summary>
        /// Adds handlers, including a duplicate, then checks removal order, Dispose, adding again
        /// after Dispose, and the error from a container for another interface.
        /// </summary>
        [Fact]
        public void WizardProvider_AddsRemovesAndDisposesSinksByItsRules()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmAudioWizardEvents));
            var events = Provider<_DSmAudioWizardEvents_Event>(container);
            var log = new List<string>();
            _DSmAudioWizardEvents_AudioWizardCompleteEventHandler first = r => log.Add("first");
            _DSmAudioWizardEvents_AudioWizardCompleteEventHandler second = r => log.Add("second");
            events.AudioWizardComplete += first;
            events.AudioWizardComplete += second;
            // first is added twice, so the container holds three sinks: first, second, first.
            events.AudioWizardComplete += first;
            Action fire = () => { log.Clear(); Fire<_DSmAudioWizardEvents>(container, s => s.AudioWizardComplete(SmXAudioWizardError.smxaudwdOK)); };

            fire();
            Assert.Equal(new[] { "first", "second", "first" }, log);

            // A new lambda never equals a registered delegate, so this removal matches nothing and
            // changes no sinks.
            events.AudioWizardComplete -= r => log.Add("never added");
            events.AudioWizardComplete -= first;
            fire();
            // Removing first leaves "second", "first", so the earliest matching sink is dropped;
            // dropping the later one would have left "first", "second".
            Assert.Equal(new[] { "second", "first" }, log);

            events.AudioWizardComplete -= second;
            fire();
            Assert.Equal(new[] { "first" }, log);

            ((IDisposable)events).Dispose();
            // After Dispose the container holds no sinks at all, even though one handler was still
            // attached.
            Assert.Empty(container.Sinks<object>());

            // Adding after Dispose connects again, and only the new handler runs.
            events.AudioWizardComplete += second;
            fire();
            Assert.Equal(new[] { "second" }, log);

            // This container was built for the audio source interface, not the wizard one.
            var other = Provider<_DSmAudioWizardEvents_Event>(new ConnectionPointStandIn(typeof(_DSmAudioEvents)));
            // Adding to the provider over the wrong container throws a COMException whose HResult
            // is CONNECT_E_NOCONNECTION.
            Assert.Equal(CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(() => other.AudioWizardComplete += first).HResult);
        }

        [Fact]
        public void AudioProvider_AddsRemovesAndDisposesSinksByItsRules()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmAudioEvents));
            var events = Provider<_DSmAudioEvents_Event>(container);
            var log = new List<string>();
            _DSmAudioEvents_EOSEventHandler eos = () => log.Add("EOS");
            _DSmAudioEvents_ControlDeviceEventHandler controlDevice = (e, s) => log.Add("ControlDevice");
            _DSmAudioEvents_ErrorEventHandler error = e => log.Add("Error");
            _DSmAudioEvents_RecordModeEventHandler recordMode = m => log.Add("RecordMode");
            _DSmAudioEvents_SoundLengthEventHandler soundLength = l => log.Add("SoundLength");
            _DSmAudioEvents_SoundPositionEventHandler soundPosition = p => log.Add("SoundPosition");
            _DSmAudioEvents_StateEventHandler state = s => log.Add("State");
            _DSmAudioEvents_VolumeEventHandler volume = v => log.Add("Volume");
            _DSmAudioEvents_DownloadLengthEventHandler downloadLength = l => log.Add("DownloadLength");
            _DSmAudioEvents_SpokenInstructionEventHandler spokenInstruction = () => log.Add("SpokenInstruction");
            _DSmAudioEvents_BarcodeEventHandler barcode = b => log.Add("Barcode");
            _DSmAudioEvents_AudioDeviceStateChangedEventHandler deviceState = s => log.Add("AudioDeviceStateChanged");
            events.EOS += eos;
            // eos is attached twice, so EOS produces two log entries while every other event
            // produces one.
            events.EOS += eos;
            events.ControlDevice += controlDevice;
            events.Error += error;
            events.RecordMode += recordMode;
            events.SoundLength += soundLength;
            events.SoundPosition += soundPosition;
            events.State += state;
            events.Volume += volume;
            events.DownloadLength += downloadLength;
            events.SpokenInstruction += spokenInstruction;
            events.Barcode += barcode;
            events.AudioDeviceStateChanged += deviceState;
            Action fireAll = () =>
            {
                log.Clear();
                Fire<_DSmAudioEvents>(container, s =>
                {
                    // Every sink receives all twelve calls, but each sink reacts only to its own
                    // event; literal 0 converts implicitly to any enum type, and the argument
                    // values do not matter because these handlers ignore them.
                    s.EOS(); s.ControlDevice(0, 0); s.Error(0); s.RecordMode(0); s.SoundLength(0); s.SoundPosition(0);
                    s.State(0); s.Volume(0); s.DownloadLength(0); s.SpokenInstruction(); s.Barcode(""); s.AudioDeviceStateChanged(0);
                });
            };

            // These lambdas were never added, so both removals are no-ops and the next fireAll
            // still logs all thirteen entries.
            events.EOS -= () => log.Add("never added");
            events.Error -= e => log.Add("never added");
            fireAll();
            Assert.Equal(new[] { "EOS", "EOS", "ControlDevice", "Error", "RecordMode", "SoundLength", "SoundPosition", "State", "Volume", "DownloadLength", "SpokenInstruction", "Barcode", "AudioDeviceStateChanged" }, log);

            // Each remove method drops one sink of its own event; EOS, added twice, keeps one.
            events.EOS -= eos;
            events.ControlDevice -= controlDevice;
            events.Error -= error;
            events.RecordMode -= recordMode;
            events.SoundLength -= soundLength;
            events.SoundPosition -= soundPosition;
            events.State -= state;
            events.Volume -= volume;
            events.DownloadLength -= downloadLength;
            events.SpokenInstruction -= spokenInstruction;
            events.Barcode -= barcode;
            events.AudioDeviceStateChanged -= deviceState;
            fireAll();
            Assert.Equal(new[] { "EOS" }, log);

            ((IDisposable)events).Dispose();
            Assert.Empty(container.Sinks<object>());
            // Volume was removed earlier; after Dispose it can be attached again, and only its
            // handler responds.
            events.Volume += volume;
            fireAll();
            Assert.Equal(new[] { "Volume" }, log);

            // A container for the tone interface lacks the audio events, so adding EOS here is
            // expected to fail with CONNECT_E_NOCONNECTION.
            var other = Provider<_DSmAudioEvents_Event>(new ConnectionPointStandIn(typeof(_DSmToneEvents)));
            Assert.Equal(CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(() => other.EOS += eos).HResult);
        }

        [Fact]
        public void ToneProvider_AddsRemovesAndDisposesSinksByItsRules()
        {
            var container = new ConnectionPointStandIn(typeof(_DSmToneEvents));
            var events = Provider<_DSmToneEvents_Event>(container);
            var log = new List<string>();
            _DSmToneEvents_ToneBeginPlayEventHandler begin = () => log.Add("begin");
            _DSmToneEvents_ToneEndPlayEventHandler end = () => log.Add("end");
            events.ToneBeginPlay += begin;
            // begin is added twice so that one removal can be shown to leave a single begin sink.
            events.ToneBeginPlay += begin;
            events.ToneEndPlay += end;
            Action fireBoth = () => { log.Clear(); Fire<_DSmToneEvents>(container, s => { s.ToneBeginPlay(); s.ToneEndPlay(); }); };

            // Removing a lambda that was never added leaves begin, begin and end in place.
            events.ToneEndPlay -= () => log.Add("never added");
            fireBoth();
            Assert.Equal(new[] { "begin", "begin", "end" }, log);

            events.ToneBeginPlay -= begin;
            fireBoth();
            Assert.Equal(new[] { "begin", "end" }, log);

            // end was attached once, so after this removal only the remaining begin sink responds.
            events.ToneEndPlay -= end;
            fireBoth();
            Assert.Equal(new[] { "begin" }, log);

            ((IDisposable)events).Dispose();
            // Dispose removes the last begin sink as well, leaving the container empty.
            Assert.Empty(container.Sinks<object>());
            events.ToneEndPlay += end;
            fireBoth();
            Assert.Equal(new[] { "end" }, log);

            // The container is built for the audio interface, so the tone provider's add throws.
            var other = Provider<_DSmToneEvents_Event>(new ConnectionPointStandIn(typeof(_DSmAudioEvents)));
            Assert.Equal(CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(() => other.ToneBeginPlay += begin).HResult);
        }
    }
}
