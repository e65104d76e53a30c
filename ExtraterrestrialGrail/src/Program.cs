/*
 * Starts the Windows Forms message loop with the title screen as the main form.
 */
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new TitleScreenForm());
        }
    }
}
