using global::System;
using global::System.Runtime.InteropServices;

namespace TalleRia.Interop.SmXAudWizLib
{
    /// <summary>
    /// Coclass interface: CoClass makes "new SmSndWiz()" create SmSndWizClass. It shares
    /// ISmAudioWizard's GUID, since a cast to it asks the object for that interface.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(global::TalleRia.Interop.SmXAudWizLib.SmSndWizClass))]
    [global::System.Runtime.InteropServices.Guid("B55AA147-EF20-4BFB-9550-6051D317C0D6")]
    [ComImport]
    public interface SmSndWiz : global::TalleRia.Interop.SmXAudWizLib.ISmAudioWizard, global::TalleRia.Interop.SmXAudWizLib._DSmAudioWizardEvents_Event
    {
    }
}
