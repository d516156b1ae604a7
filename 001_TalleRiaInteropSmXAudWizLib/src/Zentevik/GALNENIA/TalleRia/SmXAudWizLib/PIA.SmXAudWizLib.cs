/*
 * Declares the managed COM interop types for an audio wizard component. There are two creatable
 * coclasses, each exposing the dual ISmAudioWizard method StartAudioWizard, plus the dispatch
 * event interface they source and the enums passed in and out. A caller creates either coclass
 * through its coclass interface and calls StartAudioWizard with a page mask. The outcome comes
 * back as an AudioWizardComplete event carrying an SmXAudioWizardError. The extern methods have no
 * C# bodies and are dispatched by the runtime's COM interop, while
 * _DSmAudioWizardEvents_SinkHelper forwards each event callback to one stored delegate.
 */
#region PIA.SmXAudWizLib.cs
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zentevik.GALNENIA.TalleRia.SmXAudWizLib
{
    /// <summary>
    /// Because of CoClass, `new SmAudioWizard()` instantiates SmAudioWizardClass; the interface
    /// shares its GUID with ISmAudioWizard and declares no members of its own.
    /// </summary>
    [ComImport, CoClass(typeof(SmAudioWizardClass)),
     Guid("F7D5B271-AE31-11d4-88B0-0008C7691C18")]
    public interface SmAudioWizard
    {
    } 
    /// <summary>
    /// Same pattern as SmAudioWizard, but `new SmSndWiz()` creates SmSndWizClass, which has its own
    /// class GUID.
    /// </summary>
    [ComImport, CoClass(typeof(SmSndWizClass)),
     Guid("F7D5B271-AE31-11d4-88B0-0008C7691C18")]
    public interface SmSndWiz
    {
    } 
    /// <summary>
    /// The component calls this outgoing interface through IDispatch by DispId, so the DispId on
    /// AudioWizardComplete must keep matching SmXDSmAudioWizardEventDispIds.
    /// </summary>
    [Guid("F7D5B272-AE31-11d4-88B0-0008C7691C18"), ComImport,
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSmAudioWizardEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void AudioWizardComplete(
            SmXAudioWizardError Result);
    }
    /// <summary>
    /// The ComSourceInterfaces string is a list of fully qualified interface names ended by a
    /// double null, so renaming the namespace or _DSmAudioWizardEvents means editing this string as
    /// well.
    /// </summary>
    [Guid("F7D5B270-AE31-11D4-88B0-0008C7691C18"), ComImport,
     TypeLibType(TypeLibTypeFlags.FCanCreate),
     ClassInterface(ClassInterfaceType.None),
     ComSourceInterfaces("Zentevik.GALNENIA.TalleRia.SmXAudWizLib._DSmAudioWizardEvents\0\0")]
    public class SmAudioWizardClass : ISmAudioWizard, SmAudioWizard,
       _DSmAudioWizardEvents_Event
    {
        /// <summary>
        /// Extern with InternalCall has no managed body; the runtime marshals the call to the COM
        /// object's member at DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void StartAudioWizard(
            SmXAudioWizardPages Pages);
    }
    [Guid("F7D5B279-AE31-11D4-88B0-0008C7691C18"), ComImport,
     TypeLibType(TypeLibTypeFlags.FCanCreate),
     ComSourceInterfaces("Zentevik.GALNENIA.TalleRia.SmXAudWizLib._DSmAudioWizardEvents\0\0"),
     ClassInterface(ClassInterfaceType.None)]
    public class SmSndWizClass : ISmAudioWizard, SmSndWiz,
       _DSmAudioWizardEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void StartAudioWizard(
            SmXAudioWizardPages Pages);
    }
    [ComImport,
     Guid("F7D5B271-AE31-11d4-88B0-0008C7691C18"),
     TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISmAudioWizard
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void StartAudioWizard(
            SmXAudioWizardPages Pages);
    }
    [Guid("F7D5B274-AE31-11d4-88B0-0008C7691C18")]
    public enum SmXAudioWizardError
    {
        /// <summary>
        /// Only smxaudwdOK and smxaudwdFALSE are non-negative; every other member is a negative
        /// 32-bit code.
        /// </summary>
        smxaudwdOK = 0,
        smxaudwdPOINTER = -2147467261,
        smxaudwdNOTIMPL = -2147467263,
        smxaudwdINVALIDARG = -2147024809,
        smxaudwdFAIL = -2147467259,
        smxaudwdFALSE = 1,
        smxaudwdNotPersistent = -2147211263,
        smxaudwdAudioSystemNotUseable = -2147211262,
        smxaudwdUserAborted = -2147211261,
        smxaudwdAudioBadUsable = -2147211259,
        smxaudwdAudioNotTested = -2147211258,
        smxaudwdNoInputSignal = -2147211257,
        smxaudwdCalculationCanceled = -2147211256,
        smxaudwdDataNotUsable = -2147211255,
        smxaudwdDistortion = -2147211254,
        smxaudwdBadUsableDistortion = -2147211253,
        smxaudwdUnknown = -2147211252,
        smxaudwdUIAlreadyRunning = -2147211251,
        smxaudwdInternal = -2147209266,
        smxaudwdUnexpected = -2147209265,
        smxaudwdNotPersistentInputChannel = -2147211250,
        smxaudwdNotPersistentRecordingDevice = -2147211249
    }

    [Guid("F7D5B276-AE31-11d4-88B0-0008C7691C18")]
    public enum SmXAudioWizardPages
    {
        /// <summary>
        /// Page values are single bits meant to be OR-ed together: smxaudwdAll is 1|2|4|8 = 15, and
        /// Welcome|Summary gives 9.
        /// </summary>
        smxaudwdWelcome = 1,
        smxaudwdVolume = 2,
        smxaudwdCalibrate = 4,
        smxaudwdSummary = 8,
        smxaudwdAll = 15
    }
    [ComVisible(false)]
    public delegate void _DSmAudioWizardEvents_AudioWizardCompleteEventHandler(
        SmXAudioWizardError Result);
    /// <summary>
    /// Mirrors the DispId on AudioWizardComplete; keep both at 1.
    /// </summary>
    public enum SmXDSmAudioWizardEventDispIds
    {
        DISPID_EVENT_AUDWD_AUDIOWIZARDCOMPLETE = 1
    }
    [Guid("F7D5B26B-AE31-11d4-88B0-0008C7691C18")]
    public enum SmXLanguage
    {
        smxEnglish = 54,
        smxGerman = 22,
        smxFrench = 29,
        smxDutch = 12,
        smxFinnish = 40,
        smxNorwegian = 32,
        smxSwedish = 19,
        smxSpanish = 18,
        smxDefault = 0
    }
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSmAudioWizardEvents_SinkHelper : _DSmAudioWizardEvents
    {
        public _DSmAudioWizardEvents_AudioWizardCompleteEventHandler
           m_AudioWizardCompleteDelegate;
        public int m_dwCookie;

        public void AudioWizardComplete(SmXAudioWizardError a)
        {
            // With no delegate attached, the event is dropped without any error reaching the
            // component.
            if (this.m_AudioWizardCompleteDelegate != null)
            {
                this.m_AudioWizardCompleteDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// The internal constructor means only this assembly can create sinks; the cookie and
        /// delegate start at 0 and null until a caller assigns them.
        /// </summary>
        internal _DSmAudioWizardEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AudioWizardCompleteDelegate = null;
        }
    }
}
#endregion
