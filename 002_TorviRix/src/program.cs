using System;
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
                    // the sound off. Files longer than 6.5 seconds are still truncated.
                    Thread.Sleep(6500); // gives the sound time to end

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
