/*
 * Tests the title window by saving options or a high score to the XML files, then building and
 * showing the window, clicking its buttons and reading results back from the windows and fields it
 * holds. ShowTitle writes the options file before the window is built, since the tests expect the
 * new window to start from those saved values. Each test that uses ShowTitle calls DisposeAll in a
 * finally block, so a failed assertion leaves no window behind for the next test's
 * Application.OpenForms lookup, where Single throws unless exactly one GameSetupForm is open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    /// <summary>
    /// Drives the title window through its buttons. The windows it opens are found among the open
    /// forms and disposed afterwards.
    /// </summary>
    public class TitleScreenFormTests
    {
        /// <summary>
        /// PerformClick runs the named button's Click handler directly, so no real mouse input is
        /// needed.
        /// </summary>
        static void Click(object form, string button)
        {
            GameWindow.Get<Button>(form, button).PerformClick();
        }

        // Music off, so no sound file is played.
        static TitleScreenForm ShowTitle(int players)
        {
            Options o = new Options();
            o.SetNumberOfPlayers(players);
            o.SetDisableGameMusic(true);
            // With the option dialog off, New Game goes straight to game setup, which the second
            // test relies on.
            o.SetShowOptionDialogForNewGame(false);
            new EgXmlInterface("EGoptions").SetupXmlFileStructureEGoptions(o);
            TitleScreenForm title = new TitleScreenForm();
            title.Show();
            return title;
        }

        static void DisposeAll(TitleScreenForm title)
        {
            GameWindow.DisposeAll();
            title.Dispose();
        }

        [Fact]
        public void FirstStartCreatesTheSavedFiles()
        {
            EgXmlInterface options_file = new EgXmlInterface("EGoptions");
            EgXmlInterface high_score_file = new EgXmlInterface("EGhighscore");
            // Both saved files are cleared before the window is built, so the assertions below
            // show that building it writes them again.
            EgXmlInterface.ClearOptionHistory();
            EgXmlInterface.ClearHighScore();

            TitleScreenForm title = new TitleScreenForm();
            // This test does not use ShowTitle, so music is not disabled in the options and is
            // stopped here instead.
            GameWindow.Get<GameOptionsForm>(title, "game_options_form").game_sound.StopMusic();
            DisposeAll(title);

            Assert.True(options_file.DoesThisXmlFileExist());
            Assert.True(high_score_file.DoesThisXmlFileExist());
        }

        [Fact]
        public void NewGameWithTheOptionDialogOffOpensGameSetupWithTheSavedOptions()
        {
            TitleScreenForm title = ShowTitle(2);
            try
            {
                Click(title, "btnNewGame");

                GameSetupForm setup = Application.OpenForms.OfType<GameSetupForm>().Single();
                // The title hides while setup is open, and setup's board must report the 2 players
                // that ShowTitle saved.
                Assert.False(title.Visible);
                Assert.Equal(2, GameWindow.Get<Board>(setup, "game_board").GetOriginalNumberOfPlayers());
            }
            finally
            {
                DisposeAll(title);
            }
        }

        [Fact]
        public void OptionsThenOkChangesTheSharedOptions()
        {
            TitleScreenForm title = ShowTitle(2);
            try
            {
                Click(title, "btnOptions");
                GameOptionsForm options_form = GameWindow.Get<GameOptionsForm>(title, "game_options_form");
                // Choosing 3 players and pressing OK must change the options object the title
                // holds, not only the dialog.
                Assert.True(GameWindow.Get<RadioButton>(options_form, "rdo2Player").Checked);
                GameWindow.Get<RadioButton>(options_form, "rdo3Player").PerformClick();
                Click(options_form, "btnOK");

                Assert.True(title.Visible);
                Assert.Equal(3, GameWindow.Get<Options>(title, "game_options").GetNumberOfPlayers());
            }
            finally
            {
                DisposeAll(title);
            }
        }

        [Fact]
        public void ClearOptionHistoryClearsTheSharedOptions()
        {
            TitleScreenForm title = ShowTitle(2);
            try
            {
                Click(title, "btnOptions");
                Click(GameWindow.Get<GameOptionsForm>(title, "game_options_form"), "btnClearOptionHistory");

                // The expected 4 differs from the 2 saved by ShowTitle, so it shows the title's
                // own options object was reset.
                Assert.Equal(4, GameWindow.Get<Options>(title, "game_options").GetNumberOfPlayers());
            }
            finally
            {
                DisposeAll(title);
            }
        }

        [Fact]
        public void RandomDeckIsSavedAndUsedByTheNextGame()
        {
            TitleScreenForm title = ShowTitle(4);
            try
            {
                Click(title, "btnCustomizeDeck");
                Click(GameWindow.Get<CustomizeDeckOfAttributeCardsForm>(title, "customize_deck_form"), "btnRandomDeck");
                DeckOfAttributeCards saved = new DeckOfAttributeCards();
                new EgXmlInterface("EGdeck").ReadNodeValues(ref saved);
                // The game deck is the saved random deck plus THE_GRAIL, so 47 saved cards give 1
                // + 47 = 48 expected.
                List<AttributeCard> expected = new List<AttributeCard> { AttributeCard.THE_GRAIL };
                for (int i = 0; i < saved.GetNumberOfAttributeCardsInDeck(); i++)
                {
                    expected.Add(saved.GetAttributeCard(i));
                }

                Click(title, "btnNewGame");

                GameSetupForm setup = Application.OpenForms.OfType<GameSetupForm>().Single();
                Assert.Equal(48, expected.Count);
                // Both lists are sorted, since only which cards are in the deck is checked, not
                // their order.
                Assert.Equal(expected.OrderBy(c => c), GameWindow.Get<List<AttributeCard>>(setup, "deck_of_attribute_cards").OrderBy(c => c));
            }
            finally
            {
                DisposeAll(title);
            }
        }

        [Fact]
        public void ClearHighScoreResetsTheShownBestScore()
        {
            HighScore high_score = new HighScore();
            high_score.SetBestGameHighScore(1234);
            new EgXmlInterface("EGhighscore").SetupXmlFileStructureEGhighscore(high_score);
            TitleScreenForm title = ShowTitle(4);
            try
            {
                Label best_score = GameWindow.Get<Label>(title, "lblBestScoreValue");
                // The 1234 saved before the window was built must show, and clearing must change
                // the same label to 0.
                Assert.Equal("1234", best_score.Text);

                Click(title, "btnClearHighScore");

                Assert.Equal("0", best_score.Text);
            }
            finally
            {
                DisposeAll(title);
            }
        }
    }
}
