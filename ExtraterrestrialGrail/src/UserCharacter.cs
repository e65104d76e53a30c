using System.Windows.Forms;

/*
 * Class to represent the user controlled character
 * */ 
namespace ExtraterrestrialGrail
{
    public class UserCharacter : Character
    {
        /// <summary>
        /// Adds nothing of its own; the alien type is handed straight to Character.
        /// </summary>
        public UserCharacter(Alien type) : base(type)
        {
        }
    }
}
