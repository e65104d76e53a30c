/*
 * Declares three of the card attribute types used on AttributeCard, each keeping its single
 * constructor argument in a readonly field, along with HighScore, which holds a running game
 * score, a best score and a consecutive-win count as plain counters. HighScore never compares the
 * two scores, so the best score changes only through SetBestGameHighScore, and no setter or
 * decrement checks its input, which allows negative values.
 */
using System;
using System.Xml.Serialization;

namespace ExtraterrestrialGrail
{
    public class AttributeCardPublicView : Attribute
    {
        public readonly bool public_view;

        public AttributeCardPublicView(bool p)
        {
            public_view = p;
        }
    }

    public class AttributeCardRollSuccess : Attribute
    {
        public readonly int roll_success;

        public AttributeCardRollSuccess(int r)
        {
            roll_success = r;
        }
    }

    public class AttributeCardReusable : Attribute
    {
        public readonly bool reusable;

        public AttributeCardReusable(bool r)
        {
            reusable = r;
        }
    }

    public class HighScore
    {
        private int game_high_score;
        private int best_game_high_score;
        private int number_of_games_won_in_a_row;

        /// <summary>
        /// Explicitly zeroes all three counters, matching the int defaults.
        /// </summary>
        public HighScore()
        {
            game_high_score = 0;
            best_game_high_score = 0;
            number_of_games_won_in_a_row = 0;
        }

        public int GetGameHighScore()
        {
            return game_high_score;
        }

        public void SetGameHighScore(int g_high_score)
        {
            game_high_score = g_high_score;
        }

        /// <summary>
        /// Accumulates rather than replaces: a score of 120 followed by AddGameHighScore(30) gives
        /// 150, and negative scores lower the total.
        /// </summary>
        public void AddGameHighScore(int score)
        {
            game_high_score += score;
        }

        public int GetBestGameHighScore()
        {
            return best_game_high_score;
        }

        public void SetBestGameHighScore(int best_g_high_score)
        {
            best_game_high_score = best_g_high_score;
        }

        public int GetNumberOfGamesWonInARow()
        {
            return number_of_games_won_in_a_row;
        }

        public void SetNumberOfGamesWonInARow(int num_of_games_won_in_a_row)
        {
            number_of_games_won_in_a_row = num_of_games_won_in_a_row;
        }

        public void IncrementNumberOfGamesWonInARow()
        {
            number_of_games_won_in_a_row++;
        }

        /// <summary>
        /// No floor at zero: decrementing a streak of 0 gives -1.
        /// </summary>
        public void DecrementNumberOfGamesWonInARow()
        {
            number_of_games_won_in_a_row--;
        }
    }
}
