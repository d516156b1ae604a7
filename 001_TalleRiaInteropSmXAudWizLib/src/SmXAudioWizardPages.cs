/*
 * Names the wizard pages as single bits that StartAudioWizard can combine; smxaudwdAll, 255, sets
 * every bit, including smxaudwdSelectDevice (16).
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.Guid("B55AA14A-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioWizardPages
    {
        smxaudwdWelcome = 1,
        smxaudwdVolume = 2,
        smxaudwdCalibrate = 4,
        smxaudwdSummary = 8,
        smxaudwdAll = 255,
        smxaudwdSelectDevice = 16,
    }
}
