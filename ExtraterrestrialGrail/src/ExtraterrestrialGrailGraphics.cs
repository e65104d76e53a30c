/*
 * Looks up the bitmap compiled into the project's resources for a game value and returns it
 * through a ref parameter, so callers such as forms can show it. The values are attribute cards,
 * alien portraits and alien tokens. Each lookup first sets the output to the blank resource, then
 * overwrites it in a switch. Any value that no case matches keeps the blank image. If reading a
 * matched resource throws, the exception is caught and a message box is shown, and the caller
 * still gets the blank image. The class has no fields, so its methods can be called in any order
 * on any instance.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using ExtraterrestrialGrail.Properties;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Stateless helper. An instance exists only so the lookup methods can be called; nothing is
    /// cached between calls.
    /// </summary>
    public class ExtraterrestrialGrailGraphics
    {
        #region Constructors (1)

        /// <summary>
        /// Nothing to set up, because the class keeps no state.
        /// </summary>
        public ExtraterrestrialGrailGraphics()
        {
        }

        #endregion Constructors

        #region Methods (4)

        /// <summary>
        /// Convenience overload for controls. A property such as picture_box.Image cannot be passed
        /// by ref, so the result is built in a local variable and then assigned. The box's image is
        /// replaced even when the lookup falls back to blank.
        /// </summary>
        public void LoadAttributeCardImage(ref PictureBox picture_box, AttributeCard a)
        {
            // The starting value only satisfies C#'s rule that a ref argument be definitely
            // assigned. The overload called next overwrites it at once with the same blank
            // resource.
            Image temp = Properties.Resources.blank;
            LoadAttributeCardImage(ref temp, a);
            picture_box.Image = temp;
        }

        /// <summary>
        /// Core card lookup. The output is reset before anything else, so a caller's previous image
        /// never survives the call.
        /// </summary>
        public void LoadAttributeCardImage(ref Image image, AttributeCard a)
        {
            // This assignment sits outside the try block. If the blank resource itself cannot be
            // read, the exception reaches the caller instead of producing the message box.
            image = Properties.Resources.blank;
            try
            {
                // Only the named card members have cases. An unlisted value, for example
                // (AttributeCard)999 from a cast, matches nothing and leaves the blank image set
                // above.
                switch (a)
                {
                    case AttributeCard.DECRYPTING_HEADSET:
                        image = Properties.Resources.decrypting_headset;
                        break;
                    case AttributeCard.BODY_SUIT:
                        image = Properties.Resources.body_suit;
                        break;
                    case AttributeCard.BOMB:
                        image = Properties.Resources.bomb;
                        break;
                    case AttributeCard.BOOBY_TRAP:
                        image = Properties.Resources.booby_trap;
                        break;
                    case AttributeCard.RESPIRATION_HEADGEAR:
                        image = Properties.Resources.respiration_headgear;
                        break;
                    case AttributeCard.EBOOLIAN_VIRUS:
                        image = Properties.Resources.eboolian_virus;
                        break;
                    case AttributeCard.MASK_SELECTOR:
                        image = Properties.Resources.mask_selector;
                        break;
                    case AttributeCard.NITROUS_OXIDE_CANISTER:
                        image = Properties.Resources.nitrous_oxide_canister;
                        break;
                    case AttributeCard.FLASHLIGHT:
                        image = Properties.Resources.flashlight;
                        break;
                    case AttributeCard.FOOD:
                        image = Properties.Resources.food;
                        break;
                    case AttributeCard.FREEZE_PUMP:
                        image = Properties.Resources.freeze_pump;
                        break;
                    case AttributeCard.GAS_MASK:
                        image = Properties.Resources.gas_mask;
                        break;
                    case AttributeCard.GRENADE:
                        image = Properties.Resources.grenade;
                        break;
                    case AttributeCard.HEAT_PUMP:
                        image = Properties.Resources.heat_pump;
                        break;
                    case AttributeCard.IMMUNITY_PILL:
                        image = Properties.Resources.immunity_pill;
                        break;
                    case AttributeCard.INTELLIGENCE_BOOSTER:
                        image = Properties.Resources.intelligence_booster;
                        break;
                    case AttributeCard.LASER_RIFLE:
                        image = Properties.Resources.laser_rifle;
                        break;
                    case AttributeCard.MISSILE:
                        image = Properties.Resources.missile;
                        break;
                    case AttributeCard.MUG_GLOVES:
                        image = Properties.Resources.mug_gloves;
                        break;
                    case AttributeCard.WHIP:
                        image = Properties.Resources.whip;
                        break;
                    case AttributeCard.HYPERSPACE_PORTAL_DEVICE:
                        image = Properties.Resources.hyperspace_portal_device;
                        break;
                    case AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE:
                        image = Properties.Resources.fifth_dimensional_portal_device;
                        break;
                    case AttributeCard.TIME_ALTERING_DEVICE:
                        image = Properties.Resources.time_altering_device;
                        break;
                    case AttributeCard.RAY_GUN:
                        image = Properties.Resources.ray_gun;
                        break;
                    case AttributeCard.ROCKET_BOOTS:
                        image = Properties.Resources.rocket_boots;
                        break;
                    case AttributeCard.ROPE:
                        image = Properties.Resources.rope;
                        break;
                    case AttributeCard.STUN_RAY_GUN:
                        image = Properties.Resources.stun_ray_gun;
                        break;
                    case AttributeCard.SUPER_FOOD:
                        image = Properties.Resources.super_food;
                        break;
                    // Cards are looked up the same way whatever role they play in the game; this
                    // member simply maps to its own bitmap like the rest.
                    case AttributeCard.THE_GRAIL:
                        image = Properties.Resources.the_grail;
                        break;
                    case AttributeCard.THERMAL_GARMENT:
                        image = Properties.Resources.thermal_garment;
                        break;
                }
            }
            catch
            {
                // By the time this runs, image already holds the blank resource, so the caller
                // gets a usable image instead of an exception.
                MessageBox.Show("The user's character card images could not be loaded.");
            }
        }

         /// <summary>
         /// Portrait lookup for an alien. It follows the same reset, switch and catch pattern as
         /// the card lookup, with one case per listed Alien member.
         /// </summary>
         public void LoadAlienImage(ref Image image, Alien a)
        {
            // Reset outside the try for the same reason as in the card lookup: a failure on the
            // blank resource propagates to the caller.
            image = Properties.Resources.blank;
            
            try
            {
                // An Alien value that no case matches keeps the blank image and shows no message.
                switch (a)
                {
                    case Alien.ANDONT:
                        image = Properties.Resources.andont;
                        break;
                    case Alien.CRATIC:
                        image = Properties.Resources.cratic;
                        break;
                    case Alien.KRLB:
                        image = Properties.Resources.krlb;
                        break;
                    case Alien.GAUP:
                        image = Properties.Resources.gaup;
                        break;
                    case Alien.FUNGEN:
                        image = Properties.Resources.fungen;
                        break;
                    case Alien.LONYA:
                        image = Properties.Resources.lonya;
                        break;
                    case Alien.NEDUT:
                        image = Properties.Resources.nedut;
                        break;
                    case Alien.YULMA:
                        image = Properties.Resources.yulma;
                        break;
                }
            }
            catch
            {
                // The file name in the message comes from the enum member's name in lower case.
                // For Alien.KRLB it reads "krlb.bmp", which matches the resource property name
                // used in that case.
                MessageBox.Show("The file \"" + a.ToString().ToLower() + ".bmp\" was not found.");
            }
        }

        /// <summary>
        /// Token lookup. It takes the same Alien values as LoadAlienImage but maps each one to its
        /// "_token" resource, for the smaller game piece rather than the portrait.
        /// </summary>
        public void LoadAlienTokenImage(ref Image image, Alien a)
        {
            // Reset before the try, as in the other lookups, so unmatched or failing values yield
            // the blank image.
            image = Properties.Resources.blank;

            try
            {
                switch (a)
                {
                    case Alien.ANDONT:
                        image = Properties.Resources.andont_token;
                        break;
                    case Alien.CRATIC:
                        image = Properties.Resources.cratic_token;
                        break;
                    case Alien.KRLB:
                        image = Properties.Resources.krlb_token;
                        break;
                    case Alien.GAUP:
                        image = Properties.Resources.gaup_token;
                        break;
                    case Alien.FUNGEN:
                        image = Properties.Resources.fungen_token;
                        break;
                    case Alien.LONYA:
                        image = Properties.Resources.lonya_token;
                        break;
                    case Alien.NEDUT:
                        image = Properties.Resources.nedut_token;
                        break;
                    case Alien.YULMA:
                        image = Properties.Resources.yulma_token;
                        break;
                }
            }
            catch
            {
                // The message is built exactly as in LoadAlienImage. For Alien.GAUP it reads
                // "gaup.bmp", and it leaves image set to the blank resource.
                MessageBox.Show("The file \"" + a.ToString().ToLower() + ".bmp\" was not found.");
            }
        }
        #endregion Methods
    }
}
