using System.Collections.Generic;
using System.Linq;
using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    public class ComputerAIGoalTests
    {
        // A computer as GameSetupForm leaves it: its own player is marked checked.
        private static ComputerAI NewComputer(Player me, int aggressiveness_level)
        {
            ComputerAI ai = new ComputerAI();
            ai.SetDidICheckThisPlayerForTheGrail(me, true);
            ai.SetAggressivenessLevel(aggressiveness_level);
            return ai;
        }

        private static Board NewBoard(int players)
        {
            Options options = new Options();
            options.SetNumberOfPlayers(players);
            return new Board(options);
        }

        [Fact]
        public void ChasesOnlyLivingPlayersAfterADeath()
        {
            Board board = NewBoard(4);
            board.KillCharacter(Player.PLAYER_TWO);
            // The dead player's flag is clear, as after ResetMyPriorities.
            ComputerAI ai = NewComputer(Player.PLAYER_THREE, 6);

            HashSet<Player> chased = new HashSet<Player>();
            for (int n = 0; n < 200; n++)
            {
                ai.HaveTheComputerSetGoals(2, ref board);
                chased.Add(ai.GetThePlayerIAmChasing());
            }

            Assert.Equal(new[] { Player.PLAYER_ONE, Player.PLAYER_FOUR }, chased.OrderBy(p => p).ToArray());
        }

        [Fact]
        public void NeverChasesItselfOnceEveryPlanetIsChecked()
        {
            Board board = NewBoard(2);
            board.SetControlOfBLIENO(Player.PLAYER_TWO);
            board.SetControlOfFRXTLN(Player.PLAYER_TWO);
            board.SetControlOfOBRIDLENGILE(Player.PLAYER_TWO);
            board.SetControlOfPHLAEIOUB(Player.PLAYER_TWO);
            board.SetControlOfTAVOOSH(Player.PLAYER_TWO);
            board.SetControlOfTEON(Player.PLAYER_TWO);
            board.SetControlOfVRILB(Player.PLAYER_TWO);
            board.SetControlOfZAZAZBEE(Player.PLAYER_TWO);
            ComputerAI ai = NewComputer(Player.PLAYER_TWO, 0);

            // Each pass finds no planet left, resets its priorities and picks a player at level 6.
            for (int n = 0; n < 200; n++)
            {
                ai.SetAggressivenessLevel(0);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.BLIENO, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.FRXTLN, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.OBRIDLENGILE, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.PHLAEIOUB, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.TAVOOSH, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.TEON, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.VRILB, true);
                ai.SetDidICheckThisPlanetForTheGrail(Galaxy.ZAZAZBEE, true);

                ai.HaveTheComputerSetGoals(1, ref board);

                Assert.Equal(Player.PLAYER_ONE, ai.GetThePlayerIAmChasing());
            }
        }

        [Fact]
        public void LeavesAPlanetItCouldNotSearch()
        {
            Board board = NewBoard(2);
            board.SetControlOfTAVOOSH(Player.PLAYER_ONE);
            board.SetCharacterLocation(Player.PLAYER_TWO, board.ConvertGalaxyToPosition(Galaxy.TAVOOSH));
            ComputerAI ai = NewComputer(Player.PLAYER_TWO, 0);

            // What the game window does when the computer cannot climb the mountains of TAVOOSH.
            ai.SetDidICheckThisPlanetForTheGrail(Galaxy.TAVOOSH, true);
            ai.HaveTheComputerSetGoals(1, ref board);

            // The nearest of the others, 8 squares either way, the first in list order.
            Assert.Equal(Galaxy.OBRIDLENGILE, ai.GetTheGalaxyIWantToSearch());
        }
    }

    public class ComputerAICardTests
    {
        [Fact]
        public void RefillTakesNothingBackThatWasPutAway()
        {
            ComputerAI ai = new ComputerAI();

            List<AttributeCard> hand = new List<AttributeCard> { AttributeCard.WHIP };
            List<AttributeCard> envelope = new List<AttributeCard> { AttributeCard.EBOOLIAN_VIRUS, AttributeCard.BOOBY_TRAP };
            ai.ChooseCardsFromEnvelope(ref hand, ref envelope);
            Assert.Equal(new[] { AttributeCard.WHIP }, hand.ToArray());
            Assert.Equal(2, envelope.Count);

            // After searching a planet, a duplicate stays out as well.
            hand = new List<AttributeCard> { AttributeCard.WHIP, AttributeCard.WHIP, AttributeCard.ROPE };
            envelope = new List<AttributeCard> { AttributeCard.BOOBY_TRAP };
            ai.ChooseCardsFromEnvelope(ref hand, ref envelope, Galaxy.TEON);
            Assert.Equal(new[] { AttributeCard.ROPE, AttributeCard.WHIP }, hand.OrderBy(c => c.ToString()).ToArray());
            Assert.Equal(new[] { AttributeCard.BOOBY_TRAP, AttributeCard.WHIP }, envelope.OrderBy(c => c.ToString()).ToArray());
        }
    }
}
