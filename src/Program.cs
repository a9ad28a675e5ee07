/*
 * Speaks the first command-line argument aloud with the first installed SAPI voice, optionally
 * taking a speaking rate after a '|' separator, and waits for speech to finish.
 */
namespace T7_Console
{
    using SpeechLib;
    using System;

    class Program
    {
        static void Main(string[] args)
        {
            SpeechVoiceSpeakFlags flags = SpeechVoiceSpeakFlags.SVSFlagsAsync;
            SpVoice voice = new SpVoiceClass();
            voice.Voice = voice.GetVoices(string.Empty, string.Empty).Item(0);
            try
            {
                if (args.Length > 0)
                {
                    // For "Hello|2", "Hello" is spoken at rate 2; any segments after the second
                    // are ignored.
                    var parts = args[0].Split('|');
                    if (parts.Length > 1)
                    {
                        // A non-numeric rate makes int.Parse throw, so the empty catch ends the
                        // program with nothing spoken.
                        voice.Rate = int.Parse(parts[1]);
                        voice.Speak(parts[0], flags);
                    }
                    else
                        voice.Speak(args[0], flags);
                    // The asynchronous Speak returns at once, so this wait (up to 1,000,000 ms)
                    // keeps the process alive until speech ends.
                    voice.WaitUntilDone(1000000);
                }
            }
            catch { }
        }
    }
}
