/*
 * Lists the result codes the wizard reports, for example in the AudioWizardComplete event. The
 * values are 32-bit HRESULT-style codes: smxaudwdOK (0) and smxaudwdFALSE (1) are success codes
 * and every other member is negative, so a check such as (int)result < 0 separates failures from
 * both success values.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.Guid("B55AA149-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioWizardError
    {
        smxaudwdOK = 0,
        smxaudwdPOINTER = -2147467261,
        smxaudwdNOTIMPL = -2147467263,
        smxaudwdINVALIDARG = -2147024809,
        smxaudwdFAIL = -2147467259,
        smxaudwdFALSE = 1,
        smxaudwdNotPersistent = -2147211263,
        smxaudwdAudioSystemNotUseable = -2147211262,
        /// <summary>
        /// smxaudwdUserAborted is negative, so the sign test counts a cancelled wizard as a
        /// failure.
        /// </summary>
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
        smxaudwdNotPersistentRecordingDevice = -2147211249,
        smxaudwdNotSupported = -2147218923,
        smxaudwdDeviceNotExisting = -2147218922,
    }
}
