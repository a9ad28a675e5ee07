// Stand-in for Windows' SAPI: espeak-ng speaks and, with no sound card here,
// the speech goes to standard output as WAV.
namespace SpeechLib
{
    using System;
    using System.Diagnostics;

    public enum SpeechVoiceSpeakFlags { SVSFlagsAsync = 1 }

    // The one voice is espeak-ng's default, so it holds nothing.
    public class VoiceList
    {
        public object Item(int index) { return new object(); }
    }

    public class SpVoice
    {
        Process speech;
        public object Voice;
        public int Rate;

        public VoiceList GetVoices(string required, string optional) { return new VoiceList(); }

        public void Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            // Rate 0 is espeak-ng's 175 words a minute; 10 is three times as fast, -10 a third.
            var wordsPerMinute = (int)(175 * Math.Pow(3, Rate / 10.0));
            speech = Process.Start("espeak-ng", new[] { "--stdout", "-s", wordsPerMinute.ToString(), text });
        }

        public void WaitUntilDone(int milliseconds) { speech.WaitForExit(milliseconds); }
    }

    public class SpVoiceClass : SpVoice { }
}
