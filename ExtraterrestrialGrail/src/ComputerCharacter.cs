using System.Windows.Forms;
#pragma warning disable 0169

/*
 * Class to represent a computer controlled character
 * */ 
namespace ExtraterrestrialGrail
{
    public class ComputerCharacter : Character
    {
        /// <summary>
        /// Adds nothing of its own; the alien type is handed straight to Character.
        /// </summary>
        public ComputerCharacter(Alien type) : base(type)
        {
        }
    }
}
