using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    /// <summary>
    /// A battle as BattlePlayer starts it, a weapon's roll in it, the run from it, the
    /// pink nebula and the return from the fifth dimension.
    /// </summary>
    public class GameWindowMethodTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        /// <summary>
        /// The user, an Andont, attacks the computer on its square, so the user acts first
        /// whoever the computer is (every alien is dealt once).
        /// </summary>
        private static ExtraterrestrialGrailGameForm UserAttacksTheComputer(params AttributeCard[] hand)
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.ANDONT, 20);
            GameWindow.UsersTurn(form);
            Character[] tokens = GameWindow.Board(form).GetCharacterToken();
            tokens[0].SetAttributeHand(new List<AttributeCard>(hand));
            tokens[1].SetAttributeHand(new List<AttributeCard>());
            form.DisplayUserCharacterAttributeHand();
            GameWindow.Place(form, Player.PLAYER_TWO, GameWindow.Board(form).GetCharacterLocation(Player.PLAYER_ONE));
            GameWindow.Call(form, "BattlePlayer", Player.PLAYER_ONE, Player.PLAYER_TWO, tokens[1].GetLabelNumber());
            return form;
        }

        [Fact]
        public void TheComputersAttackOnAnAndontLetsTheAndontActFirst()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.ANDONT, 20);
            GameWindow.ComputersTurn(form);

            GameWindow.Call(form, "BattlePlayer", Player.PLAYER_TWO, Player.PLAYER_ONE, -1);

            Assert.True(GameWindow.Get<bool>(form, "in_battle"));
            Queue<Player> combatants = GameWindow.Get<Queue<Player>>(form, "battle_turn_queue");
            Assert.Equal(new[] { Player.PLAYER_TWO, Player.PLAYER_ONE }, combatants.ToArray());
            Assert.Equal(Player.PLAYER_ONE, GameWindow.Get<Player>(form, "current_battle_turn_player"));
            Assert.True(GameWindow.Button(form, "btnRunFromBattle").Visible);
        }

        [Fact]
        public void TheRayGunMissesOnAThreeAndHitsOnAFour()
        {
            // The Ray Gun's roll value is 4 (its card value is 3); a hit costs 3 life points.
            ExtraterrestrialGrailGameForm form = UserAttacksTheComputer(AttributeCard.RAY_GUN);
            Character computer = GameWindow.Board(form).GetCharacterToken()[1];
            int life = computer.GetLifePoints();

            GameWindow.LoadTheDie(form, 3);
            GameWindow.Button(form, "btnAttributeHand1").PerformClick();
            Assert.Equal(life, computer.GetLifePoints());

            // The shot passed the battle turn; the computer passes it back.
            GameWindow.Call(form, "EndBattleTurn");
            GameWindow.LoadTheDie(form, 4);
            GameWindow.Button(form, "btnAttributeHand1").PerformClick();
            Assert.Equal(life - 3, computer.GetLifePoints());
        }

        [Fact]
        public void WithRocketBootsAFourRunsAway()
        {
            ExtraterrestrialGrailGameForm form = UserAttacksTheComputer(AttributeCard.ROCKET_BOOTS);
            GameWindow.LoadTheDie(form, 4);

            GameWindow.Button(form, "btnRunFromBattle").PerformClick();

            Assert.False(GameWindow.Get<bool>(form, "in_battle"));
        }

        [Fact]
        public void WithoutRocketBootsAFourFailsAndPassesTheBattleTurn()
        {
            ExtraterrestrialGrailGameForm form = UserAttacksTheComputer();
            GameWindow.LoadTheDie(form, 4);

            GameWindow.Button(form, "btnRunFromBattle").PerformClick();

            Assert.True(GameWindow.Get<bool>(form, "in_battle"));
            Assert.Equal(Player.PLAYER_TWO, GameWindow.Get<Player>(form, "current_battle_turn_player"));
        }

        [Fact]
        public void ANebulaSixReplicatesACardOfTheMover()
        {
            // The user, Nedut, an average alien, moves 6 from square 49 to the nebula on 43; the
            // loaded die then gives the nebula's sixth outcome.
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            GameWindow.LoadTheDie(form);
            Character user = GameWindow.Board(form).GetCharacterToken()[0];
            user.SetAttributeHand(new List<AttributeCard> { AttributeCard.FOOD });
            GameWindow.Place(form, Player.PLAYER_ONE, 49);

            GameWindow.Button(form, "btnMove").PerformClick();
            GameWindow.Button(form, "btnSelectMove44").PerformClick();

            Assert.Equal(43, GameWindow.Board(form).GetCharacterLocation(Player.PLAYER_ONE));
            Assert.Equal(new[] { AttributeCard.FOOD, AttributeCard.FOOD }, user.GetAttributeHand().ToArray());
        }

        [Fact]
        public void AfterTheUsersReturnFromTheFifthDimensionTheComputerCanGoThere()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            Board board = GameWindow.Board(form);
            board.GetCharacterToken()[0].SetAttributeHand(new List<AttributeCard> { AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE });
            form.DisplayUserCharacterAttributeHand();
            Button device = GameWindow.Button(form, "btnAttributeHand1");

            // In, back out while the computer plays, and down on square 42 on the user's turn.
            device.PerformClick();
            Assert.Equal(-1, board.GetCharacterLocation(Player.PLAYER_ONE));
            device.PerformClick();
            GameWindow.UsersTurn(form);
            GameWindow.Button(form, "btnSelectMove43").PerformClick();
            Assert.Equal(42, board.GetCharacterLocation(Player.PLAYER_ONE));
            Assert.True(GameWindow.Get<Panel>(form, "pnlPlayer1TokenImage").Visible);

            GameWindow.ComputersTurn(form);
            board.GetCharacterToken()[1].AddAttributeCard(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
            GameWindow.Call(form, "UseAttributeCard", AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);

            Assert.Equal(-1, board.GetCharacterLocation(Player.PLAYER_TWO));
        }
    }
}
