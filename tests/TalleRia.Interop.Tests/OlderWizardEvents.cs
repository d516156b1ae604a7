namespace Zentevik.GALNENIA.TalleRia.SmXAudWizLib
{
    /// <summary>
    /// The older wizard declarations (src/Zentevik/) name this event interface without declaring it;
    /// this empty one lets the tests compile them and check their bindings.
    /// </summary>
    public interface _DSmAudioWizardEvents_Event
    {
    }
}
