/*
 * Runs the board game's turn cycle on the form: rolling and choosing moves, searching planets for
 * cards, starting and ending battles, and passing the turn between players. Player one acts
 * through click handlers that show choices as buttons, while computer players reach the same
 * methods with their choices collected in a list and picked by their AI object. Form fields carry
 * state between calls: in_battle, battle_turn_queue and current_battle_turn_player for battles,
 * the per-turn flags such as already_moved_this_turn and the four already-battled flags, and the
 * fifth-dimension flags that span several turns. EndTurn runs its steps in a fixed order: close
 * out the outgoing player, advance with game_board.NextTurn, apply the virus to the outgoing
 * player, then set up the incoming one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
	public partial class ExtraterrestrialGrailGameForm : Form
	{
		#region Game Logic

		/// <summary>
		/// Starts a battle; no other method does. The attacker acts first, unless the defender is
		/// an Andont, who always goes first in a battle. battle_button_number is the card slot of
		/// the BATTLE button the user clicked, or -1 when a computer attacks; all BATTLE buttons
		/// are hidden either way.
		/// </summary>
		private void BattlePlayer(Player attacker, Player defender, int battle_button_number)
		{
			// Both indexes are looked up once and reused for the alien-type test and the messages;
			// the acting order is settled before any battle state is touched.
			int attacker_index = game_board.GetCharacterIndex(attacker);
			int defender_index = game_board.GetCharacterIndex(defender);
			Player first = attacker;
			Player second = defender;
			// Only the defender's type is tested, so an Andont attacker keeps its place as first.
			// Example: a Yulma attacking an Andont gives first = the Andont and second = the
			// Yulma.
			if (game_board.GetCharacterToken()[defender_index].GetAlienType() == Alien.ANDONT)
			{
				first = defender;
				second = attacker;
			}
			
			// in_battle stays set until EndBattle clears it; a failed run only passes the battle
			// turn and leaves it set.
			in_battle = true;
			// The one acting stands last in the queue and the other at its front, as each
			// EndBattleTurn rotation leaves them.
			battle_turn_queue.Enqueue(second);
			battle_turn_queue.Enqueue(first);
			// RunFromBattle compares the runner against this field, so only the first actor may
			// run until the battle turn passes.
			current_battle_turn_player = first;
			
			// EndBattle puts the turn clock back to the seconds kept here.
			pre_battle_turn_time_sec = Convert.ToInt32(lblTurnTimeLeftSeconds.Text);
			// From here the same label counts down the battle turn instead of the normal turn.
			lblTurnTimeLeftSeconds.Text = Convert.ToString(game_options.GetBattleTurnTime());
			ResetComputerBattleTurnTimeDelay();
			
			// Background music is stopped before battle music starts; EndBattle does the reverse.
			game_sound.StopMusic();
			game_sound.StartBattleMusic();
			
			// The in-battle panels are keyed by character index, with true passed for the one
			// acting first; EndBattle later hides all eight and resets their colour.
			SetupInBattleIndicator(game_board.GetCharacterIndex(first), true);
			SetupInBattleIndicator(game_board.GetCharacterIndex(second), false);
			
			// The move and search controls are swapped for battle controls only when the user is
			// one of the two fighters; a battle between two computers leaves the user's buttons as
			// they were.
			if (attacker == Player.PLAYER_ONE || defender == Player.PLAYER_ONE)
			{
				btnMove.Hide();
				btnOpenEnvelope.Hide();
				HideBattleButtons();
				btnNaturalAttack.Show();
				btnRunFromBattle.Show();
				// DisableButtons may have greyed these two, and no Close button turns them back on.
				btnNaturalAttack.Enabled = true;
				btnRunFromBattle.Enabled = true;
				// The instructions take the attacker's type then the defender's, whatever the
				// acting order.
				instruction_form.InstructionsBattle(game_board.GetCharacterToken()[attacker_index].GetAlienType(), game_board.GetCharacterToken()[defender_index].GetAlienType());
			}
			
			// The first message names the attacker first; the second names whoever acts first,
			// which differs when an Andont defends.
			SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " has started a battle with " + game_board.GetCharacterToken()[defender_index].GetAlienName() + "!");
			SendTextToStatusBox(game_board.GetCharacterToken()[game_board.GetCharacterIndex(first)].GetAlienName() + " starts their battle turn!");
		}

		/// <summary>
		/// Ends a battle for both sides. It drains battle_turn_queue and marks every player found
		/// there as having battled this turn, restores the user's move and search buttons if player
		/// one was in the battle, hides and recolours the eight in-battle panels, and puts the turn
		/// clock back to the seconds saved when the battle began.
		/// </summary>
		private void EndBattle()
        {
			game_sound.StopMusic();
			
			game_sound.StartBackgroundMusic();
			
			// in_battle and both stun flags are cleared together so the next battle starts without
			// a leftover stun.
			in_battle = false;
			stunned_defender = false;
			defender_was_recently_stunned = false;
			bool player_one_in_battle = false;
			Player last = Player.NOBODY;
			// The queue holds the two fighters, so both get their already-battled flag; NOBODY or
			// any other value found in it sets no flag.
			while (battle_turn_queue.Count > 0)
			{
				last = battle_turn_queue.Dequeue();
				if (last == Player.PLAYER_ONE)
				{
					player_one_has_already_battled_this_turn = true;
					player_one_in_battle = true;
				}
				else if (last == Player.PLAYER_TWO)
				{
					player_two_has_already_battled_this_turn = true;
				}
				else if (last == Player.PLAYER_THREE)
				{
					player_three_has_already_battled_this_turn = true;
				}
				else if (last == Player.PLAYER_FOUR)
				{
					player_four_has_already_battled_this_turn = true;
				}
			}
			
			// Only a battle that involved the user brings back Move and Open Envelope; the four
			// BATTLE buttons are re-enabled but left hidden until something shows them again.
			if (player_one_in_battle == true)
			{
				btnMove.Show();
				btnOpenEnvelope.Show();
				btnRunFromBattle.Hide();
				btnNaturalAttack.Hide();
				btnBattlePlayer1.Enabled = true;
				btnBattlePlayer2.Enabled = true;
				btnBattlePlayer3.Enabled = true;
				btnBattlePlayer4.Enabled = true;
				btnBattlePlayer1.Hide();
				btnBattlePlayer2.Hide();
				btnBattlePlayer3.Hide();
				btnBattlePlayer4.Hide();
			}
			
			pnlInBattle1.Hide();
			pnlInBattle2.Hide();
			pnlInBattle3.Hide();
			pnlInBattle4.Hide();
			pnlInBattle5.Hide();
			pnlInBattle6.Hide();
			pnlInBattle7.Hide();
			pnlInBattle8.Hide();
			
			// Each panel goes back to DarkMagenta whatever colour SetupInBattleIndicator gave it
			// during the battle.
			pnlInBattle1.BackColor = Color.DarkMagenta;
			pnlInBattle2.BackColor = Color.DarkMagenta;
			pnlInBattle3.BackColor = Color.DarkMagenta;
			pnlInBattle4.BackColor = Color.DarkMagenta;
			pnlInBattle5.BackColor = Color.DarkMagenta;
			pnlInBattle6.BackColor = Color.DarkMagenta;
			pnlInBattle7.BackColor = Color.DarkMagenta;
			pnlInBattle8.BackColor = Color.DarkMagenta;
			
			// With NOBODY here RunFromBattle refuses every runner until a new battle sets an
			// actor.
			current_battle_turn_player = Player.NOBODY;
			// Restores the seconds saved in BattlePlayer, so the turn resumes with the time it had
			// left and time spent in battle does not count against it.
			lblTurnTimeLeftSeconds.Text = Convert.ToString(pre_battle_turn_time_sec);
			
        }

		/// <summary>
		/// The runner gets away on a d6 roll of at least the Rocket Boots' roll value (4) with
		/// Rocket Boots in hand, or one more without them. Getting away ends the battle; a failed
		/// run ends the battle turn. Outside that player's battle turn it only posts a refusal.
		/// </summary>
		private void RunFromBattle(Player runner)
		{
			// The check keeps a click outside one's own battle turn from rolling at all.
			if (current_battle_turn_player == runner)
			{
				int runner_index = game_board.GetCharacterIndex(runner);
				string alien_name = game_board.GetCharacterToken()[runner_index].GetAlienName();
				// The base target sits one above the Rocket Boots value, and holding the card
				// lowers it to that value. Example: if GetRollSuccess gives 4, a runner without
				// boots needs 5 or 6 (2 chances in 6), with boots 4 to 6 (3 in 6).
				int roll_needed = GetRollSuccess(AttributeCard.ROCKET_BOOTS) + 1;
				if (game_board.GetCharacterToken()[runner_index].ContainsAttributeCard(AttributeCard.ROCKET_BOOTS))
				{
					roll_needed = GetRollSuccess(AttributeCard.ROCKET_BOOTS);
				}
				
				// Next(1, 7) yields 1 to 6, since its upper bound is exclusive.
				int roll = Randomizer.Next(1, 7);
				if (roll >= roll_needed)
				{
					SendTextToStatusBox(alien_name + " rolls a " + roll + " and runs away from the battle!");
					EndBattle();
				}
				else
				{
					SendTextToStatusBox(alien_name + " rolls a " + roll + " but fails to run away from the battle!");
					// A failed run passes the battle turn but keeps the battle going.
					EndBattleTurn();
				}
			}
			else
			{
				SendTextToStatusBox("You can run from a battle only during your turn.");
			}
		}

		/// <summary>
		/// The outgoing player is handed back through the ref argument before NextTurn moves
		/// current_turn_player, because the virus step must still act on the player whose turn
		/// ended.
		/// </summary>
		private void EndTurn()
		{
			Player previous_turn_player = Player.NOBODY;
			EndTurnBeforeNextTurn(ref previous_turn_player);
			// From here current_turn_player names the incoming player, which EndTurnAfterNextTurn
			// may advance once more.
			current_turn_player = game_board.NextTurn();
			EndTurnEboolianVirusUpdate(previous_turn_player);
			EndTurnAfterNextTurn();
			
		}

		/// <summary>
		/// Work on the outgoing player: hides move and battle buttons and any open envelope, clears
		/// every per-turn flag for all four players, records the previous position, carries out a
		/// pending forced return home from the fifth dimension, and grants the home-planet life
		/// point.
		/// </summary>
		private void EndTurnBeforeNextTurn(ref Player previous_turn_player)
		{
			int char_index = game_board.GetCharacterIndex(current_turn_player);
			SendTextToStatusBox(game_board.GetCharacterToken()[char_index].GetAlienName() + "'s turn is over.");
			HideAllMoveButtons();
			HideBattleButtons();
			if (open_envelope_form.Visible)
			{
				HideEnvelope();
			}
			already_moved_this_turn = false;
			used_decrypting_headset = false;
			used_laser_rifle = false;
			player_one_has_already_battled_this_turn = false;
			player_two_has_already_battled_this_turn = false;
			player_three_has_already_battled_this_turn = false;
			player_four_has_already_battled_this_turn = false;
			// The previous position is recorded before any forced return home, so it holds the
			// square the turn was played on, not the home planet.
			game_board.UpdatePreviousTurnPosition();
			previous_turn_player = current_turn_player;
			
			// EndTurnAfterNextTurn raises this flag when the comeback starts at the top of that
			// player's turn, so the trip home happens as that same turn ends. The flag is cleared
			// first, and the character is brought back before being placed.
			if (force_fifth_dimensional_comeback_to_home == true)
			{
				force_fifth_dimensional_comeback_to_home = false;
				BringCharacterBackFromTheFifthDimension(current_turn_player);
				int home_planet_loc = -1;

                // Each of the eight alien types maps to its home planet's square through its
                // Galaxy value.
                switch (game_board.GetCharacterToken()[char_index].GetAlienType())
                {
					case Alien.ANDONT:
						home_planet_loc = (int)Galaxy.TEON;
						break;
					case Alien.CRATIC:
						home_planet_loc = (int)Galaxy.FRXTLN;
						break;
					case Alien.FUNGEN:
						home_planet_loc = (int)Galaxy.OBRIDLENGILE;
						break;
					case Alien.GAUP:
						home_planet_loc = (int)Galaxy.ZAZAZBEE;
						break;
					case Alien.KRLB:
						home_planet_loc = (int)Galaxy.VRILB;
						break;
					case Alien.LONYA:
						home_planet_loc = (int)Galaxy.PHLAEIOUB;
						break;
					case Alien.NEDUT:
						home_planet_loc = (int)Galaxy.BLIENO;
						break;
					case Alien.YULMA:
						home_planet_loc = (int)Galaxy.TAVOOSH;
						break;
                }

				game_board.SetCharacterLocation(current_turn_player, home_planet_loc);
				SetCharacterImageLocation(current_turn_player, home_planet_loc);
			}
			
			// The location is read after any forced return, so an alien sent home this way is on
			// its home planet for this check.
			Galaxy planet = game_board.ConvertPositionToGalaxy(game_board.GetCharacterLocation(current_turn_player));
			
			bool is_this_my_home_planet = DetermineIfThisPlanetIsMyHomePlanet(char_index, planet);
			if (is_this_my_home_planet == true) 
			{
				GainLifePointFromEndingTurnOnHomePlanet(char_index);
			}
			
		}

		/// <summary>
		/// Applies the Eboolian Virus to the player whose turn just ended. An infected player loses
		/// one life point each time their turn ends; an uninfected one becomes infected by ending a
		/// turn on an infected planet, unless they are a Cratic or have swallowed the Immunity
		/// Pill. Example: ending turn A on an infected planet infects without loss, and the first
		/// point is lost when the next turn ends.
		/// </summary>
		private void EndTurnEboolianVirusUpdate(Player previous_turn_player)
		{
			int char_index = game_board.GetCharacterIndex(previous_turn_player);
			string alien_name = game_board.GetCharacterToken()[char_index].GetAlienName();
			bool life_points_went_to_zero = false;
			
			if (game_board.GetCharacterToken()[char_index].AmIInfectedWithEboolianVirus() == true)
			{
				SendTextToStatusBox(alien_name + " lost 1 life point from being infected with the Eboolian Virus.");
				// ModifyLifePoints' return value is taken as reached zero; the label is updated
				// before any removal.
				life_points_went_to_zero = game_board.GetCharacterToken()[char_index].ModifyLifePoints(-1);
				
				UpdateLifePointsLabel(char_index);
				
				if (life_points_went_to_zero == true)
				{
					// The removed player is the outgoing one; by now current_turn_player already
					// names the next player.
					RemovePlayerFromTheGame(previous_turn_player);
				}
			}
			else
			{
				Galaxy planet = game_board.ConvertPositionToGalaxy(game_board.GetCharacterLocation(previous_turn_player));
				
				if (game_board.IsThisPlanetInfected(planet) && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.CRATIC && game_board.GetCharacterToken()[char_index].HaveISwallowedImmunityPill() == false)
				{
					if (previous_turn_player == Player.PLAYER_ONE)
					{
						// Only player one gets the instruction window; every newly infected player
						// gets the status message.
						instruction_form.InstructionsEboolianVirus(game_board.GetCharacterToken()[char_index].GetAlienType(), planet);
					}
					SendTextToStatusBox(alien_name + " has been infected with the Eboolian Virus on planet " + planet + "!");
					game_board.GetCharacterToken()[char_index].SetInfectedWithEboolianVirus(true);
				}
			}
		}

		/// <summary>
		/// Prepares the incoming player. A player whose portal device has them in the fifth
		/// dimension is skipped with a message showing fifth_dimensional_time_left, then the turn
		/// text, turn clock and turn panel are set for whoever ends up current. It also starts a
		/// pending comeback, heals a holder of both pumps and, for the user, rescans for battles
		/// and plays the turn cues.
		/// </summary>
		private void EndTurnAfterNextTurn()
		{
			int char_index = game_board.GetCharacterIndex(current_turn_player);
			
			// The skip happens once; the player NextTurn returns here is not checked again.
			if (current_turn_player == player_who_used_fifth_dimensional_portal_device && used_fifth_dimensional_portal_device == true)
			{
				SendTextToStatusBox(game_board.GetCharacterToken()[char_index].GetAlienName() + " is biding their time in the 5th dimension... (seconds left: " + fifth_dimensional_time_left + " )");
				current_turn_player = game_board.NextTurn();
			}
			
			// char_index is looked up again because the skip may have changed current_turn_player.
			char_index = game_board.GetCharacterIndex(current_turn_player);
			NewTurnOutputText(char_index);
			// The clock label is reset to the full turn time from the options on every new turn.
			lblTurnTimeLeftSeconds.Text = Convert.ToString(game_options.GetTurnTime());
			UpdateCurrentTurnPanel(char_index);
			
			// Starting the comeback raises force_fifth_dimensional_comeback_to_home, so
			// EndTurnBeforeNextTurn finishes the return home as this turn ends.
			if (current_turn_player == player_who_used_fifth_dimensional_portal_device && trigger_fifth_dimensional_comeback == true)
			{
				trigger_fifth_dimensional_comeback = false;
				force_fifth_dimensional_comeback_to_home = true;
				// The user gets the move buttons to pick a location, with all six attribute-hand
				// buttons disabled; a computer picks its location at once and is brought back
				// immediately.
				if (current_turn_player == Player.PLAYER_ONE)
				{
					DisplayMoveButton(true);
					DisplayUserCharacterAttributeHand();
					btnAttributeHand1.Enabled = false;
					btnAttributeHand2.Enabled = false;
					btnAttributeHand3.Enabled = false;
					btnAttributeHand4.Enabled = false;
					btnAttributeHand5.Enabled = false;
					btnAttributeHand6.Enabled = false;
				}
				else
				{
					// For a computer the force flag stays set after this, so its turn still ends
					// with the move to its home planet.
					ComputerChoosesLocationAfterUsingPortal(current_turn_player);
					BringCharacterBackFromTheFifthDimension(current_turn_player);
				}
			}
			
			ResetComputerTurnTimeDelay();
			
			// Holding both the Freeze Pump and the Heat Pump heals one point at the start of each
			// turn, and only while below the original life points, so the heal never lifts them
			// above that value.
			if (game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.FREEZE_PUMP) && game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.HEAT_PUMP) && game_board.GetCharacterToken()[char_index].GetLifePoints() < game_board.GetCharacterToken()[char_index].GetOriginalLifePoints())
			{
				string alien_name = game_board.GetCharacterToken()[char_index].GetAlienName();
				SendTextToStatusBox(alien_name + "'s Freeze and Heat Pump together emit a healing energy and it gains 1 life point!");
				game_board.GetCharacterToken()[char_index].ModifyLifePoints(1);
				UpdateLifePointsLabel(char_index);
			}

            // The switch is on the character index: indexes 1 to 3 stop here, and every other
            // index rescans for battles on player one's behalf and runs the user's turn cues.
            switch (char_index)
            {
				case 1:
				case 2:
				case 3:
					break;
				default:
					CheckForBattleCombatants(Player.PLAYER_ONE);
					EndTurnSetupUserPlayer(char_index);
					break;
            }
		}

		/// <summary>
		/// Sound, instructions and a token flicker mark the start of the user's turn; the flicker
		/// flag and its seconds are read elsewhere to run the effect.
		/// </summary>
		private void EndTurnSetupUserPlayer(int c_index)
		{
			game_sound.PlaySoundEffect("EGItsYourTurn.wav");
			instruction_form.InstructionsStartingTurn(game_board.GetCharacterToken()[c_index].GetAlienType());
			flicker_character_token_new_turn = true;
			flicker_character_new_turn_seconds_length = FLICKER_CHARACTER_NEW_TURN_SECONDS;
		}

		/// <summary>
		/// Moves the current-turn marker over the character's label slot; slots 1 to 4 share a y of
		/// 186 and differ only in x, and any other slot number leaves the marker where it was.
		/// </summary>
		private void UpdateCurrentTurnPanel(int character_index)
		{
			int label_num = game_board.GetCharacterToken()[character_index].GetLabelNumber();
			switch (label_num)
			{
				case 1:
					pnlCurrentTurn.Location = new Point(229, 186);
					break;
				case 2:
					pnlCurrentTurn.Location = new Point(367, 186);
					break;
				case 3:
					pnlCurrentTurn.Location = new Point(500, 186);
					break;
				case 4:
					pnlCurrentTurn.Location = new Point(638, 186);
					break;
			}
		}
		#endregion
		#region Button Logic

		/// <summary>
		/// Player one may move once per turn: PlayerMove sets the flag and only
		/// EndTurnBeforeNextTurn clears it.
		/// </summary>
		void btnMove_Click(object sender, EventArgs e)
		{
			if (current_turn_player == Player.PLAYER_ONE)
			{
				if (already_moved_this_turn == false)
				{
					PlayerMove();
				}
				else
				{
					SendTextToStatusBox("You can move only once during your turn.");
				}
			}
			else
			{
				SendTextToStatusBox("You can move only during your turn.");
			}
		}

		void btnSelectMove1_Click(object sender, EventArgs e)
		{
			// The 64 handlers from here on each forward one fixed square, covering squares 0 to
			// 63, and add no checks of their own.
			SelectMove(0);
		}

		void btnSelectMove2_Click(object sender, EventArgs e)
		{
			SelectMove(1);
		}

		void btnSelectMove3_Click(object sender, EventArgs e)
		{
			SelectMove(2);
		}

		void btnSelectMove4_Click(object sender, EventArgs e)
		{
			SelectMove(3);
		}

		void btnSelectMove5_Click(object sender, EventArgs e)
		{
			SelectMove(4);
		}

		void btnSelectMove6_Click(object sender, EventArgs e)
		{
			SelectMove(5);
		}

		void btnSelectMove7_Click(object sender, EventArgs e)
		{
			SelectMove(6);
		}

		void btnSelectMove8_Click(object sender, EventArgs e)
		{
			SelectMove(7);
		}

		void btnSelectMove9_Click(object sender, EventArgs e)
		{
			SelectMove(8);
		}

		void btnSelectMove10_Click(object sender, EventArgs e)
		{
			SelectMove(9);
		}

		void btnSelectMove11_Click(object sender, EventArgs e)
		{
			SelectMove(10);
		}

		void btnSelectMove12_Click(object sender, EventArgs e)
		{
			SelectMove(11);
		}

		void btnSelectMove13_Click(object sender, EventArgs e)
		{
			SelectMove(12);
		}

		void btnSelectMove14_Click(object sender, EventArgs e)
		{
			SelectMove(13);
		}

		void btnSelectMove15_Click(object sender, EventArgs e)
		{
			SelectMove(14);
		}

		void btnSelectMove16_Click(object sender, EventArgs e)
		{
			SelectMove(15);
		}

		void btnSelectMove17_Click(object sender, EventArgs e)
		{
			SelectMove(16);
		}

		void btnSelectMove18_Click(object sender, EventArgs e)
		{
			SelectMove(17);
		}

		void btnSelectMove19_Click(object sender, EventArgs e)
		{
			SelectMove(18);
		}

		void btnSelectMove20_Click(object sender, EventArgs e)
		{
			SelectMove(19);
		}

		void btnSelectMove21_Click(object sender, EventArgs e)
		{
			SelectMove(20);
		}

		void btnSelectMove22_Click(object sender, EventArgs e)
		{
			SelectMove(21);
		}

		void btnSelectMove23_Click(object sender, EventArgs e)
		{
			SelectMove(22);
		}

		void btnSelectMove24_Click(object sender, EventArgs e)
		{
			SelectMove(23);
		}

		void btnSelectMove25_Click(object sender, EventArgs e)
		{
			SelectMove(24);
		}

		void btnSelectMove26_Click(object sender, EventArgs e)
		{
			SelectMove(25);
		}

		void btnSelectMove27_Click(object sender, EventArgs e)
		{
			SelectMove(26);
		}

		void btnSelectMove28_Click(object sender, EventArgs e)
		{
			SelectMove(27);
		}

		void btnSelectMove29_Click(object sender, EventArgs e)
		{
			SelectMove(28);
		}

		void btnSelectMove30_Click(object sender, EventArgs e)
		{
			SelectMove(29);
		}

		void btnSelectMove31_Click(object sender, EventArgs e)
		{
			SelectMove(30);
		}

		void btnSelectMove32_Click(object sender, EventArgs e)
		{
			SelectMove(31);
		}

		void btnSelectMove33_Click(object sender, EventArgs e)
		{
			SelectMove(32);
		}

		void btnSelectMove34_Click(object sender, EventArgs e)
		{
			SelectMove(33);
		}

		void btnSelectMove35_Click(object sender, EventArgs e)
		{
			SelectMove(34);
		}

		void btnSelectMove36_Click(object sender, EventArgs e)
		{
			SelectMove(35);
		}

		void btnSelectMove37_Click(object sender, EventArgs e)
		{
			SelectMove(36);
		}

		void btnSelectMove38_Click(object sender, EventArgs e)
		{
			SelectMove(37);
		}

		void btnSelectMove39_Click(object sender, EventArgs e)
		{
			SelectMove(38);
		}

		void btnSelectMove40_Click(object sender, EventArgs e)
		{
			SelectMove(39);
		}

		void btnSelectMove41_Click(object sender, EventArgs e)
		{
			SelectMove(40);
		}

		void btnSelectMove42_Click(object sender, EventArgs e)
		{
			SelectMove(41);
		}

		void btnSelectMove43_Click(object sender, EventArgs e)
		{
			SelectMove(42);
		}

		void btnSelectMove44_Click(object sender, EventArgs e)
		{
			SelectMove(43);
		}

		void btnSelectMove45_Click(object sender, EventArgs e)
		{
			SelectMove(44);
		}

		void btnSelectMove46_Click(object sender, EventArgs e)
		{
			SelectMove(45);
		}

		void btnSelectMove47_Click(object sender, EventArgs e)
		{
			SelectMove(46);
		}

		void btnSelectMove48_Click(object sender, EventArgs e)
		{
			SelectMove(47);
		}

		void btnSelectMove49_Click(object sender, EventArgs e)
		{
			SelectMove(48);
		}

		void btnSelectMove50_Click(object sender, EventArgs e)
		{
			SelectMove(49);
		}

		void btnSelectMove51_Click(object sender, EventArgs e)
		{
			SelectMove(50);
		}

		void btnSelectMove52_Click(object sender, EventArgs e)
		{
			SelectMove(51);
		}

		void btnSelectMove53_Click(object sender, EventArgs e)
		{
			SelectMove(52);
		}

		void btnSelectMove54_Click(object sender, EventArgs e)
		{
			SelectMove(53);
		}

		void btnSelectMove55_Click(object sender, EventArgs e)
		{
			SelectMove(54);
		}

		void btnSelectMove56_Click(object sender, EventArgs e)
		{
			SelectMove(55);
		}

		void btnSelectMove57_Click(object sender, EventArgs e)
		{
			SelectMove(56);
		}

		void btnSelectMove58_Click(object sender, EventArgs e)
		{
			SelectMove(57);
		}

		void btnSelectMove59_Click(object sender, EventArgs e)
		{
			SelectMove(58);
		}

		void btnSelectMove60_Click(object sender, EventArgs e)
		{
			SelectMove(59);
		}

		void btnSelectMove61_Click(object sender, EventArgs e)
		{
			SelectMove(60);
		}

		void btnSelectMove62_Click(object sender, EventArgs e)
		{
			SelectMove(61);
		}

		void btnSelectMove63_Click(object sender, EventArgs e)
		{
			SelectMove(62);
		}

		void btnSelectMove64_Click(object sender, EventArgs e)
		{
			SelectMove(63);
		}

		/// <summary>
		/// Lands player one on the square of the move button clicked (btnSelectMoveN is square
		/// N-1), the way PlayerMove lands a computer. The same buttons serve a roll, a hyperspace
		/// tunnel, the Hyperspace Portal Device and the return from the fifth dimension.
		/// </summary>
		private void SelectMove(int location)
		{
			// All move buttons are hidden first; landing on a hyperspace tunnel shows them again
			// for the follow-up choice.
			HideAllMoveButtons();
			// The token image moves before the board location is stored; both use the same square.
			SetCharacterImageLocation(Player.PLAYER_ONE, location);
			game_board.SetCharacterLocation(Player.PLAYER_ONE, location);

			// Landing after the return from the fifth dimension brings the user back here, which
			// negates the comeback to the home planet.
			if (force_fifth_dimensional_comeback_to_home == true)
			{
				BringCharacterBackFromTheFifthDimension(Player.PLAYER_ONE);
			}

			int char_index = game_board.GetCharacterIndex(Player.PLAYER_ONE);
			string alien_name = game_board.GetCharacterToken()[char_index].GetAlienName();
			// The galaxy type of the chosen square decides the follow-up: a tunnel reopens the
			// choice, and a nebula may pass the turn.
			Galaxy galaxy = game_board.ConvertPositionToGalaxy(location);
			// Landing on a hyperspace tunnel lets the user choose a new location on the same turn.
			if (galaxy == Galaxy.HYPERSPACE_TUNNEL)
			{
				SendTextToStatusBox(alien_name + " lands on a hyperspace tunnel!");
				game_sound.PlaySoundEffect("EGHyperspaceAndFifthDimension.wav");
				DisplayMoveButton(true);
				instruction_form.InstructionsHyperspacePortal();
			}

			bool turn_passed = false;
			// Instruction stars are the pink nebulas.
			if (galaxy == Galaxy.INSTRUCTION_STAR)
			{
				turn_passed = PinkNebulaFlyBy();
			}

			// A fly-by that passes the turn skips the surroundings and the battle check, which
			// belong to the user's turn.
			if (turn_passed == false)
			{
				// On a tunnel these checks also run in the same click, alongside the reopened move
				// buttons.
				AssessPlanetSurroundings();
				CheckForBattleCombatants(Player.PLAYER_ONE);
			}
		}

		void btnBattlePlayer1_Click(object sender, EventArgs e)
		{
			// The user is always the attacker from these buttons; GetPlayerNumber turns each
			// slot's character picture box into the defender's Player, and the slot number is
			// passed on.
			BattlePlayer(Player.PLAYER_ONE, GetPlayerNumber(ptxCharacterIndex1), 1);
		}

		void btnBattlePlayer2_Click(object sender, EventArgs e)
		{
			BattlePlayer(Player.PLAYER_ONE, GetPlayerNumber(ptxCharacterIndex2), 2);
		}

		void btnBattlePlayer3_Click(object sender, EventArgs e)
		{
			BattlePlayer(Player.PLAYER_ONE, GetPlayerNumber(ptxCharacterIndex3), 3);
		}

		void btnBattlePlayer4_Click(object sender, EventArgs e)
		{
			BattlePlayer(Player.PLAYER_ONE, GetPlayerNumber(ptxCharacterIndex4), 4);
		}

		void btnRunFromBattle_Click(object sender, EventArgs e)
		{
			RunFromBattle(Player.PLAYER_ONE);
		}

		void btnNewGame_Click(object sender, EventArgs e)
		{
			// Starts over the way the typed "new game" command does, back at the title window.
			Application.Restart();
		}

		/// <summary>
		/// Offers a square as a destination only when it is one of the eight planets: the user gets
		/// a move button, a computer gets the square added to its list. Other squares are ignored
		/// here; PlayerMove offers them only as the two end squares of a roll or as enemy-held
		/// squares.
		/// </summary>
		private void CheckForPlanet(int position, ref List<int> list_of_moves_for_computer)
		{
			Galaxy planet = game_board.ConvertPositionToGalaxy(position);

            switch (planet)
            {
				case Galaxy.FRXTLN:
				case Galaxy.ZAZAZBEE:
				case Galaxy.PHLAEIOUB:
				case Galaxy.TAVOOSH:
				case Galaxy.OBRIDLENGILE:
				case Galaxy.VRILB:
				case Galaxy.BLIENO:
				case Galaxy.TEON:
					if (current_turn_player == Player.PLAYER_ONE)
					{
						DisplayMoveButton(position);
					}
					else
					{
						list_of_moves_for_computer.Add(position);
					}
					break;
            }
		}
		
		/// <summary>
		/// Rolls and offers destinations for the current player, user or computer. The final roll
		/// is a d6 with +1 for Rocket Boots, -1 for a STUPID alien and +1 for a SMART one, so it
		/// ranges from 0 to 8. The squares exactly roll steps away in each direction are offered,
		/// plus every planet and enemy-held square between them and the start. For a computer the
		/// offers collect in a list, its AI picks one and the landing is handled here; the user's
		/// choice comes back through SelectMove.
		/// </summary>
		private void PlayerMove()
		{
            if (current_turn_player == Player.PLAYER_ONE)
            {
				instruction_form.InstructionsMove();
            }
			
			int roll = Randomizer.Next(1, 7);
			List<int> list_of_moves_for_computer = new List<int>();
			int char_index = game_board.GetCharacterIndex(current_turn_player);
			string alien_name = game_board.GetCharacterToken()[char_index].GetAlienName();
			// The hint is only for the user, whose destinations appear as buttons.
			string click_hint = "";
			if (current_turn_player == Player.PLAYER_ONE)
			{
				click_hint = " (click to choose your destination)";
			}
			SendTextToStatusBox(alien_name + " rolls a " + roll + click_hint + ".");

			bool rocket_boost = game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.ROCKET_BOOTS);
			if (rocket_boost == true)
			{
				roll++;
				SendTextToStatusBox(alien_name + " is wearing rocket boots and gets an extra boost (roll is now -> " + roll + " ).");
			}

            switch (game_board.GetCharacterToken()[char_index].GetIntLevel())
            {
				case Intelligence.STUPID:
					roll--;
					SendTextToStatusBox(alien_name + " is stupid and cannot move very far (roll is now -> " + roll + " ).");
					break;
				case Intelligence.SMART:
					roll++;
					SendTextToStatusBox(alien_name + " is smart and optimizes their speed (roll is now -> " + roll + " ).");
					break;
            }
			
			// A final roll of 0, a 1 rolled by a STUPID alien without boots, loses the move.
			if (roll > 0)
			{
				int char_loc = game_board.GetCharacterLocation(current_turn_player);
				
				// Example: from square 10 with a roll of 3, the end squares are 7 and 13, and the
				// loops then scan 8 and 9, then 12 and 11, stopping when they come back to 10.
				int dest = Board.WrapLocation(char_loc - roll);

				if (current_turn_player == Player.PLAYER_ONE)
				{
					DisplayMoveButton(dest);
				}
				else
				{
					list_of_moves_for_computer.Add(dest);
				}

				// The walk runs forward from one past the backward end square up to the start, and
				// each index goes through Board.WrapLocation so it can pass the ends of the board.
				// A square that is both a planet and enemy-held is offered twice, which adds it
				// twice to a computer's list.
				for (int i = Board.WrapLocation(char_loc - roll + 1); Board.WrapLocation(i) != char_loc; i = Board.WrapLocation(i), i = Board.WrapLocation(i + 1))
				{
					i = Board.WrapLocation(i);
					CheckForPlanet(i, ref list_of_moves_for_computer);
					if (game_board.IsImageOfEnemyAlienHere(i, current_turn_player) == true)
					{
						if (current_turn_player == Player.PLAYER_ONE)
						{
							DisplayMoveButton(i);
						}
						else
						{
							list_of_moves_for_computer.Add(i);
						}
					}
				}

				// The mirror walk runs backward from one short of the forward end square down to
				// the start.
				for (int i = Board.WrapLocation(char_loc + roll - 1); Board.WrapLocation(i) != char_loc; i = Board.WrapLocation(i), i = Board.WrapLocation(i - 1))
				{
					i = Board.WrapLocation(i);
					CheckForPlanet(i, ref list_of_moves_for_computer);
					if (game_board.IsImageOfEnemyAlienHere(i, current_turn_player) == true)
					{
						if (current_turn_player == Player.PLAYER_ONE)
						{
							DisplayMoveButton(i);
						}
						else
						{
							list_of_moves_for_computer.Add(i);
						}
					}
				}

				
				dest = Board.WrapLocation(char_loc + roll);
				
				if (current_turn_player == Player.PLAYER_ONE)
				{
					DisplayMoveButton(dest);
				}
				else
				{
					list_of_moves_for_computer.Add(dest);
				}
			}
			else
			{
				SendTextToStatusBox(alien_name + " cannot get their spaceship to move this turn (loss of move).");
			}

            // Only the user's once-per-turn flag is set here.
            if (current_turn_player == Player.PLAYER_ONE)
            {
				already_moved_this_turn = true;
            }

			// The user's path never adds to this list, so this block handles only a computer's
			// landing; after a roll of 0 the list is empty and the computer stays put.
			if (list_of_moves_for_computer.Count > 0)
			{
				int src = game_board.GetCharacterLocation(current_turn_player);
				int choice = -1;
				// Below 3 life points a computer heads toward its home planet, otherwise its AI
				// picks freely; both calls return an index into the list, not a square.
				if (game_board.GetCharacterToken()[char_index].GetLifePoints() < 3)
				{
					Galaxy home_planet = game_board.GetCharacterToken()[char_index].GetHomePlanet();
					choice = game_computer_ai[char_index].MoveTowardsHomePlanet(ref game_board, list_of_moves_for_computer, src, home_planet);
				}
				else
				{
					choice = game_computer_ai[char_index].DecideWhereToMove(ref game_board, list_of_moves_for_computer, src);
				}

				SetCharacterImageLocation(current_turn_player, list_of_moves_for_computer[choice]);
				game_board.SetCharacterLocation(current_turn_player, list_of_moves_for_computer[choice]);
				
				int landed_location = list_of_moves_for_computer[choice];

                // landed_location is the square landed on, read before any tunnel relocation. The
                // nebula check below therefore also sees the landing square.
                switch (landed_location)
                {
					case 14:
					case 36:
					case 54:
						SendTextToStatusBox(alien_name + " lands on a hyperspace tunnel!");
						game_sound.PlaySoundEffect("EGHyperspaceAndFifthDimension.wav");
						ComputerChoosesLocationAfterUsingPortal(current_turn_player);
						break;
                }

				bool turn_passed = false;
				switch (landed_location)
				{
					case 5:
					case 11:
					case 17:
					case 30:
					case 38:
					case 43:
					case 50:
					case 61:
						turn_passed = PinkNebulaFlyBy();
						break;
				}
                
				// A nebula fly-by that passes the turn skips the surroundings check for this move.
				if (turn_passed == false)
				{
					AssessPlanetSurroundings();
				}
			}
		}//end playermove

        #region Open Envelope Control Methods

        /// <summary>
        /// When the button reads SHOW PLANET the envelope form is raised and the search still runs
        /// for player one; OpenEnvelope then leaves out its searching message.
        /// </summary>
        void btnOpenEnvelope_Click(object sender, EventArgs e)
		{
            if (btnOpenEnvelope.Text == "SHOW PLANET")
                open_envelope_form.BringToFront();
			
			if (current_turn_player == Player.PLAYER_ONE)
			{
				OpenEnvelope();
			}
			else
			{
				SendTextToStatusBox("You can search a planet for cards only during your turn.");
			}
		}

		/// <summary>
		/// Searches the current player's planet. Outside simple mode, mountain planets need a Rope
		/// or a Yulma, Gaup or Nedut, and dark planets need a Flashlight, Mug Gloves, a Cratic or a
		/// Fungen; a failed check ends the search, and a computer records the planet as searched
		/// and resets its goals. A player who does not already control the planet first sets off
		/// any booby traps, Eboolian Virus and Nitrous Oxide Canister in its envelope. A searcher
		/// who survives and stays conscious takes control, and the envelope opens as a form for the
		/// user or through ComputerOpenEnvelope for a computer.
		/// </summary>
		private void OpenEnvelope()
		{
			int position = game_board.GetCharacterLocation(current_turn_player);
			Galaxy planet = game_board.ConvertPositionToGalaxy(position);
			int char_index = -1;
			string alien_name = "";
			switch (planet)
			{
				case Galaxy.BLIENO:
				case Galaxy.FRXTLN:
				case Galaxy.OBRIDLENGILE:
				case Galaxy.PHLAEIOUB:
				case Galaxy.TAVOOSH:
				case Galaxy.TEON:
				case Galaxy.VRILB:
				case Galaxy.ZAZAZBEE:
					if (current_turn_player == Player.PLAYER_ONE)
					{
						instruction_form.InstructionsSearchPlanet(false);
					}
					char_index = game_board.GetCharacterIndex(current_turn_player);
					alien_name = game_board.GetCharacterToken()[char_index].GetAlienName();
					// Simple mode skips both access checks.
					if (game_options.GetSimpleMode() == false)
					{
						if (planet == Galaxy.TAVOOSH || planet == Galaxy.ZAZAZBEE || planet == Galaxy.BLIENO)
						{
							if (!game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.ROPE) && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.YULMA && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.GAUP && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.NEDUT)
							{
								if (current_turn_player != Player.PLAYER_ONE)
								{
									game_computer_ai[char_index].SetDidICheckThisPlanetForTheGrail(planet, true);
									game_computer_ai[char_index].HaveTheComputerSetGoals(char_index, ref game_board);
								}
								SendTextToStatusBox(alien_name + " cannot climb the mountains of planet " + planet + ".");
								return;
							}
						}
						if (planet == Galaxy.OBRIDLENGILE || planet == Galaxy.FRXTLN)
						{
							if (!game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.FLASHLIGHT) && !game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.MUG_GLOVES) && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.CRATIC && game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.FUNGEN)
							{
								SendTextToStatusBox(alien_name + " cannot find anything in the darkness of " + planet + ".");
								if (current_turn_player != Player.PLAYER_ONE)
								{
									game_computer_ai[char_index].SetDidICheckThisPlanetForTheGrail(planet, true);
									game_computer_ai[char_index].HaveTheComputerSetGoals(char_index, ref game_board);
								}
								return;
							}
						}
					}

					Player alien_control_of_planet = Player.NOBODY;
                    switch (planet)
                    {
						case Galaxy.BLIENO:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfBLIENO();
							break;
						case Galaxy.FRXTLN:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfFRXTLN();
							break;
						case Galaxy.OBRIDLENGILE:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfOBRIDLENGILE();
							break;
						case Galaxy.PHLAEIOUB:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfPHLAEIOUB();
							break;
						case Galaxy.TAVOOSH:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfTAVOOSH();
							break;
						case Galaxy.TEON:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfTEON();
							break;
						case Galaxy.VRILB:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfVRILB();
							break;
						case Galaxy.ZAZAZBEE:
							alien_control_of_planet = game_board.WhichPlayerHasControlOfZAZAZBEE();
							break;
                    }
					if (btnOpenEnvelope.Text != "SHOW PLANET")
						SendTextToStatusBox(alien_name + " is searching for Attribute cards on planet " + planet + ".");
					
					// The player already in control skips every hazard, so searching one's own
					// planet again sets nothing off.
					if (current_turn_player != alien_control_of_planet)
					{
						bool already_lost_one_life_point = false;
						bool life_points_went_to_zero = false;
						// Every booby trap in the envelope fires and is removed one by one. With a
						// Body Suit each costs 1 point, without it 2; the suit is removed only
						// after the loop, so it shields against all traps in this envelope.
						// Example: two traps cost 2 points and the suit, or 4 points without one.
						while (game_board.ContainsPlanetEnvelopeCard(planet, AttributeCard.BOOBY_TRAP) == true)
						{
							if (current_turn_player == Player.PLAYER_ONE)
							{
								instruction_form.InstructionsBoobyTrap(game_board.GetCharacterToken()[char_index].GetAlienType());
							}
							game_sound.PlaySoundEffect("EGBoobyTrap.wav");
							game_board.RemovePlanetEnvelopeCard(planet, AttributeCard.BOOBY_TRAP);
							if (game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.BODY_SUIT) == true)
							{
								already_lost_one_life_point = true;
								SendTextToStatusBox("A booby trap has been sprung on " + alien_name + " on the planet " + planet + " (lose 1 life point)!");
								life_points_went_to_zero = game_board.GetCharacterToken()[char_index].ModifyLifePoints(-1);
								UpdateLifePointsLabel(char_index);
								if (life_points_went_to_zero == true)
								{
									// The envelope is hidden and the player removed before
									// returning, so control of the planet does not change.
									HideEnvelope();
									RemovePlayerFromTheGame(current_turn_player);
									return;
								}
							}
							else
							{
								SendTextToStatusBox("A booby trap has been sprung on " + alien_name + " on the planet " + planet + " (lose 2 life points)!");
								life_points_went_to_zero = game_board.GetCharacterToken()[char_index].ModifyLifePoints(-2);
								UpdateLifePointsLabel(char_index);
								if (life_points_went_to_zero == true)
								{
									HideEnvelope();
									RemovePlayerFromTheGame(current_turn_player);
									return;
								}
							}
						}
						
						if (already_lost_one_life_point == true)
						{
							game_board.GetCharacterToken()[char_index].RemoveAttributeCard(AttributeCard.BODY_SUIT);
							if (current_turn_player == Player.PLAYER_ONE)
							{
								DisplayUserCharacterAttributeHand();
							}
							SendTextToStatusBox(alien_name + "'s body suit has been shredded to pieces by the booby trap(s)!");
						}

						// The virus infects the planet even when the searcher is immune; its card
						// is removed whatever happens to the searcher.
						if (game_board.ContainsPlanetEnvelopeCard(planet, AttributeCard.EBOOLIAN_VIRUS) == true)
						{
							SendTextToStatusBox("The Eboolian Virus has been unleashed on planet " + planet + "!");
							game_sound.PlaySoundEffect("EGEboolianVirus.wav");
							game_board.InfectPlanetWithEboolianVirus(planet);
							UpdatePlanetToolTipToShowInfectedWithEboolianVirus(planet);
							if (game_board.GetCharacterToken()[char_index].GetAlienType() != Alien.CRATIC && game_board.GetCharacterToken()[char_index].HaveISwallowedImmunityPill() == false)
							{
								if (current_turn_player == Player.PLAYER_ONE)
								{
									instruction_form.InstructionsEboolianVirus(game_board.GetCharacterToken()[char_index].GetAlienType(), planet);
								}
								SendTextToStatusBox(alien_name + " has been infected with the Eboolian Virus on planet " + planet + "!");
								game_board.GetCharacterToken()[char_index].SetInfectedWithEboolianVirus(true);
							}
							game_board.RemovePlanetEnvelopeCard(planet, AttributeCard.EBOOLIAN_VIRUS);
						}

						// The canister card is removed before the mask check, so it fires once.
						if (game_board.ContainsPlanetEnvelopeCard(planet, AttributeCard.NITROUS_OXIDE_CANISTER) == true)
						{
							SendTextToStatusBox("A Nitrous Oxide Canister on planet " + planet + " has been released!");
							game_sound.PlaySoundEffect("EGNitrousOxideCanister.wav");
							game_board.RemovePlanetEnvelopeCard(planet, AttributeCard.NITROUS_OXIDE_CANISTER);
							if (game_board.GetCharacterToken()[char_index].ContainsAttributeCard(AttributeCard.GAS_MASK) == true)
							{
								SendTextToStatusBox(alien_name + " does not lose consciousness because of their gas mask!");
							}
							else
							{
								if (current_turn_player == Player.PLAYER_ONE)
								{
									instruction_form.InstructionsStunnedFromNitrous(game_board.GetCharacterToken()[char_index].GetAlienType());
								}
								SendTextToStatusBox(alien_name + " loses consciousness and loses their turn!");
								// Losing consciousness ends the turn at once; the return skips
								// taking control and opening the envelope.
								EndTurn();
								return;
							}
						}
					}

                    // Reaching here hands control of the planet to the searcher and updates the
                    // tooltip that names the controller.
                    switch (planet)
                    {
						case Galaxy.FRXTLN:
							game_board.SetControlOfFRXTLN(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.FRXTLN);
							break;
						case Galaxy.ZAZAZBEE:
							game_board.SetControlOfZAZAZBEE(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.ZAZAZBEE);
							break;
						case Galaxy.PHLAEIOUB:
							game_board.SetControlOfPHLAEIOUB(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.PHLAEIOUB);
							break;
						case Galaxy.TAVOOSH:
							game_board.SetControlOfTAVOOSH(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.TAVOOSH);
							break;
						case Galaxy.OBRIDLENGILE:
							game_board.SetControlOfOBRIDLENGILE(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.OBRIDLENGILE);
							break;
						case Galaxy.VRILB:
							game_board.SetControlOfVRILB(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.VRILB);
							break;
						case Galaxy.BLIENO:
							game_board.SetControlOfBLIENO(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.BLIENO);
							break;
						case Galaxy.TEON:
							game_board.SetControlOfTEON(current_turn_player);
							UpdatePlanetToolTipToShowAlienInControl(Galaxy.TEON);
							break;
                    }

					if (current_turn_player == Player.PLAYER_ONE)
					{
						ShowEnvelope(planet);
					}
					else
					{
						ComputerOpenEnvelope(current_turn_player, planet);
					}
					break;
				// Any square that is not one of the eight planets only gets a refusal message.
				default:
					SendTextToStatusBox("You can only search a planet for Attribute cards when you are on a planet.");
					break;
			}
		}

		/// <summary>
		/// Rewrites the planet's tooltip by replacing its not-infected sentence. If that sentence
		/// is already gone, Replace leaves the text as it was, so a second infection changes
		/// nothing.
		/// </summary>
		private void UpdatePlanetToolTipToShowInfectedWithEboolianVirus(Galaxy g)
		{
			string tip = "";
            switch (g)
            {
				case Galaxy.BLIENO:
					tip = toolTip1.GetToolTip(pnlToolTipBlieno);
					tip = tip.Replace("This planet is not infected by any viruses.", "Blieno is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipBlieno, tip);
					break;
				case Galaxy.FRXTLN:
					tip = toolTip1.GetToolTip(pnlToolTipFrxtln);
					tip = tip.Replace("This planet is not infected by any viruses.", "Frxtln is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipFrxtln, tip);
					break;
				case Galaxy.OBRIDLENGILE:
					tip = toolTip1.GetToolTip(pnlToolTipObridlengile);
					tip = tip.Replace("This planet is not infected by any viruses.", "Obridlengile is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipObridlengile, tip);
					break;
				case Galaxy.PHLAEIOUB:
					tip = toolTip1.GetToolTip(pnlToolTipPhlaeioub);
					tip = tip.Replace("This planet is not infected by any viruses.", "Phlaeioub is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipPhlaeioub, tip);
					break;
				case Galaxy.TAVOOSH:
					tip = toolTip1.GetToolTip(pnlToolTipTavoosh);
					tip = tip.Replace("This planet is not infected by any viruses.", "Tavoosh is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipTavoosh, tip);
					break;
				case Galaxy.TEON:
					tip = toolTip1.GetToolTip(pnlToolTipTeon);
					tip = tip.Replace("This planet is not infected by any viruses.", "Teon is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipTeon, tip);
					break;
				case Galaxy.VRILB:
					tip = toolTip1.GetToolTip(pnlToolTipVrilb);
					tip = tip.Replace("This planet is not infected by any viruses.", "Vrilb is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipVrilb, tip);
					break;
				case Galaxy.ZAZAZBEE:
					tip = toolTip1.GetToolTip(pnlToolTipZazabee);
					tip = tip.Replace("This planet is not infected by any viruses.", "Zazabee is infected with the Eboolian Virus!");
					toolTip1.SetToolTip(pnlToolTipZazabee, tip);
					break;
            }
		}
		#endregion

		#endregion
	}
}
