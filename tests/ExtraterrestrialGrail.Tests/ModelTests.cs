/*
 * Checks the model classes without any window: the board's ring of 64 squares, how squares map to
 * planets, how a killed player is removed, life points reaching zero, and saving options, a high
 * score and a deck to XML files and reading them back. Each XML test sets up its file's structure,
 * saves a filled object and reads it into a fresh one through the ReadNodeValues overload for that
 * type.
 */
using ExtraterrestrialGrail;
using Xunit;

// Forms and the saved files in the data folder are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExtraterrestrialGrail.Tests
{
    public class BoardTests
    {
        [Fact]
        public void RingWrapsAndMeasuresTheShorterWay()
        {
            // Locations fold onto 0 to 63 as a ring: -1 wraps to 63, and 70 is 64 + 6, so it lands
            // on 6.
            Assert.Equal(63, Board.WrapLocation(-1));
            Assert.Equal(0, Board.WrapLocation(64));
            Assert.Equal(6, Board.WrapLocation(70));

            Board board = new Board(new Options());
            // The distance takes the shorter way round: from 2 to 60 is 58 forward but 6 back, so
            // 6; 0 to 32 is 32 either way. A location of -1 gives -1.
            Assert.Equal(6, board.FindDistanceBetweenTwoPlayers(2, 60));
            Assert.Equal(32, board.FindDistanceBetweenTwoPlayers(0, 32));
            Assert.Equal(-1, board.FindDistanceBetweenTwoPlayers(-1, 5));
        }

        [Fact]
        public void SquaresConvertToTheirPlanetStarOrTunnel()
        {
            Board board = new Board(new Options());
            Assert.Equal(Galaxy.FRXTLN, board.ConvertPositionToGalaxy(0));
            Assert.Equal(Galaxy.TEON, board.ConvertPositionToGalaxy(56));
            Assert.Equal(Galaxy.STAR, board.ConvertPositionToGalaxy(57));
            Assert.Equal(Galaxy.INSTRUCTION_STAR, board.ConvertPositionToGalaxy(5));
            Assert.Equal(Galaxy.HYPERSPACE_TUNNEL, board.ConvertPositionToGalaxy(54));
            // ConvertGalaxyToPosition is the reverse map, from a planet to its square.
            Assert.Equal(48, board.ConvertGalaxyToPosition(Galaxy.BLIENO));
        }

        [Fact]
        public void KilledPlayerLeavesTurnsAndPlanets()
        {
            Options options = new Options();
            options.SetNumberOfPlayers(3);
            Board board = new Board(options);
            // VRILB is given to the player about to be killed, so the kill can be seen handing it
            // back to NOBODY.
            board.SetControlOfVRILB(Player.PLAYER_TWO);

            // With three players, the kill brings the count to 2 and takes PLAYER_TWO out of the
            // turn order.
            board.KillCharacter(Player.PLAYER_TWO);

            Assert.Equal(2, board.GetNumberOfPlayers());
            Assert.DoesNotContain(Player.PLAYER_TWO, board.GetOrderOfTurnsQueue());
            Assert.Equal(Player.NOBODY, board.WhichPlayerHasControlOfVRILB());
        }
        [Fact]
        public void MovingToTheSquareStoodOnKeepsThePlayerThere()
        {
            Options options = new Options();
            options.SetNumberOfPlayers(2);
            Board board = new Board(options);
            board.SetCharacterLocation(Player.PLAYER_TWO, 10);

            // Setting the square the player already stands on must not lose the player; both
            // overloads of IsEnemyAlienHere still report square 10 as taken.
            board.SetCharacterLocation(Player.PLAYER_TWO, 10);

            Assert.Equal(10, board.GetCharacterLocation(Player.PLAYER_TWO));
            Assert.True(board.IsEnemyAlienHere(Player.PLAYER_TWO, 10));
            Assert.True(board.IsEnemyAlienHere(10));
        }
    }

    public class CharacterTests
    {
        [Fact]
        public void LifePointsAtZeroMeanOut()
        {
            Character character = new UserCharacter(Alien.GAUP);
            int life = character.GetLifePoints();

            // ModifyLifePoints returns false while life stays above zero: a change of 1 - life
            // leaves exactly 1. The next -1 reaches 0 and returns true.
            Assert.False(character.ModifyLifePoints(1 - life));
            Assert.True(character.ModifyLifePoints(-1));
            Assert.Equal(0, character.GetLifePoints());
        }
    }

    public class EgXmlInterfaceTests
    {
        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            EgXmlInterface xml = new EgXmlInterface("EGoptionsTest");
            // The structure is written with default options first, and the save then fills in the
            // values.
            xml.SetupXmlFileStructureEGoptions(new Options());
            Options saved = new Options();
            saved.SetNumberOfPlayers(3);
            saved.SetGameTime(25);
            saved.SetGameDifficulty(Difficulty.HARD);
            saved.SetStartingAlien(Alien.LONYA);
            xml.SaveGameOptions(saved);

            Options read = new Options();
            // ReadNodeValues fills the object passed by ref.
            xml.ReadNodeValues(ref read);

            Assert.Equal(3, read.GetNumberOfPlayers());
            Assert.Equal(25, read.GetGameTime());
            Assert.Equal(Difficulty.HARD, read.GetGameDifficulty());
            Assert.Equal(Alien.LONYA, read.GetStartingAlien());
        }

        [Fact]
        public void HighScoreIsSavedAndReadBack()
        {
            // A file name of its own keeps this test away from the EGhighscore file that
            // GameWindow.Start prepares.
            EgXmlInterface xml = new EgXmlInterface("EGhighscoreTest");
            xml.SetupXmlFileStructureEGhighscore(new HighScore());
            // 420 is the best score and 3 is the number of games won in a row.
            xml.UpdateBestGameHighScoreXmlFile(420, 3);

            HighScore read = new HighScore();
            xml.ReadNodeValues(ref read);

            Assert.Equal(420, read.GetBestGameHighScore());
            Assert.Equal(3, read.GetNumberOfGamesWonInARow());
        }

        [Fact]
        public void DeckOfFortySevenCardsIsSavedAndReadBack()
        {
            EgXmlInterface xml = new EgXmlInterface("EGdeckTest");
            xml.SetupXmlFileStructureEGdeck();
            DeckOfAttributeCards saved = new DeckOfAttributeCards();
            // 46 WHIPs followed by THE_GRAIL make 47 cards, so the last card sits at index 46, and
            // the read checks the order at both ends.
            for (int i = 0; i < 46; i++)
            {
                saved.AddAttributeCard(AttributeCard.WHIP);
            }
            saved.AddAttributeCard(AttributeCard.THE_GRAIL);
            xml.SaveDeckOfAttributeCards(saved);

            DeckOfAttributeCards read = new DeckOfAttributeCards();
            xml.ReadNodeValues(ref read);

            Assert.Equal(47, read.GetNumberOfAttributeCardsInDeck());
            Assert.Equal(AttributeCard.WHIP, read.GetAttributeCard(0));
            Assert.Equal(AttributeCard.THE_GRAIL, read.GetAttributeCard(46));
        }
    }
}
