/*
 * Runs TorviRix.exe from the test output folder under mono and checks its output, exit code and
 * run time. WriteSilentWav builds the WAV these tests play, and ResourceTests reuses it.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    public class TorviRixTests
    {
        private static Process Run(string arguments)
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "TorviRix.exe");
            // The path is quoted so a folder with spaces stays one argument.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            // Callers can read ExitCode at once, as the process has ended.
            process.WaitForExit();
            return process;
        }

        [Fact]
        public void NoArgumentPrintsUsageAndFails()
        {
            Process process = Run("");
            Assert.Contains("TorviRix.exe [filename]", process.StandardOutput.ReadToEnd());
            Assert.Equal(1, process.ExitCode);
        }

        [Fact]
        public void PlaysAWavFileToItsEnd()
        {
            string wav = Path.Combine(Path.GetTempPath(), "torvirix_test.wav");
            WriteSilentWav(wav, 7);
            Stopwatch watch = Stopwatch.StartNew();
            Assert.Equal(0, Run("\"" + wav + "\"").ExitCode);
            // Seven seconds at 8000 bytes per second; exiting no sooner than 7000 ms shows it
            // waits for the sound to end.
            Assert.True(watch.ElapsedMilliseconds >= 7000, "exited after " + watch.ElapsedMilliseconds + " ms");
        }

        [Fact]
        public void AMissingFilePrintsTheErrorAndFails()
        {
            Process process = Run("\"" + Path.Combine(Path.GetTempPath(), "torvirix_missing.wav") + "\"");
            Assert.Contains("Could not find file", process.StandardOutput.ReadToEnd());
            Assert.Equal(1, process.ExitCode);
        }

        /// <summary>
        /// Writes the given seconds of 8 kHz 8-bit mono silence.
        /// </summary>
        internal static void WriteSilentWav(string path, int seconds)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                // Size after this field: 4 for WAVE, 24 for fmt, 8 for the data header, plus
                // samples; 6 seconds gives 36 + 48000 = 48036.
                writer.Write(36 + 8000 * seconds);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(8000);
                writer.Write(8000);
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                writer.Write(8000 * seconds);
                writer.Write(new byte[8000 * seconds]);
            }
        }
    }
}
