using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void HelpWindowShowsTheCardsPictureAndDescription()
        {
            string description = new AttributeCardDescription().GetAttributeCardDescription(AttributeCard.WHIP);
            using (HelpAttributeCardForm form = new HelpAttributeCardForm(AttributeCard.WHIP, description))
            {
                form.Show();
                Assert.Equal(description, form.Controls["rtxAttributeCardInfo"].Text);
                Assert.NotNull(((PictureBox)form.Controls["picAttributeCard"]).Image);
            }
        }

        [Fact]
        public void EffectStartsTorviRixFromTheDataFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ExtraterrestrialGrail");
            string exe = Path.Combine(folder, "TorviRix.exe");
            // Put there by the game's build; checked first, as a missing one waits in a MessageBox.
            Assert.True(File.Exists(exe));
            Assert.True(File.Exists(Path.Combine(folder, "EGDeath.wav")));
            // TorviRix stays up as long as the sound, so a sound of 6 seconds is seen well within 5.
            TorviRixTests.WriteSilentWav(Path.Combine(folder, "EGTestEffect.wav"), 6);
            List<string> before = TorviRixProcesses(exe);

            Sound sound = new Sound();
            sound.SetPlaySoundEffects(true);
            sound.PlaySoundEffect("EGTestEffect.wav");

            Stopwatch clock = Stopwatch.StartNew();
            while (TorviRixProcesses(exe).TrueForAll(before.Contains) && clock.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(100);
            }
            Assert.False(TorviRixProcesses(exe).TrueForAll(before.Contains));
        }

        /// <summary>
        /// The ids of the running processes whose command line holds exe and EGTestEffect.wav.
        /// </summary>
        private static List<string> TorviRixProcesses(string exe)
        {
            List<string> ids = new List<string>();
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                try
                {
                    string command = File.ReadAllText(process + "/cmdline").Replace('\\', '/');
                    if (command.Contains(exe) && command.Contains("EGTestEffect.wav"))
                    {
                        ids.Add(Path.GetFileName(process));
                    }
                }
                catch (IOException)
                {
                    // not a process, or it ended while being read
                }
            }
            return ids;
        }
    }
}
