using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    /// <summary>
    /// Builds the game window the way the program does, through game setup, and reaches the
    /// window's private parts. Sound and music stay off (a SoundPlayer on a missing file ends
    /// the process under Mono) and so does the tutorial until a test turns it on. No message
    /// loop runs, so the game timer ticks only when a test calls OneSecond or pumps messages
    /// (which ticks every game window still open).
    /// </summary>
    internal static class GameWindow
    {
        private static readonly string[] planet_buttons =
        {
            "btnBlieno", "btnTeon", "btnFrxtln", "btnZazabee",
            "btnPhlaeioub", "btnTavoosh", "btnObridlengile", "btnVrilb"
        };

        /// <summary>
        /// Game setup picks planets through its buttons until all eight are taken, moves the
        /// cards over six to one of the user's planets (more than six opens a message box) and
        /// presses START GAME, which builds and shows the game window.
        /// </summary>
        public static ExtraterrestrialGrailGameForm Start(int players, Alien alien, int minutes)
        {
            // The window saves the high score when the game starts and ends; without the file
            // that save opens a message box.
            EgXmlInterface high_score_file = new EgXmlInterface("EGhighscore");
            if (!high_score_file.DoesThisXmlFileExist())
            {
                high_score_file.SetupXmlFileStructureEGhighscore(new HighScore());
            }

            Options options = new Options();
            options.SetNumberOfPlayers(players);
            options.SetStartingAlien(alien);
            options.SetGameTime(minutes);
            options.SetDisableGameMusic(true);
            options.SetDisableSoundEffects(true);
            GameSetupForm setup = new GameSetupForm(options, new HighScore(), new InstructionForm());
            setup.Show();

            Button start = Get<Button>(setup, "btnStartGame");
            for (int pick = 0; pick < 8 && !start.Visible; pick++)
            {
                planet_buttons.Select(name => Get<Button>(setup, name)).First(b => b.Enabled).PerformClick();
            }

            ListBox hand = Get<ListBox>(setup, "lsxAttributeCards");
            Get<ComboBox>(setup, "cboPlanetEnvelope").SelectedIndex = 0;
            while (hand.Items.Count > 6)
            {
                hand.ClearSelected();
                hand.SetSelected(0, true);
                Get<Button>(setup, "btnFromHandToEnvelope").PerformClick();
            }

            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            start.PerformClick();
            return Application.OpenForms.OfType<ExtraterrestrialGrailGameForm>().Single(f => !before.Contains(f));
        }

        /// <summary>
        /// Disposes the windows a test left open: Start leaves the hidden game setup and the game
        /// window, and the title window's tests expect to find one game setup only.
        /// </summary>
        public static void DisposeAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)Field(owner, field).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            Field(owner, field).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                                                        null, args.Select(a => a.GetType()).ToArray(), null);
            return info.Invoke(owner, args);
        }

        private static FieldInfo Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public static Board Board(ExtraterrestrialGrailGameForm form)
        {
            return Get<Board>(form, "game_board");
        }

        public static Button Button(ExtraterrestrialGrailGameForm form, string name)
        {
            return Get<Button>(form, name);
        }

        public static string Status(ExtraterrestrialGrailGameForm form)
        {
            return Get<RichTextBox>(form, "rtxGameOutput").Text;
        }

        /// <summary>The tutorial tips waiting to be shown.</summary>
        public static Queue<string> Tips(ExtraterrestrialGrailGameForm form)
        {
            return Get<Queue<string>>(Get<InstructionForm>(form, "instruction_form"), "instruction_form_text");
        }

        public static void EnableTutorial(ExtraterrestrialGrailGameForm form)
        {
            Get<InstructionForm>(form, "instruction_form").SetEnableTutorial(true);
        }

        /// <summary>Ends turns, as their timeouts do, until it is the user's turn.</summary>
        public static void UsersTurn(ExtraterrestrialGrailGameForm form)
        {
            while (Get<Player>(form, "current_turn_player") != Player.PLAYER_ONE)
            {
                Call(form, "EndTurn");
            }
        }

        /// <summary>Ends turns until it is a computer's turn.</summary>
        public static void ComputersTurn(ExtraterrestrialGrailGameForm form)
        {
            while (Get<Player>(form, "current_turn_player") == Player.PLAYER_ONE)
            {
                Call(form, "EndTurn");
            }
        }

        /// <summary>Puts a player's board mark and token on a square.</summary>
        public static void Place(ExtraterrestrialGrailGameForm form, Player p, int square)
        {
            Board(form).SetCharacterLocation(p, square);
            Call(form, "SetCharacterImageLocation", p, square);
        }

        /// <summary>
        /// Runs the once-a-second part of the game timer's tick (it runs on every second
        /// half-second tick).
        /// </summary>
        public static void OneSecond(ExtraterrestrialGrailGameForm form)
        {
            Set(form, "game_timer_half_second_interval_switch", false);
            Call(form, "game_timer_Tick", Get<Timer>(form, "game_timer"), EventArgs.Empty);
        }

        /// <summary>
        /// From here every roll of the window is the highest: a move of 6 for an average alien
        /// without rocket boots, and every roll of a card or a natural attack succeeds. Given a
        /// roll, every roll is that value instead, as far as the range asked for allows.
        /// </summary>
        public static void LoadTheDie(ExtraterrestrialGrailGameForm form, int roll = int.MaxValue)
        {
            Set(form, "Randomizer", new LoadedDie(roll));
        }

        private class LoadedDie : Random
        {
            private readonly int roll;

            public LoadedDie(int roll)
            {
                this.roll = roll;
            }

            public override int Next(int minValue, int maxValue)
            {
                return Math.Max(minValue, Math.Min(roll, maxValue - 1));
            }
        }
    }

    /// <summary>Slips that gave wrong results in play.</summary>
    public class GameWindowSlipTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        [Fact]
        public void TheWarningComesWithFiveMinutesLeft()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            GameWindow.EnableTutorial(form);
            Label minutes = GameWindow.Get<Label>(form, "lblGameTimeLeftMinutes");
            Label seconds = GameWindow.Get<Label>(form, "lblGameTimeLeftSeconds");

            minutes.Text = "4";
            seconds.Text = "1";
            GameWindow.OneSecond(form);
            Assert.Empty(GameWindow.Tips(form));

            minutes.Text = "5";
            seconds.Text = "1";
            GameWindow.OneSecond(form);
            Assert.Contains(GameWindow.Tips(form), t => t.Contains("only 5 minutes left"));
        }

        [Fact]
        public void TheInfectionTipGoesToTheUserWhenTheUserIsInfected()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            Board board = GameWindow.Board(form);
            int square = new[] { 0, 8, 16, 24, 32, 40, 56 }.First(s =>
                board.ConvertPositionToGalaxy(s) != board.GetCharacterToken()[1].GetHomePlanet());
            Galaxy planet = board.ConvertPositionToGalaxy(square);
            board.InfectPlanetWithEboolianVirus(planet);
            GameWindow.ComputersTurn(form);
            GameWindow.EnableTutorial(form);

            // The computer ends its turn on the infected planet: the tip is not the user's.
            GameWindow.Place(form, Player.PLAYER_TWO, square);
            GameWindow.Call(form, "EndTurn");
            Assert.DoesNotContain(GameWindow.Tips(form), t => t.Contains("EBOOLIAN_VIRUS on planet"));

            GameWindow.Place(form, Player.PLAYER_ONE, square);
            GameWindow.Button(form, "btnEndTurn").PerformClick();
            Assert.Contains(GameWindow.Tips(form), t => t.Contains("EBOOLIAN_VIRUS on planet " + planet));
        }

        [Fact]
        public void TheLaserRifleShootsTheNearestEnemyWhenTwoShareASquare()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(4, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            GameWindow.LoadTheDie(form);
            Character[] tokens = GameWindow.Board(form).GetCharacterToken();
            GameWindow.Place(form, Player.PLAYER_ONE, 20);
            GameWindow.Place(form, Player.PLAYER_TWO, 13);
            GameWindow.Place(form, Player.PLAYER_THREE, 13);
            GameWindow.Place(form, Player.PLAYER_FOUR, 19);
            int[] life = tokens.Select(t => t.GetLifePoints()).ToArray();
            tokens[0].SetAttributeHand(new List<AttributeCard> { AttributeCard.LASER_RIFLE });
            form.DisplayUserCharacterAttributeHand();

            GameWindow.Button(form, "btnAttributeHand1").PerformClick();

            Assert.Equal(life[3] - 1, tokens[3].GetLifePoints());
            Assert.Equal(life[1], tokens[1].GetLifePoints());
            Assert.Equal(life[2], tokens[2].GetLifePoints());
        }

        [Fact]
        public void TheTickStopsWhenTheGameEnds()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            GameWindow.Get<Label>(form, "lblGameTimeLeftMinutes").Text = "0";
            GameWindow.Get<Label>(form, "lblGameTimeLeftSeconds").Text = "0";
            // The turn runs out on the same second.
            GameWindow.Get<Label>(form, "lblTurnTimeLeftSeconds").Text = "0";
            GameWindow.Get<RichTextBox>(form, "rtxGameOutput").Text = "";

            GameWindow.OneSecond(form);

            Assert.Contains("has been completed", GameWindow.Status(form));
            Assert.DoesNotContain("turn is over", GameWindow.Status(form));
        }

        [Fact]
        public void TheMusicComesBackAfterAPause()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            // The user's music is on (the window was built with it off, so nothing plays yet).
            Sound sound = GameWindow.Get<Sound>(form, "game_sound");
            sound.SetPlayGameMusic(true);
            Button pause = GameWindow.Button(form, "btnPause");

            pause.PerformClick();
            pause.PerformClick();

            Assert.Equal("PAUSE", pause.Text);
            Assert.True(sound.GetPlayGameMusic());
            Assert.NotNull(GameWindow.Get<SoundPlayer>(sound, "sound_player"));
        }
    }

    /// <summary>
    /// The user lands a move, starts a battle and runs from it. The user is Nedut, an
    /// average alien whose home is square 48; with the loaded die and no rocket boots a move is
    /// 6, so MOVE shows squares 42 and 54 (a hyperspace tunnel).
    /// </summary>
    public class GameWindowMoveTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        private static ExtraterrestrialGrailGameForm UsersTurnWithAMoveOfSix()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            GameWindow.LoadTheDie(form);
            Character user = GameWindow.Board(form).GetCharacterToken()[0];
            while (user.ContainsAttributeCard(AttributeCard.ROCKET_BOOTS))
            {
                user.RemoveAttributeCard(AttributeCard.ROCKET_BOOTS);
            }
            return form;
        }

        /// <summary>The computer waits on square 42; the user moves there.</summary>
        private static Button LandOnTheComputer(ExtraterrestrialGrailGameForm form)
        {
            GameWindow.Place(form, Player.PLAYER_TWO, 42);
            GameWindow.Button(form, "btnMove").PerformClick();
            GameWindow.Button(form, "btnSelectMove43").PerformClick();
            int slot = GameWindow.Board(form).GetCharacterToken()[1].GetLabelNumber();
            return GameWindow.Button(form, "btnBattlePlayer" + slot);
        }

        [Fact]
        public void MoveThenAShownSquarePutsTheUserThere()
        {
            ExtraterrestrialGrailGameForm form = UsersTurnWithAMoveOfSix();

            GameWindow.Button(form, "btnMove").PerformClick();
            Button square = GameWindow.Button(form, "btnSelectMove43");
            Assert.True(square.Visible);
            square.PerformClick();

            Assert.Equal(42, GameWindow.Board(form).GetCharacterLocation(Player.PLAYER_ONE));
            Assert.True(GameWindow.Board(form).IsEnemyAlienHere(Player.PLAYER_ONE, 42));
            // Square 42's token spot (SetCharacterImageLocation); no other token is there.
            Assert.Equal(new Point(72, 410), GameWindow.Get<Panel>(form, "pnlPlayer1TokenImage").Location);
            Assert.False(square.Visible);
        }

        [Fact]
        public void ALandingOnATunnelShowsTheSquaresAgain()
        {
            ExtraterrestrialGrailGameForm form = UsersTurnWithAMoveOfSix();

            GameWindow.Button(form, "btnMove").PerformClick();
            GameWindow.Button(form, "btnSelectMove55").PerformClick();

            Assert.Equal(54, GameWindow.Board(form).GetCharacterLocation(Player.PLAYER_ONE));
            // Every square but the three tunnels is offered for the jump.
            int shown = Enumerable.Range(1, 64).Count(n => GameWindow.Button(form, "btnSelectMove" + n).Visible);
            Assert.Equal(61, shown);
            Assert.False(GameWindow.Button(form, "btnSelectMove55").Visible);
        }

        [Fact]
        public void ALandingOnAnEnemyShowsItsBattleButtonWhichStartsTheBattle()
        {
            ExtraterrestrialGrailGameForm form = UsersTurnWithAMoveOfSix();

            Button battle = LandOnTheComputer(form);
            Assert.True(battle.Visible);
            battle.PerformClick();

            Assert.True(GameWindow.Get<bool>(form, "in_battle"));
            Queue<Player> combatants = GameWindow.Get<Queue<Player>>(form, "battle_turn_queue");
            Assert.Contains(Player.PLAYER_ONE, combatants);
            Assert.Contains(Player.PLAYER_TWO, combatants);
        }

        [Fact]
        public void RunOnTheUsersBattleTurnEndsOrPassesIt()
        {
            ExtraterrestrialGrailGameForm form = UsersTurnWithAMoveOfSix();
            LandOnTheComputer(form).PerformClick();
            if (GameWindow.Get<Player>(form, "current_battle_turn_player") != Player.PLAYER_ONE)
            {
                GameWindow.Call(form, "EndBattleTurn");
            }
            Assert.Equal(Player.PLAYER_ONE, GameWindow.Get<Player>(form, "current_battle_turn_player"));

            GameWindow.Button(form, "btnRunFromBattle").PerformClick();

            Assert.True(!GameWindow.Get<bool>(form, "in_battle") ||
                        GameWindow.Get<Player>(form, "current_battle_turn_player") != Player.PLAYER_ONE);
        }
    }

    /// <summary>The battle buttons after a search, and a computer's extra turn.</summary>
    public class GameWindowTurnTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        [Fact]
        public void AfterASearchTheUserCanAttackAndRunInTheNextBattle()
        {
            // The user, an Andont, acts first; planet PHLAEIOUB (square 16) holds no traps.
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.ANDONT, 20);
            GameWindow.UsersTurn(form);
            Board board = GameWindow.Board(form);
            board.SetPlanetEnvelopeListOfCards(Galaxy.PHLAEIOUB, new List<AttributeCard>());
            GameWindow.Place(form, Player.PLAYER_ONE, 16);
            GameWindow.Button(form, "btnOpenEnvelope").PerformClick();
            GameWindow.Get<Button>(GameWindow.Get<OpenEnvelopeForm>(form, "open_envelope_form"), "btnCloseEnvelope").PerformClick();

            GameWindow.Place(form, Player.PLAYER_TWO, 16);
            GameWindow.Call(form, "BattlePlayer", Player.PLAYER_ONE, Player.PLAYER_TWO, board.GetCharacterToken()[1].GetLabelNumber());

            Assert.True(GameWindow.Button(form, "btnNaturalAttack").Enabled);
            Assert.True(GameWindow.Button(form, "btnRunFromBattle").Enabled);
        }

        [Fact]
        public void AComputerActsAgainAfterATimeAlteringDevice()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.ComputersTurn(form);
            // Every roll is the lowest: the computer starts no fight and waits 3 seconds to act.
            GameWindow.LoadTheDie(form, 0);
            GameWindow.Board(form).GetCharacterToken()[1].SetAttributeHand(new List<AttributeCard>
                { AttributeCard.TIME_ALTERING_DEVICE, AttributeCard.TIME_ALTERING_DEVICE });

            // Each of its actions uses one device.
            for (int second = 0; second < 60 && GameWindow.Get<Player>(form, "current_turn_player") == Player.PLAYER_TWO; second++)
            {
                GameWindow.OneSecond(form);
            }

            Assert.Equal(2, GameWindow.Status(form).Split('\n').Count(line => line.Contains("regains another turn")));
        }
    }

    /// <summary>The game timer, started by the game setup's START GAME, runs the turn clock.</summary>
    public class GameWindowTimerTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        [Fact]
        public void TheTurnClockCountsDown()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(2, Alien.NEDUT, 20);
            GameWindow.UsersTurn(form);
            Label turn = GameWindow.Get<Label>(form, "lblTurnTimeLeftSeconds");
            int start = Convert.ToInt32(turn.Text);

            // The timer's own ticks, every half second: one in two takes a second off the clock.
            Stopwatch clock = Stopwatch.StartNew();
            while (turn.Text == start.ToString() && clock.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            Assert.Equal(start - 1, Convert.ToInt32(turn.Text));
        }
    }

    /// <summary>The INFO buttons open the alien's facts.</summary>
    public class GameWindowInfoTests : IDisposable
    {
        public void Dispose()
        {
            GameWindow.DisposeAll();
        }

        [Fact]
        public void AComputersInfoButtonNamesItAndItsLifePoints()
        {
            ExtraterrestrialGrailGameForm form = GameWindow.Start(4, Alien.NEDUT, 20);
            Character computer = GameWindow.Board(form).GetCharacterToken()[2];
            computer.ModifyLifePoints(-1);
            // The button the user sees for that alien.
            Button info = Enumerable.Range(1, 4).Select(n => GameWindow.Button(form, "btnPlayer" + n + "Info"))
                                    .Single(b => b.Text == computer.GetAlienName() + " INFO");
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();

            info.PerformClick();

            using (Form window = Application.OpenForms.OfType<InfoButtonForm>().Single(f => !before.Contains(f)))
            {
                Assert.Equal(computer.GetAlienName(), window.Text);
                Assert.Contains("Life points: " + computer.GetLifePoints() + "\n", window.Controls["rtxAlienInfo"].Text);
            }
        }
    }
}
