using ExtraterrestrialGrail;
using Xunit;

namespace ExtraterrestrialGrail.Tests
{
    public class BoardMoveTests
    {
        [Fact]
        public void MovingToTheSquareStoodOnKeepsThePlayerThere()
        {
            Options options = new Options();
            options.SetNumberOfPlayers(2);
            Board board = new Board(options);
            board.SetCharacterLocation(Player.PLAYER_TWO, 10);

            board.SetCharacterLocation(Player.PLAYER_TWO, 10);

            Assert.Equal(10, board.GetCharacterLocation(Player.PLAYER_TWO));
            Assert.True(board.IsEnemyAlienHere(Player.PLAYER_TWO, 10));
            Assert.True(board.IsEnemyAlienHere(10));
        }
    }
}
