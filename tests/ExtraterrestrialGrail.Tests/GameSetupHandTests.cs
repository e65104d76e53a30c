using System.Collections.Generic;
using System.Reflection;
using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    public class GameSetupHandTests
    {
        // Splits a computer's dealt cards the way the Start Game button does, for the given alien
        // in slot 1 of a 2-player game, and returns the cards it keeps in hand.
        private static List<AttributeCard> SplitHand(Alien alien, params AttributeCard[] cards)
        {
            Options options = new Options();
            options.SetNumberOfPlayers(2);
            // Under Mono a SoundPlayer on a missing file kills the process.
            options.SetDisableGameMusic(true);
            using (InstructionForm instruction_form = new InstructionForm())
            using (GameSetupForm setup = new GameSetupForm(options, new HighScore(), instruction_form))
            {
                Board board = (Board)typeof(GameSetupForm).GetField("game_board", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup);
                board.GetCharacterToken()[1] = new ComputerCharacter(alien);

                List<AttributeCard> hand = new List<AttributeCard>(cards);
                // Two of every weapon and one of every special, so each grab takes a card at its
                // first draw and the hand is full before the random top-up.
                hand.AddRange(new[] { AttributeCard.BOMB, AttributeCard.BOMB, AttributeCard.GRENADE, AttributeCard.GRENADE,
                    AttributeCard.LASER_RIFLE, AttributeCard.LASER_RIFLE, AttributeCard.MISSILE, AttributeCard.MISSILE,
                    AttributeCard.RAY_GUN, AttributeCard.RAY_GUN, AttributeCard.WHIP, AttributeCard.WHIP,
                    AttributeCard.DECRYPTING_HEADSET, AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE, AttributeCard.FOOD,
                    AttributeCard.HYPERSPACE_PORTAL_DEVICE, AttributeCard.IMMUNITY_PILL, AttributeCard.INTELLIGENCE_BOOSTER,
                    AttributeCard.MASK_SELECTOR, AttributeCard.NITROUS_OXIDE_CANISTER, AttributeCard.ROCKET_BOOTS,
                    AttributeCard.STUN_RAY_GUN, AttributeCard.SUPER_FOOD, AttributeCard.TIME_ALTERING_DEVICE });
                List<AttributeCard> planet = new List<AttributeCard>();
                setup.DetermineAttributeCardsHandVersusPlanet(1, ref hand, ref planet);
                return hand;
            }
        }

        [Theory]
        [InlineData(Alien.GAUP, AttributeCard.FREEZE_PUMP, AttributeCard.HEAT_PUMP)]
        [InlineData(Alien.KRLB, AttributeCard.HEAT_PUMP, AttributeCard.FREEZE_PUMP)]
        public void KeepsThePumpForTheTemperatureItLikes(Alien alien, AttributeCard kept, AttributeCard given_away)
        {
            List<AttributeCard> hand = SplitHand(alien, AttributeCard.FREEZE_PUMP, AttributeCard.HEAT_PUMP, AttributeCard.THERMAL_GARMENT,
                AttributeCard.GAS_MASK, AttributeCard.MUG_GLOVES);

            Assert.Contains(kept, hand);
            Assert.Contains(AttributeCard.THERMAL_GARMENT, hand);
            Assert.DoesNotContain(given_away, hand);
        }

        [Theory]
        [InlineData(Alien.LONYA, true)]
        [InlineData(Alien.YULMA, false)]
        public void KeepsARopeOnlyIfItCannotClimb(Alien alien, bool keeps_rope)
        {
            List<AttributeCard> hand = SplitHand(alien, AttributeCard.ROPE, AttributeCard.GAS_MASK, AttributeCard.THERMAL_GARMENT,
                AttributeCard.MUG_GLOVES);

            Assert.Equal(keeps_rope, hand.Contains(AttributeCard.ROPE));
        }
    }
}
