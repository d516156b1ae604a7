using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    /// <summary>
    /// Coclass interface: it shares its GUID with ISmAudioWizard, and CoClass makes
    /// "new SmAudioWizard()" create SmAudioWizardClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(global::TalleRia.Interop.SmXAudWizLib.SmAudioWizardClass))]
    [global::System.Runtime.InteropServices.Guid("B55AA147-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport]
    public interface SmAudioWizard : global::TalleRia.Interop.SmXAudWizLib.ISmAudioWizard, global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_Event
    {
    }
}
