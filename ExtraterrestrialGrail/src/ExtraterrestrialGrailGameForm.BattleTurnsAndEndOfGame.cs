//Extraterrestrial Grail game in C#

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.Resources;

namespace ExtraterrestrialGrail
{
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        #region Class Methods and Operators

        /// <summary>
        /// This method alternates the colors of the visible move selection buttons between black and white.
        /// </summary>
        private void AlternateMoveButtonColors()
        {
            Button[] moveButtons =
            {
                btnSelectMove1, btnSelectMove2, btnSelectMove3, btnSelectMove4,
                btnSelectMove5, btnSelectMove6, btnSelectMove7, btnSelectMove8,
                btnSelectMove9, btnSelectMove10, btnSelectMove11, btnSelectMove12,
                btnSelectMove13, btnSelectMove14, btnSelectMove15, btnSelectMove16,
                btnSelectMove17, btnSelectMove18, btnSelectMove19, btnSelectMove20,
                btnSelectMove21, btnSelectMove22, btnSelectMove23, btnSelectMove24,
                btnSelectMove25, btnSelectMove26, btnSelectMove27, btnSelectMove28,
                btnSelectMove29, btnSelectMove30, btnSelectMove31, btnSelectMove32,
                btnSelectMove33, btnSelectMove34, btnSelectMove35, btnSelectMove36,
                btnSelectMove37, btnSelectMove38, btnSelectMove39, btnSelectMove40,
                btnSelectMove41, btnSelectMove42, btnSelectMove43, btnSelectMove44,
                btnSelectMove45, btnSelectMove46, btnSelectMove47, btnSelectMove48,
                btnSelectMove49, btnSelectMove50, btnSelectMove51, btnSelectMove52,
                btnSelectMove53, btnSelectMove54, btnSelectMove55, btnSelectMove56,
                btnSelectMove57, btnSelectMove58, btnSelectMove59, btnSelectMove60,
                btnSelectMove61, btnSelectMove62, btnSelectMove63, btnSelectMove64
            };

            Color newColor = alternate_colors_button_select_move_switch_color ? Color.White : Color.Black;

            foreach (Button moveButton in moveButtons)
            {
                if (moveButton.Visible)
                {
                    moveButton.BackColor = newColor;
                }
            }

            alternate_colors_button_select_move_switch_color = !alternate_colors_button_select_move_switch_color;
        }

        /// <summary>
        /// This method flickers the yellow battle bars of the player whose battle turn it is.
        /// </summary>
        private void FlickerYellowBattleBarsForCurrentTurnPlayer()
        {
            if (!in_battle)
            {
                return;
            }

            if (flicker_yellow_battle_bars_current_turn)
            {
                flicker_yellow_battle_bars_current_turn = false;

                Panel[] battlePanels =
                {
                    pnlInBattle1, pnlInBattle2, pnlInBattle3, pnlInBattle4,
                    pnlInBattle5, pnlInBattle6, pnlInBattle7, pnlInBattle8
                };

                foreach (Panel battlePanel in battlePanels)
                {
                    if (battlePanel.BackColor == Color.Yellow)
                    {
                        battlePanel.Visible = !battlePanel.Visible;
                    }
                }
            }
            else
            {
                flicker_yellow_battle_bars_current_turn = true;
            }
        }

        /// <summary>
        /// This method flickers the yellow bar of the player whose turn it is outside of battle.
        /// </summary>
        private void FlickerYellowBarForCurrentTurnPlayer()
        {
            if (in_battle)
            {
                return;
            }

            if (flicker_yellow_bar_current_turn)
            {
                flicker_yellow_bar_current_turn = false;
                pnlCurrentTurn.Visible = !pnlCurrentTurn.Visible;
            }
            else
            {
                flicker_yellow_bar_current_turn = true;
            }
        }

