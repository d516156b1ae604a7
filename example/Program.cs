// A client of both libraries: it runs the audio setup wizard, then plays the sound file given as its
// argument. It needs Windows with the COM component registered.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using TalleRia.Interop.SmXAudioLib;
using TalleRia.Interop.SmXAudWizLib;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <file.wav>");
    return 2;
}

// A failed call's HRESULT is the component's error code.
static int Failed(string what, object code)
{
    Console.Error.WriteLine($"{what} failed: {code}");
    return 1;
}

SmAudioWizard wizard;
SmAudio audio;
try
{
    wizard = new SmAudioWizard();
    audio = new SmAudio();
}
catch (Exception e) when (e is PlatformNotSupportedException || e is COMException)
{
    Console.Error.WriteLine($"The COM component cannot be created here ({e.Message}): it needs Windows with the component registered.");
    return 1;
}

wizard.AudioWizardComplete += result => Console.WriteLine($"audio wizard: {result}");
try
{
    // A console program has no window to own the wizard.
    wizard.StartAudioWizardModal(SmXAudioWizardPages.smxaudwdAll, 0);
}
catch (COMException e)
{
    return Failed("audio wizard", (SmXAudioWizardError)e.HResult);
}

try
{
    audio.Initialize();
}
catch (COMException e)
{
    return Failed("Initialize", (SmXAudioError)e.HResult);
}
try
{
    using var done = new ManualResetEventSlim();
    audio.EOS += done.Set;
    audio.Error += error => { Console.Error.WriteLine($"audio error: {error}"); done.Set(); };
    audio.SoundPosition += position => Console.WriteLine($"position: {position}");
    audio.OpenFile(args[0]);
    audio.Play();
    done.Wait();
    return 0;
}
catch (COMException e)
{
    return Failed("playback", (SmXAudioError)e.HResult);
}
finally
{
    audio.Deinitialize();
}
