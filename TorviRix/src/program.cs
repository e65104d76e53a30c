using System;
using System.IO;
using System.Media;
using System.Threading;

namespace TorviRix
{
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                if (args.Length == 1)
                {
                    SoundPlayer player = new SoundPlayer(args[0]);
                    // Loading first makes a missing or bad file throw here, not on the player's
                    // own thread.
                    player.Load();
                    player.Play();

                    // Play() returns at once and plays on another thread; exiting sooner would cut
                    // the sound off. The wait is the sound's length: the data after the 44-byte
                    // header over the byte rate that the header holds at offset 28.
                    byte[] wav = File.ReadAllBytes(args[0]);
                    Thread.Sleep((int)((wav.Length - 44) * 1000L / BitConverter.ToInt32(wav, 28))); // gives the sound time to end

                    return 0;
                }
                else
                    Console.Write("TorviRix.exe [filename]");
            }
            catch (Exception exception)
            {
                Console.Write(exception.ToString());
            }
            // Reached on wrong argument count or any exception.
            return 1;
        }
    }
}