        /// <summary>
        /// This method ends the game and announces the winner, if there is one.
        /// </summary>
        private void EndOfGame()
        {
            // Stopping the game timer and the music comes first, so the end sequence below runs
            // with the game frozen.
            game_timer.Stop();
            game_sound.StopMusic();

            // An open envelope form is hidden so it does not stay over the final result.
            if (open_envelope_form.Visible)
            {
                HideEnvelope();
            }

            // Pause, envelope and the other game buttons are disabled here; the only control
            // offered afterwards is the New Game button shown at the end.
            btnPause.Enabled = false;
            btnOpenEnvelope.Enabled = false;
            DisableButtons();

            int winnerIndex = -1;
            // The loop runs over the original number of players, so token slots of players no
            // longer in play are still checked for the Grail.
            int numberOfPlayers = game_board.GetOriginalNumberOfPlayers();
            bool hasGrail = false;
            Player winner = Player.NOBODY;

            // The loop does not stop at the first match, so if more than one token held the Grail
            // the last one found would be taken as the winner.
            for (int i = 0; i < numberOfPlayers; i++)
            {
                hasGrail = game_board.GetCharacterToken()[i].ContainsAttributeCard(AttributeCard.THE_GRAIL);

                if (hasGrail)
                {
                    winner = GetPlayerNumber(i);
                }
            }

            // The starting value of -1 is overwritten here, so the no-winner branch below is taken
            // only when GetCharacterIndex yields -1 for the winner found, including the case where
            // no token held the Grail and the winner is still Player.NOBODY.
            winnerIndex = game_board.GetCharacterIndex(winner);

            SendTextToStatusBox("The game of Extraterrestrial Grail has been completed.");

            if (winnerIndex != -1)
            {
                SendTextToStatusBox(game_board.GetCharacterToken()[winnerIndex].GetAlienName() + " is the winner!");
                game_sound.PlaySoundEffect("EGEndOfGameWinner.wav");

                Alien winningAlien = game_board.GetCharacterToken()[winnerIndex].GetAlienType();
                EndOfGameCharacterCelebration(winningAlien);

                // Only a win by the human player one earns points: the minutes left on the game
                // clock times five, e.g. 7 minutes left gives 35 points. The win streak is set one
                // above the previous stored streak.
                if (winner == Player.PLAYER_ONE)
                {
                    // Convert.ToInt32 reads the label text, so the label must hold a plain whole
                    // number here or this throws.
                    int minutesLeft = Convert.ToInt32(lblGameTimeLeftMinutes.Text);
                    UpdateGameHighScore(minutesLeft * 5);
                    high_score.SetNumberOfGamesWonInARow(previous_number_of_games_won_in_a_row + 1);
                }
            }
            else
            {
                SendTextToStatusBox("CRKRKRKKKKKK...BOOOOOOOOOOM. All of the planets blow up in a blinding flash of light. The entire universe is destroyed and all alien life forms are lost. [Fade to black...]");
                game_sound.PlaySoundEffect("EGGameOver.wav");
            }

            // The score is shown and saved in both outcomes, win or no winner, before the New Game
            // button appears.
            EndOfGameHighScore();
            btnNewGame.Show();
        }

        /// <summary>
        /// This method shows the game score and saves the best game high score.
        /// </summary>
        private void EndOfGameHighScore()
        {
            SendTextToStatusBox("Your game score for this game is " + high_score.GetGameHighScore().ToString() + " points.");

            // The best score is replaced only when this game's score is strictly greater; an equal
            // score leaves it as it was.
            int gameHighScore = high_score.GetGameHighScore();

            if (high_score.GetGameHighScore() > high_score.GetBestGameHighScore())
            {
                high_score.SetBestGameHighScore(gameHighScore);
            }

            // The XML file is rewritten on every game end with the best score and the current win
            // streak, even when neither changed.
            eg_xml_interface_high_score.UpdateBestGameHighScoreXmlFile(high_score.GetBestGameHighScore(), high_score.GetNumberOfGamesWonInARow());
        }

