/*
 * Lists selectable languages as fixed, non-sequential integer codes, with smxDefault as 0; the
 * numbers must match the native library, so members must not be renumbered.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    [global::System.Runtime.InteropServices.Guid("F7D5B26B-AE31-11D4-88B0-0008C7691C18")]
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
        smxDanish = 17,
        smxDefault = 0,
    }
}
