/*
 * Runs Program.Run with and without the file named sound beside the test binaries: with it the
 * speech clip is named placeholder, and with it renamed away the built-in name stays.
 */
using System;
using System.IO;
using Example;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void BundleClipBecomesIntroSpeech()
        {
            Assert.Equal("placeholder", Program.Run());
        }

        [Fact]
        public void BuiltInSpeechStaysWithoutBundle()
        {
            var sound = Path.Combine(AppContext.BaseDirectory, "sound");
            File.Move(sound, sound + ".away");
            try
            {
                Assert.Equal("built-in speech", Program.Run());
            }
            finally
            {
                // The rename back sits in finally so that the file returns even when the assertion
                // fails.
                File.Move(sound + ".away", sound);
            }
        }
    }
}