        /// <summary>
        /// This method is for the end of the game where the winner is displayed.
        /// </summary>
        /// <param name="alien">The winning alien.</param>
        private void EndOfGameCharacterCelebration(Alien alien)
        {
            // Each of the eight aliens gets its own closing line; any other value prints nothing.
            switch (alien)
            {
                case Alien.ANDONT:
                    SendTextToStatusBox("Andont happily scurries off into the sunset with the Grail in hand.");
                    break;
                case Alien.CRATIC:
                    SendTextToStatusBox("Cratic mysteriously disappears with the Grail, never to be seen again.");
                    break;
                case Alien.FUNGEN:
                    SendTextToStatusBox("Fungen consumes the Grail in its stomach before going home to share the good news with everyone.");
                    break;
                case Alien.GAUP:
                    SendTextToStatusBox("Gaup does a touchdown dance with the Grail in his hand celebrating his victory.");
                    break;
                case Alien.KRLB:
                    SendTextToStatusBox("Krlb wags his tail over the excitement of holding the Grail without having to share with anyone else.");
                    break;
                case Alien.LONYA:
                    SendTextToStatusBox("Lonya waves all their arms, tossing the Grail from arm to arm.");
                    break;
                case Alien.NEDUT:
                    SendTextToStatusBox("Nedut raises his arms over his head with the Grail in his hand.");
                    break;
                case Alien.YULMA:
                    SendTextToStatusBox("Yulma does the jitterbug in celebration of obtaining the Grail.");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This method ends the current battle turn and passes it to the next combatant.
        /// </summary>
        private void EndBattleTurn()
        {
            // With no battle turn holder there is no battle to continue; on the human's turn the
            // board is checked for combatants, and the method returns before the turn timer or the
            // computer delay is reset.
            if (current_battle_turn_player == Player.NOBODY)
            {
                if (current_turn_player == Player.PLAYER_ONE)
                {
                    CheckForBattleCombatants(current_turn_player);
                }

                return;
            }

            // The turn clock restarts at the configured battle turn time for whoever acts next,
            // including a player who keeps the turn through a stun.
            lblTurnTimeLeftSeconds.Text = Convert.ToString(game_options.GetBattleTurnTime());

            // Normal case: the turn passes on. The recently-stunned flag is cleared so a stun card
            // can be chosen again in a later turn.
            if (!stunned_defender)
            {
                defender_was_recently_stunned = false;
                int previousIndex = -1;

                // The queue is rotated only with more than one combatant. With one, the current
                // player keeps the turn and previousIndex stays -1, so no bars are switched off.
                if (battle_turn_queue.Count > 1)
                {
                    previousIndex = game_board.GetCharacterIndex(current_battle_turn_player);
                    // The front entry becomes the turn holder and goes to the back; e.g. current A
                    // with queue [B, A]: B is dequeued and re-enqueued, giving current B and queue
                    // [A, B], so the queue front again names the opponent read by
                    // ComputerBattleTurnUseThisCard.
                    current_battle_turn_player = battle_turn_queue.Dequeue();
                    battle_turn_queue.Enqueue(current_battle_turn_player);
                }

                int currentIndex = game_board.GetCharacterIndex(current_battle_turn_player);
                SendTextToStatusBox(game_board.GetCharacterToken()[currentIndex].GetAlienName() + " starts their battle turn!");
                // The new holder's bars turn yellow and the previous holder's turn dark magenta,
                // so only the new holder's bars are flickered.
                SetupInBattleIndicator(currentIndex, true);

                if (previousIndex != -1)
                {
                    SetupInBattleIndicator(previousIndex, false);
                }
            }
            else
            {
                // Stunned defender: the queue is not rotated, so the same player acts again. The
                // stun flag is used up and defender_was_recently_stunned is set, which stops the
                // computer from choosing a stun card on this extra turn.
                stunned_defender = false;
                defender_was_recently_stunned = true;

                // The extra-turn message is shown only when the human is the one gaining the turn.
                if (current_battle_turn_player == Player.PLAYER_ONE)
                {
                    int currentIndex = game_board.GetCharacterIndex(current_battle_turn_player);
                    SendTextToStatusBox(game_board.GetCharacterToken()[currentIndex].GetAlienName() + " gains another battle turn because their enemy is stunned!");
                }
            }

            // The computer delay is reset on both the normal and the stunned path, so a computer
            // holder waits a full delay before acting.
            ResetComputerBattleTurnTimeDelay();
        }

        /// <summary>
        /// This method shows the two battle bars of a character's card slot: yellow when it is
        /// that character's battle turn, dark magenta otherwise.
        /// </summary>
        /// <param name="character_index">The token index of the character.</param>
        /// <param name="current_turn">True when the character holds the battle turn.</param>
        private void SetupInBattleIndicator(int character_index, bool current_turn)
        {
            // Only the yellow bars are flashed by FlickerYellowBattleBarsForCurrentTurnPlayer.
            Color barColor = current_turn ? Color.Yellow : Color.DarkMagenta;

            // Card slot n has the bars pnlInBattle(2n - 1) and pnlInBattle(2n).
            switch (game_board.GetCharacterToken()[character_index].GetLabelNumber())
            {
                // Label numbers 1 to 4 each own one pair of bars; any other number leaves every
                // bar as it was. Show() also makes bars visible again if a flicker left them
                // hidden.
                case 1:
                    pnlInBattle1.BackColor = barColor;
                    pnlInBattle2.BackColor = barColor;
                    pnlInBattle1.Show();
                    pnlInBattle2.Show();
                    break;
                case 2:
                    pnlInBattle3.BackColor = barColor;
                    pnlInBattle4.BackColor = barColor;
                    pnlInBattle3.Show();
                    pnlInBattle4.Show();
                    break;
                case 3:
                    pnlInBattle5.BackColor = barColor;
                    pnlInBattle6.BackColor = barColor;
                    pnlInBattle5.Show();
                    pnlInBattle6.Show();
                    break;
                case 4:
                    pnlInBattle7.BackColor = barColor;
                    pnlInBattle8.BackColor = barColor;
                    pnlInBattle7.Show();
                    pnlInBattle8.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This method lets a computer player take its battle turn.
        /// </summary>
        private void ComputerBattleTurn()
        {
            int characterIndex = game_board.GetCharacterIndex(current_battle_turn_player);
            // The hand is copied so that cards crossed off below do not leave the character's real
            // hand.
            List<AttributeCard> availableCards = new List<AttributeCard>();
            List<AttributeCard> attributeHand = game_board.GetCharacterToken()[characterIndex].GetAttributeHand();

            foreach (AttributeCard card in attributeHand)
            {
                availableCards.Add(card);
            }

            // An empty hand goes straight to the attack-or-run choice.
            if (availableCards.Count == 0)
            {
                ComputerBattleTurnNoCards();
                return;
            }

            while (availableCards.Count > 0)
            {
                // Cards are tried in random order without repeats: each pick is either used, which
                // ends the turn, or crossed off. Remove takes out one copy, so a duplicate card
                // gets its own try.
                int cardIndex = Randomizer.Next(0, availableCards.Count);
                AttributeCard selectedCard = availableCards[cardIndex];
                int usage = GetUsage(selectedCard);

                // Only cards whose usage is 0 or 2 are offered; the && stops the decision method
                // from running for any other usage.
                if ((usage == 0 || usage == 2) && ComputerBattleTurnUseThisCard(selectedCard))
                {
                    return;
                }

                availableCards.Remove(selectedCard);
            }

            // Reached when every card was declined, which falls back to the same choice as an
            // empty hand.
            ComputerBattleTurnNoCards();
        }

        /// <summary>
        /// This method lets a computer player without a usable card either attack or run.
        /// </summary>
        private void ComputerBattleTurnNoCards()
        {
            // Next(0, 2) yields 0 or 1, so attacking and running are equally likely.
            int choice = Randomizer.Next(0, 2);

            if (choice == 0)
            {
                NaturalAttack(current_battle_turn_player);
                return;
            }

            RunFromBattle(current_battle_turn_player);
        }

        /// <summary>
        /// This method decides whether a computer player uses the given card in battle.
        /// </summary>
        /// <param name="card">The card to consider.</param>
        /// <returns>True if the card was used.</returns>
        private bool ComputerBattleTurnUseThisCard(AttributeCard card)
        {
            int attackerIndex = game_board.GetCharacterIndex(current_battle_turn_player);
            int attackerLifePoints = game_board.GetCharacterToken()[attackerIndex].GetLifePoints();
            // The defender is the player at the front of the battle queue, which after the
            // rotation in EndBattleTurn is the next combatant in line.
            Player defender = battle_turn_queue.Peek();
            int defenderIndex = game_board.GetCharacterIndex(defender);
            int defenderHandCount = game_board.GetCharacterToken()[defenderIndex].GetAttributeHandCount();

            // The rules are checked in order and the first match plays the card. At 2 life points
            // or fewer, the food cards and the hyperspace portal device come first, then the fifth
            // dimensional portal device if nobody has used one yet.
            if (attackerLifePoints <= 2)
            {
                if (card == AttributeCard.SUPER_FOOD || card == AttributeCard.FOOD || card == AttributeCard.HYPERSPACE_PORTAL_DEVICE)
                {
                    UseAttributeCard(card);
                    return true;
                }

                if (card == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE && player_who_used_fifth_dimensional_portal_device == Player.NOBODY)
                {
                    UseAttributeCard(card);
                    return true;
                }
            }

            // Any of these six cards is always played when it is drawn, whatever the life points.
            if (card == AttributeCard.BOMB || card == AttributeCard.GRENADE || card == AttributeCard.LASER_RIFLE ||
                card == AttributeCard.MISSILE || card == AttributeCard.RAY_GUN || card == AttributeCard.WHIP)
            {
                UseAttributeCard(card);
                return true;
            }

            // The mug gloves and rope are played only while the attacker holds fewer than 6 cards
            // and the defender has at least one.
            if (game_board.GetCharacterToken()[attackerIndex].GetAttributeHandCount() < 6 && defenderHandCount > 0)
            {
                if (card == AttributeCard.MUG_GLOVES || card == AttributeCard.ROPE)
                {
                    UseAttributeCard(card);
                    return true;
                }
            }

            // Stun cards are played only if the defender is neither stunned now nor was stunned in
            // the turn just gone, so a defender cannot be kept stunned turn after turn by the
            // computer.
            if (!defender_was_recently_stunned && !stunned_defender)
            {
                if (card == AttributeCard.STUN_RAY_GUN || card == AttributeCard.NITROUS_OXIDE_CANISTER || card == AttributeCard.TIME_ALTERING_DEVICE)
                {
                    UseAttributeCard(card);
                    return true;
                }
            }

            // The decrypting headset is played only against a defender this computer player has
            // not yet checked for the Grail.
            if (!game_computer_ai[attackerIndex].GetDidICheckThisPlayerForTheGrail(defender) && card == AttributeCard.DECRYPTING_HEADSET)
            {
                UseAttributeCard(card);
                return true;
            }

            // False sends ComputerBattleTurn on to another card.
            return false;
        }

        /// <summary>
        /// This method pauses or resumes the game.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            // The timer's Enabled state decides the direction: running means pause, stopped means
            // resume.
            if (game_timer.Enabled)
            {
                game_timer.Stop();

                // Music is stopped only when it is switched on, and the music setting is kept, so
                // resuming can restart it.
                if (game_sound.GetPlayGameMusic())
                {
                    game_sound.StopMusic();
                }

                btnPause.Text = "UN-PAUSE";
                toolTip2.SetToolTip(btnPause, "Click to resume playing the game.");
                return;
            }

            game_timer.Start();

            if (game_sound.GetPlayGameMusic())
            {
                // SetGameMusic picks the battle or background track from in_battle, so resuming
                // restarts whichever fits the moment.
                SetGameMusic(true);
            }

            btnPause.Text = "PAUSE";
            toolTip2.SetToolTip(btnPause, "Click to pause the game.");
        }

        /// <summary>
        /// This method turns the sound effects on or off.
        /// </summary>
        /// <param name="b">True to play sound effects.</param>
        private void SetGameSound(bool b)
        {
            game_sound.SetPlaySoundEffects(b);
        }

        /// <summary>
        /// This method turns the game music on or off.
        /// </summary>
        /// <param name="b">True to play music.</param>
        private void SetGameMusic(bool b)
        {
            // Turning music off stops the current track and clears the setting, so a later resume
            // or pause leaves music alone.
            if (!b)
            {
                game_sound.StopMusic();
                game_sound.SetPlayGameMusic(false);
                return;
            }

            game_sound.SetPlayGameMusic(true);

            // The track started depends on in_battle: background music outside battle, battle
            // music inside.
            if (!in_battle)
            {
                game_sound.StartBackgroundMusic();
            }
            else
            {
                game_sound.StartBattleMusic();
            }
        }

        /// <summary>
        /// This method ends the player's turn or battle turn.
        /// </summary>
        private void btnEndTurn_Click(object sender, EventArgs e)
        {
            int characterIndex;

            // Outside battle only the human player one may end the turn; on a computer's turn the
            // click only prints a refusal.
            if (!in_battle)
            {
                if (current_turn_player == Player.PLAYER_ONE)
                {
                    EndTurn();
                    return;
                }

                characterIndex = game_board.GetCharacterIndex(current_turn_player);
                SendTextToStatusBox("You cannot end " + game_board.GetCharacterToken()[characterIndex].GetAlienName() + "'s turn.");
                return;
            }

            // In battle the same check applies to the battle turn holder rather than the player
            // whose board turn it is.
            if (current_battle_turn_player == Player.PLAYER_ONE)
            {
                EndBattleTurn();
                return;
            }

            characterIndex = game_board.GetCharacterIndex(current_battle_turn_player);
            SendTextToStatusBox("You cannot end " + game_board.GetCharacterToken()[characterIndex].GetAlienName() + "'s turn in battle.");
        }

        #endregion
    }
}
