/*
 * Plays looping game music and one-shot sound effects from files in the local application data
 * folder, each gated by its own flag, and both flags start off. Music runs through one SoundPlayer
 * kept in a field, which StopMusic halts. Sound effects are handed to a separate helper
 * executable, launched hidden. Any exception while starting either is shown in an error message
 * box instead of propagating.
 */
using System;
using System.Windows.Forms;
using System.Media;


namespace ExtraterrestrialGrail
{
    public class Sound
    {
        private SoundPlayer sound_player;
        private Boolean play_music;
        private Boolean play_sound;
        public Sound ()
        {
            play_music = false;
            play_sound = false;
        }
        /// <summary>
        /// Changing the flag affects only later start calls; a loop already playing keeps going
        /// until StopMusic.
        /// </summary>
        public void SetPlayGameMusic (Boolean music)
        {
            play_music = music;
        }
        public void SetPlaySoundEffects (Boolean sound)
        {
            play_sound = sound;
        }
        public Boolean GetPlayGameMusic ()
        {
            return play_music;
        }
        public Boolean GetPlaySoundEffects ()
        {
            return play_sound;
        }
        public void StartBattleMusic ()
        {
            string filename = EgXmlInterface.GetLocalApplicationDataFolder ();
            filename += "\\EGBattleMusic.wav";

            StartMusic (filename);            
        }
        public void StartBackgroundMusic()
        {
            string filename = EgXmlInterface.GetLocalApplicationDataFolder ();
            filename += "\\EGTheme.wav";

            StartMusic (filename);
        }
        private void StartMusic (String file_name)
        {
            // With music disabled the call returns without touching the current player.
            if (play_music == true)
            {
                try
                {
                    // The previous loop is stopped first, so only one music plays at a time.
                    StopMusic ();
                    sound_player = new SoundPlayer (file_name);
                    sound_player.PlayLooping ();

                }
                catch (Exception e)
                {
                    MessageBox.Show (e.ToString (), "Error");
                }
            }
            
        }
        public void StopMusic()
        {            
            // The field stays null until StartMusic first creates a player, so stopping before
            // that does nothing.
            if (sound_player != null)
            {
                sound_player.Stop ();
            }
        }
        

        public void PlaySoundEffect (String filename)
        {
            string torvirix_path = EgXmlInterface.GetLocalApplicationDataFolder ();
            string data_folder = torvirix_path;
            torvirix_path += "\\";
            torvirix_path += "TorviRix.exe";

            // The flag is read on every call, so the helper is never launched while effects are
            // off.
            if (play_sound == true)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process ();
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    process.StartInfo.FileName = torvirix_path;
                    // Embedded double quotes are removed so the name stays one quoted argument;
                    // for example a"b.wav becomes "ab.wav". A null name passes no arguments.
                    process.StartInfo.Arguments = filename == null ? null : "\"" + filename.Replace ("\"", "") + "\"";
                    process.StartInfo.WorkingDirectory = data_folder;
                    process.Start ();                   
                    // Only this handle is released; the helper plays on.
                    process.Dispose ();
                }
                catch (Exception e)
                {
                    MessageBox.Show (e.ToString (), "Error");
                }
            }
        }
    }
}
