/*
 * Places the four player token panels on a 64-square board drawn on the form, and runs the game
 * clock that drives turns. SetCharacterImageLocation maps a square number to pixel coordinates,
 * and OffsetImageLocation nudges the token when another alien's image already sits on that square.
 * StartGame has each computer player set goals, resets the win streak, picks the first player and
 * starts game_timer. From then on, game_timer_Tick does the per-second work, using the text of the
 * time labels as its stored clock. It hands control to ComputerTurn, ComputerBattleTurn, EndTurn,
 * EndBattleTurn or EndOfGame when a delay or countdown runs out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        /// <summary>
        /// Squares 0, 8, 16, 24, 32, 40, 48 and 56 are handled differently from the rest. On them
        /// each player gets a fixed slot in a 2x2 group: player one top-left, player two top-right,
        /// player three bottom-left, player four bottom-right. Every other square gives all four
        /// players one shared base point, then calls OffsetImageLocation with that same square
        /// number. A location outside 0 to 63 matches no case, so the panel keeps its current
        /// position.
        /// </summary>
        private void SetCharacterImageLocation(Player p, int location)
        {
            // Stays null unless p is one of the four players, since the switch below has no
            // default.
            Panel panel = null;
            switch (p)
            {
                case Player.PLAYER_ONE:
                    panel = pnlPlayer1TokenImage;
                    break;
                case Player.PLAYER_TWO:
                    panel = pnlPlayer2TokenImage;
                    break;
                case Player.PLAYER_THREE:
                    panel = pnlPlayer3TokenImage;
                    break;
                case Player.PLAYER_FOUR:
                    panel = pnlPlayer4TokenImage;
                    break;
            }

            // Location is a struct-valued property, so each case assigns a whole new Point rather
            // than changing X or Y in place.
            switch (location)
            {
                // Example: on square 0, player two lands at (515, 8), 43 pixels right of player
                // one at (472, 8). Player four lands at (515, 48), 40 pixels below player two. No
                // random offset is applied on these grouped squares.
                case 0:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(475, 48);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(515, 48);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(515, 8);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(472, 8);
                    }

                    break;
                // Square 1 starts at (562, 26). If OffsetImageLocation then picks direction 1, the
                // token ends at (558, 38).
                case 1:
                    panel.Location = new Point(562, 26);
                    OffsetImageLocation(ref panel, 1);
                    break;
                case 2:
                    panel.Location = new Point(588, 26);
                    OffsetImageLocation(ref panel, 2);
                    break;
                case 3:
                    panel.Location = new Point(615, 26);
                    OffsetImageLocation(ref panel, 3);
                    break;
                case 4:
                    panel.Location = new Point(642, 26);
                    OffsetImageLocation(ref panel, 4);
                    break;
                case 5:
                    panel.Location = new Point(672, 26);
                    OffsetImageLocation(ref panel, 5);
                    break;
                case 6:
                    panel.Location = new Point(704, 26);
                    OffsetImageLocation(ref panel, 6);
                    break;
                case 7:
                    panel.Location = new Point(726, 26);
                    OffsetImageLocation(ref panel, 7);
                    break;
                // Same 2x2 grouping as square 0, here placed around (770..812, 5..50).
                case 8:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(772, 50);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(812, 50);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(812, 5);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(770, 5);
                    }

                    break;
                case 9:
                    panel.Location = new Point(865, 26);
                    OffsetImageLocation(ref panel, 9);
                    break;
                case 10:
                    panel.Location = new Point(891, 33);
                    OffsetImageLocation(ref panel, 10);
                    break;
                case 11:
                    panel.Location = new Point(915, 48);
                    OffsetImageLocation(ref panel, 11);
                    break;
                case 12:
                    panel.Location = new Point(923, 83);
                    OffsetImageLocation(ref panel, 12);
                    break;
                case 13:
                    panel.Location = new Point(922, 108);
                    OffsetImageLocation(ref panel, 13);
                    break;
                case 14:
                    panel.Location = new Point(922, 139);
                    OffsetImageLocation(ref panel, 14);
                    break;
                case 15:
                    panel.Location = new Point(919, 168);
                    OffsetImageLocation(ref panel, 15);
                    break;
                case 16:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(898, 250);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(938, 250);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(938, 205);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(894, 205);
                    }

                    break;
                case 17:
                    panel.Location = new Point(914, 285);
                    OffsetImageLocation(ref panel, 17);
                    break;
                case 18:
                    panel.Location = new Point(914, 321);
                    OffsetImageLocation(ref panel, 18);
                    break;
                case 19:
                    panel.Location = new Point(914, 341);
                    OffsetImageLocation(ref panel, 19);
                    break;
                case 20:
                    panel.Location = new Point(908, 374);
                    OffsetImageLocation(ref panel, 20);
                    break;
                case 21:
                    panel.Location = new Point(891, 401);
                    OffsetImageLocation(ref panel, 21);
                    break;
                case 22:
                    panel.Location = new Point(865, 401);
                    OffsetImageLocation(ref panel, 22);
                    break;
                case 23:
                    panel.Location = new Point(839, 401);
                    OffsetImageLocation(ref panel, 23);
                    break;
                case 24:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(749, 424);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(789, 422);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(785, 379);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(745, 379);
                    }

                    break;
                case 25:
                    panel.Location = new Point(706, 405);
                    OffsetImageLocation(ref panel, 25);
                    break;
                case 26:
                    panel.Location = new Point(679, 405);
                    OffsetImageLocation(ref panel, 26);
                    break;
                case 27:
                    panel.Location = new Point(646, 405);
                    OffsetImageLocation(ref panel, 27);
                    break;
                case 28:
                    panel.Location = new Point(619, 405);
                    OffsetImageLocation(ref panel, 28);
                    break;
                case 29:
                    panel.Location = new Point(593, 405);
                    OffsetImageLocation(ref panel, 29);
                    break;
                case 30:
                    panel.Location = new Point(562, 405);
                    OffsetImageLocation(ref panel, 30);
                    break;
                case 31:
                    panel.Location = new Point(538, 405);
                    OffsetImageLocation(ref panel, 31);
                    break;
                case 32:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(443, 425);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(493, 425);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(493, 380);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(443, 380);
                    }

                    break;
                case 33:
                    panel.Location = new Point(407, 401);
                    OffsetImageLocation(ref panel, 33);
                    break;
                case 34:
                    panel.Location = new Point(379, 401);
                    OffsetImageLocation(ref panel, 34);
                    break;
                case 35:
                    panel.Location = new Point(351, 401);
                    OffsetImageLocation(ref panel, 35);
                    break;
                case 36:
                    panel.Location = new Point(320, 401);
                    OffsetImageLocation(ref panel, 36);
                    break;
                case 37:
                    panel.Location = new Point(290, 401);
                    OffsetImageLocation(ref panel, 37);
                    break;
                case 38:
                    panel.Location = new Point(264, 401);
                    OffsetImageLocation(ref panel, 38);
                    break;
                case 39:
                    panel.Location = new Point(234, 401);
                    OffsetImageLocation(ref panel, 39);
                    break;
                case 40:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(143, 427);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(193, 425);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(193, 380);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(143, 380);
                    }

                    break;
                case 41:
                    panel.Location = new Point(104, 405);
                    OffsetImageLocation(ref panel, 41);
                    break;
                case 42:
                    panel.Location = new Point(72, 410);
                    OffsetImageLocation(ref panel, 42);
                    break;
                case 43:
                    panel.Location = new Point(48, 385);
                    OffsetImageLocation(ref panel, 43);
                    break;
                case 44:
                    panel.Location = new Point(41, 359);
                    OffsetImageLocation(ref panel, 44);
                    break;
                case 45:
                    panel.Location = new Point(41, 331);
                    OffsetImageLocation(ref panel, 45);
                    break;
                case 46:
                    panel.Location = new Point(41, 300);
                    OffsetImageLocation(ref panel, 46);
                    break;
                case 47:
                    panel.Location = new Point(40, 274);
                    OffsetImageLocation(ref panel, 47);
                    break;
                case 48:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(13, 230);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(63, 230);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(63, 190);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(13, 187);
                    }

                    break;
                case 49:
                    panel.Location = new Point(38, 148);
                    OffsetImageLocation(ref panel, 49);
                    break;
                case 50:
                    panel.Location = new Point(41, 119);
                    OffsetImageLocation(ref panel, 50);
                    break;
                case 51:
                    panel.Location = new Point(41, 89);
                    OffsetImageLocation(ref panel, 51);
                    break;
                case 52:
                    panel.Location = new Point(55, 63);
                    OffsetImageLocation(ref panel, 52);
                    break;
                case 53:
                    panel.Location = new Point(64, 36);
                    OffsetImageLocation(ref panel, 53);
                    break;
                case 54:
                    panel.Location = new Point(94, 26);
                    OffsetImageLocation(ref panel, 54);
                    break;
                case 55:
                    panel.Location = new Point(126, 26);
                    OffsetImageLocation(ref panel, 55);
                    break;
                case 56:
                    if (p != Player.PLAYER_ONE)
                    {
                        if (p != Player.PLAYER_TWO)
                        {
                            if (p == Player.PLAYER_THREE)
                            {
                                panel.Location = new Point(165, 58);
                            }
                            else if (p == Player.PLAYER_FOUR)
                            {
                                panel.Location = new Point(215, 58);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(215, 8);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(159, 8);
                    }

                    break;
                case 57:
                    panel.Location = new Point(259, 27);
                    OffsetImageLocation(ref panel, 57);
                    break;
                case 58:
                    panel.Location = new Point(287, 26);
                    OffsetImageLocation(ref panel, 58);
                    break;
                case 59:
                    panel.Location = new Point(316, 26);
                    OffsetImageLocation(ref panel, 59);
                    break;
                case 60:
                    panel.Location = new Point(343, 26);
                    OffsetImageLocation(ref panel, 60);
                    break;
                case 61:
                    panel.Location = new Point(371, 26);
                    OffsetImageLocation(ref panel, 61);
                    break;
                case 62:
                    panel.Location = new Point(402, 26);
                    OffsetImageLocation(ref panel, 62);
                    break;
                case 63:
                    panel.Location = new Point(432, 26);
                    OffsetImageLocation(ref panel, 63);
                    break;
            }
        }

        /// <summary>
        /// Moves the panel only when the board reports an enemy alien image on this square. The
        /// check uses current_turn_player, not the player whose panel is passed in. Otherwise the
        /// base point set by the caller is left unchanged, so tokens on an empty square sit exactly
        /// on it.
        /// </summary>
        private void OffsetImageLocation(ref Panel panel, int position)
        {
            if (this.game_board.IsImageOfEnemyAlienHere(position, current_turn_player))
            {
                // Random.Next excludes its upper bound, so direction is 0, 1, 2 or 3, each mapping
                // to one diagonal shift.
                int direction = Randomizer.Next(0, 4);
                // Shifts by direction: 0 gives (+4, +12), 1 gives (-4, +12), 2 gives (+4, -12) and
                // 3 gives (-4, -12). Example: a base of (865, 26) with direction 2 becomes (869,
                // 14).
                if (direction != 0)
                {
                    if (direction != 1)
                    {
                        if (direction != 2)
                        {
                            if (direction == 3)
                            {
                                panel.Location = new Point(panel.Location.X - 4, panel.Location.Y - 12);
                            }
                        }
                        else
                        {
                            panel.Location = new Point(panel.Location.X + 4, panel.Location.Y - 12);
                        }
                    }
                    else
                    {
                        panel.Location = new Point(panel.Location.X - 4, panel.Location.Y + 12);
                    }
                }
                else
                {
                    panel.Location = new Point(panel.Location.X + 4, panel.Location.Y + 12);
                }
            }
        }
        /// <summary>
        /// Must run before game_timer starts ticking, because the tick reads current_turn_player
        /// and the AI goals set here.
        /// </summary>
        private void StartGame()
        {
            // Starts at 1, so index 0 gets no computer goals. That index is the one driven by the
            // user's buttons elsewhere in this file.
            for (int i = 1; i < this.game_board.GetNumberOfPlayers(); i++)
            {
                this.game_computer_ai[i].HaveTheComputerSetGoals(i, ref game_board);
            }

            // Keeps the old streak in a field before clearing it, so the value is not lost once
            // the zero is written out.
            this.previous_number_of_games_won_in_a_row = this.high_score.GetNumberOfGamesWonInARow();
            // The zeroed streak is saved to the high-score XML file at once. If the game is left
            // before it ends, the stored streak stays 0.
            this.high_score.SetNumberOfGamesWonInARow(0);
            this.eg_xml_interface_high_score.UpdateBestGameHighScoreXmlFile(this.high_score.GetBestGameHighScore(), this.high_score.GetNumberOfGamesWonInARow());
            this.current_battle_turn_player = Player.NOBODY;
            // NextTurn decides who moves first. The character index for that player is then looked
            // up for the turn text and the user setup.
            this.current_turn_player = this.game_board.NextTurn();
            int character_index = this.game_board.GetCharacterIndex(this.current_turn_player);
            SendTextToStatusBox("The game of Extraterrestrial Grail has begun!");
            NewTurnOutputText(character_index);
            game_timer.Start();
            // Only the user's turn needs button setup here; a computer first player is started
            // later by game_timer_Tick when its delay reaches zero.
            if (this.current_turn_player == Player.PLAYER_ONE)
            {
                EndTurnSetupUserPlayer(character_index);
            }
        }
        /// <summary>
        /// Application.Exit ends the whole application's message loop, not just this form, so
        /// closing the game window quits the program.
        /// </summary>
        private void ExtraterrestrialGrailGameForm_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// The work is split by tick parity. Token and bar flicker run on every tick. The clock,
        /// turn countdowns and computer actions run only on every second tick, selected by
        /// game_timer_half_second_interval_switch. The fields treat one tick as half a second, so
        /// the countdowns below move once per second.
        /// </summary>
        private void game_timer_Tick(object sender, EventArgs e)
        {
            // Only acts for game_timer, so a shared handler wired to another timer does nothing
            // here.
            if (sender == this.game_timer)
            {
                // While the New Game button is showing, the play buttons are disabled again on
                // every tick. The tick then carries on with the rest of its work.
                if (btnNewGame.Visible)
                {
                    btnPause.Enabled = false;
                    btnOpenEnvelope.Enabled = false;
                    DisableButtons();
                    DisableAttributeCardQuestionMarkButtons();
                }

                // Returning here freezes every countdown, flicker and computer delay while the
                // instruction window is open or has text waiting. The game clock therefore does
                // not run while instructions are shown.
                if (instruction_form.IsThereQueuedText() || instruction_form.Visible)
                {
                    return;
                }

                // Blinks player one's token by flipping its visibility on each tick while flicker
                // time remains.
                if (this.flicker_character_new_turn_seconds_length > 0.0)
                {
                    if (this.flicker_character_token_new_turn)
                    {
                        this.flicker_character_token_new_turn = false;
                        this.pnlPlayer1TokenImage.Visible = false;
                    }
                    else
                    {
                        this.flicker_character_token_new_turn = true;
                        this.pnlPlayer1TokenImage.Visible = true;
                    }

                    // Takes 0.5 off per tick. The exact comparison with 0.0 below only matches if
                    // the starting length is a multiple of 0.5. Example: 2.0 blinks for four ticks
                    // and then restores the token.
                    this.flicker_character_new_turn_seconds_length -= 0.5;
                    if (this.flicker_character_new_turn_seconds_length == 0.0)
                    {
                        this.pnlPlayer1TokenImage.Visible = true;
                        // Once the blink ends the token is shown again, unless the first character
                        // token has no life points left, in which case it stays hidden.
                        if (game_board.GetCharacterToken()[0].GetLifePoints() == 0)
                        {
                            this.pnlPlayer1TokenImage.Visible = false;
                        }
                    }
                }

                // Battle bars flicker on every tick. The current-turn bar flickers only after the
                // token blink has ended, and stays solid while the blink runs.
                FlickerYellowBattleBarsForCurrentTurnPlayer();
                if (flicker_character_new_turn_seconds_length <= 0.0)
                {
                    FlickerYellowBarForCurrentTurnPlayer();
                }
                else
                {
                    pnlCurrentTurn.Visible = true;
                }

                // Flips on each tick. Example: from false, tick one sets true and continues, and
                // tick two sets false and returns below. The code after this point therefore runs
                // on alternate ticks.
                if (!game_timer_half_second_interval_switch)
                {
                    game_timer_half_second_interval_switch = true;
                }
                else
                {
                    game_timer_half_second_interval_switch = false;
                }

                if (!game_timer_half_second_interval_switch)
                {
                    return;
                }

                // Move button colours alternate once per second, not once per tick, because this
                // sits after the parity return.
                if (alternate_colors_button_select_move)
                {
                    AlternateMoveButtonColors();
                }

                // The portal countdown stops at 0 and never goes negative.
                if (this.fifth_dimensional_time_left > 0)
                {
                    this.fifth_dimensional_time_left--;
                }

                // Fires when the counter has just dropped to 1, one second before it would reach
                // 0. Example: from 3, the next pass gives 2, then 1 triggers the comeback, then 0.
                // A counter set straight to 1 drops to 0 without triggering.
                if (this.fifth_dimensional_time_left == 1)
                {
                    TriggerFifthDimensionalComeback(this.player_who_used_fifth_dimensional_portal_device);
                }

                // The label texts are the only store of the clock, so any code that writes these
                // labels changes the remaining time directly.
                int game_minutes_left = Convert.ToInt32(lblGameTimeLeftMinutes.Text);
                int game_seconds_left = Convert.ToInt32(lblGameTimeLeftSeconds.Text);
                int turn_seconds_left = Convert.ToInt32(lblTurnTimeLeftSeconds.Text);
                // At 0:00 EndOfGame is called and the tick stops there, so no turn runs after the
                // end.
                if (game_minutes_left == 0 && game_seconds_left == 0)
                {
                    EndOfGame();
                    return;
                }
                else if (game_seconds_left == 0)
                {
                    // Borrows a minute when seconds run out. Example: 3:00 becomes 2:59; at 2:59
                    // the else branch gives 2:58.
                    game_minutes_left--;
                    game_seconds_left = 59;
                }
                else
                {
                    game_seconds_left--;
                }

                // Checked after the decrement, so the message shows on the pass that turns 5:01
                // into 5:00.
                if (game_minutes_left == 5 && game_seconds_left == 0)
                {
                    instruction_form.InstructionsNoGrailWithFiveMinutesLeft();
                }

                // Written back as plain numbers with no zero padding. For example, 7 seconds is
                // stored as "7", which Convert.ToInt32 reads back on the next pass.
                lblGameTimeLeftMinutes.Text = Convert.ToString(game_minutes_left);
                lblGameTimeLeftSeconds.Text = Convert.ToString(game_seconds_left);
                if (in_battle)
                {
                    // Battle turns and normal turns share lblTurnTimeLeftSeconds. Whichever mode
                    // is active owns its value.
                    int battle_turn_seconds_left = Convert.ToInt32(lblTurnTimeLeftSeconds.Text);
                    // Counts down each second whichever side's battle turn it is; only a computer
                    // player acts on it.
                    computer_battle_turn_time_delay_sec--;
                    // On the second the delay hits zero, the computer fights and the battle clock
                    // is not decremented.
                    if (this.computer_battle_turn_time_delay_sec == 0 && current_battle_turn_player != Player.PLAYER_ONE)
                    {
                        ComputerBattleTurn();
                        return;
                    }

                    // For a computer battle turn, a delay at or below the after-action value ends
                    // the turn this second. Example: with an after-action value of 2, a delay
                    // reading 2 forces the turn end. A reading of 0 never gets here, because it
                    // returns above.
                    if (this.computer_battle_turn_time_delay_sec <= this.computer_battle_turn_delay_after_action_sec && current_battle_turn_player != Player.PLAYER_ONE)
                    {
                        battle_turn_seconds_left = 0;
                    }

                    // EndBattleTurn resets the turn label itself, so it is not written here.
                    if (battle_turn_seconds_left == 0)
                    {
                        EndBattleTurn();
                        return;
                    }

                    // Reaches here only with a positive value, so the label never shows a negative
                    // battle time.
                    battle_turn_seconds_left--;
                    lblTurnTimeLeftSeconds.Text = Convert.ToString(battle_turn_seconds_left);
                    // The warning plays only for the user, when 5 seconds of battle turn remain.
                    if (current_battle_turn_player == Player.PLAYER_ONE && battle_turn_seconds_left == 5)
                    {
                        game_sound.PlaySoundEffect("EGTurnTimeAlmostUp.wav");
                    }
                }
                else
                {
                    // Same delay scheme as in battle, but using the normal turn counters.
                    this.computer_turn_time_delay_sec--;
                    // The character index for the computer player is looked up fresh each time,
                    // from current_turn_player.
                    if (this.computer_turn_time_delay_sec == 0 && current_turn_player != Player.PLAYER_ONE)
                    {
                        int character_index = this.game_board.GetCharacterIndex(this.current_turn_player);
                        ComputerTurn(character_index);
                        return;
                    }

                    // The turn ends early once the delay has fallen to or below
                    // computer_turn_delay_after_action_sec. Example: with an after-action value of
                    // 1, a delay reading of 1 ends a computer turn now instead of waiting out the
                    // full turn time.
                    if (this.computer_turn_time_delay_sec <= this.computer_turn_delay_after_action_sec && current_turn_player != Player.PLAYER_ONE)
                    {
                        turn_seconds_left = 0;
                    }

                    // Unlike a battle turn, the turn clock is reloaded here before EndTurn runs.
                    // The write below then puts the full turn time on the label, overriding
                    // anything EndTurn wrote to it.
                    if (turn_seconds_left == 0)
                    {
                        turn_seconds_left = this.turn_time_sec;
                        EndTurn();
                    }
                    else
                    {
                        turn_seconds_left--;
                    }

                    // Written after EndTurn, so on a turn change the label shows turn_time_sec for
                    // the next player.
                    lblTurnTimeLeftSeconds.Text = Convert.ToString(turn_seconds_left);
                    // The check happens after EndTurn may have run, so it compares against whoever
                    // is the current player at this point. The sound plays when 10 seconds of a
                    // user turn remain.
                    if (this.current_turn_player == Player.PLAYER_ONE && turn_seconds_left == 10)
                    {
                        game_sound.PlaySoundEffect("EGTurnTimeAlmostUp.wav");
                    }

                    // With only one player, holding THE_GRAIL ends the game. This is checked each
                    // second during normal turns, but not during battles.
                    if (this.game_board.GetNumberOfPlayers() == 1)
                    {
                        int character_index = this.game_board.GetCharacterIndex(this.current_turn_player);
                        if (this.game_board.GetCharacterToken()[character_index].ContainsAttributeCard(AttributeCard.THE_GRAIL))
                        {
                            EndOfGame();
                        }
                    }
                }
            }
        }
    }
}
