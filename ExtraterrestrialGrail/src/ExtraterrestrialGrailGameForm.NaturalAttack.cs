using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ExtraterrestrialGrail
{
	public partial class ExtraterrestrialGrailGameForm : Form
	{
		private void btnNaturalAttack_Click(object sender, EventArgs e)
		{
			NaturalAttack(Player.PLAYER_ONE);
		}
		/// <summary>
		/// Resolves one natural attack by the given player against the defender at the front of
		/// battle_turn_queue. A roll of 4 or more hits. Outside that player's battle turn it only
		/// posts a refusal.
		/// </summary>
		private void NaturalAttack(Player current)
		{
			// Is it the current user's battle turn?
			if (current_battle_turn_player == current)
			{
				// now get character that has used natural attack
				int attacker_index = game_board.GetCharacterIndex(current);
				Alien attacker_type = game_board.GetCharacterToken()[attacker_index].GetAlienType();
	
				// attack succesful?
				if (Randomizer.Next(1,7) >= 4)
				{
					// defender
					Player defender_player = battle_turn_queue.Peek();
					int defender_index = game_board.GetCharacterIndex(defender_player);
					string defender_name = game_board.GetCharacterToken()[defender_index].GetAlienName();
					
					// Sounds for action.
					switch (attacker_type)
					{
						case Alien.ANDONT:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " bites into the " + defender_name + "'s skin!");  
							game_sound.PlaySoundEffect("EG_Bites_Slimes_Spears.wav");
							break;
						case Alien.CRATIC:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " pummels " + defender_name + " with 6 fists!");
							game_sound.PlaySoundEffect("EG_Pummels_Throws_Wraps_Rams.wav");
							break;
						case Alien.FUNGEN:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " slimes " + defender_name + " with disolving acid!");
							game_sound.PlaySoundEffect("EG_Bites_Slimes_Spears.wav");
							break;
						case Alien.GAUP:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " throws " + defender_name + " to the ground!");                 
							game_sound.PlaySoundEffect("EG_Pummels_Throws_Wraps_Rams.wav");
							break;
						case Alien.KRLB:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " spears " + defender_name + " with his nose of blades!");
							game_sound.PlaySoundEffect("EG_Bites_Slimes_Spears.wav");
							break;
						case Alien.LONYA:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " wraps " + defender_name + " in her constricting tentacles!");
							game_sound.PlaySoundEffect("EG_Pummels_Throws_Wraps_Rams.wav");
							break;
						case Alien.NEDUT:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " rams into " + defender_name + "!");
							game_sound.PlaySoundEffect("EG_Pummels_Throws_Wraps_Rams.wav");
							break;
						case Alien.YULMA:
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " claws at " + defender_name + "!");
							game_sound.PlaySoundEffect("EG_Pummels_Throws_Wraps_Rams.wav");
							break;
					}

					// check to see if defender is stunned
					if (stunned_defender == true || defender_was_recently_stunned == true)
					{
						// ok, steal an attribute card, get hand and count, if < 6 steal a random card
						List<AttributeCard> attacker_hand = game_board.GetCharacterToken()[attacker_index].GetAttributeHand();
						// The steal happens before damage, so a stunned defender loses a card even
						// when this same hit kills it.
						int attacking_hand_count = attacker_hand.Count;

						List<AttributeCard> defender_hand = game_board.GetCharacterToken()[defender_index].GetAttributeHand();
						int defending_hand_count = defender_hand.Count;

						// An attacker already holding 6 cards steals nothing, so a steal never
						// takes a hand past 6. An empty defender hand is skipped as well.
						if (attacking_hand_count < 6 && defending_hand_count > 0)
						{
							// steal attribute card
							int random_card_index = Randomizer.Next(0, defending_hand_count);	
							AttributeCard random_card = defender_hand[random_card_index];
							defender_hand.RemoveAt(random_card_index);
							attacker_hand.Add(random_card);
							// now reassign card hand back to character
							game_board.GetCharacterToken()[attacker_index].SetAttributeHand(attacker_hand);
							game_board.GetCharacterToken()[defender_index].SetAttributeHand(defender_hand);
							
							// IF player one is attacker or defender, then let's redisplay that attribute hand
							if (current == Player.PLAYER_ONE || defender_player == Player.PLAYER_ONE)
							{
								// Only player one's hand is on screen, so a steal between two
								// computer players needs no redraw.
								DisplayUserCharacterAttributeHand();
							}

							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " has stolen a card from " + game_board.GetCharacterToken()[defender_index].GetAlienName() + " since they are stunned!");
							game_sound.PlaySoundEffect("EGMugGloves.wav");

						}
					}
					// determine amount of damage (for Krlb 2, other characters remove 1 point)
					if (game_board.GetCharacterToken()[attacker_index].GetAlienType() == Alien.KRLB)
					{
						// Krlb deals 2 and every other alien deals 1. A kill returns at once,
						// which skips EndBattleTurn and, for non-Krlb attackers, the Yulma stun
						// roll.
						if (NaturalAttackAssessDamage(defender_index,-2)){return;}
					}
					else
					{	
						if (NaturalAttackAssessDamage(defender_index,-1)){return;}
						
						// Yulma's stun me scenario
						int stun_roll = Randomizer.Next(0, 2);
						// Only a Yulma hit that did not kill can stun, with one chance in two from
						// the 0-or-1 roll.
						if (game_board.GetCharacterToken()[attacker_index].GetAlienType() == Alien.YULMA && stun_roll == 1)
						{
							// This flag makes the next hit on the stunned defender steal a card.
							stunned_defender =  true;
							SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + "'s natural attack has stunned " + game_board.GetCharacterToken()[defender_index].GetAlienName() + "!");
							// let's go back to the battle.
							if(current != Player.PLAYER_ONE)
							{
								// For a computer attacker the turn is handed on here, and control
								// still falls through to EndBattleTurn below.
								ComputerBattleTurn(); // complete turn and return to battle
							}
						}
					}
				}
				else
				{
					// A miss changes neither life points nor stun state.
					SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() + " tried to use their natural attack but missed!");
				}

				// if nothing special, complete turn and return to battle
				EndBattleTurn();
			}
			else // disallow
			{
				SendTextToStatusBox("You can use a natural attack in battle only during your turn.");
			}
		}
		/// <summary>
		/// damage is a negative change to life points. Returns true when life drops to zero or
		/// below, after that player has been removed from the game. Example: -2 on a character with
		/// 1 life leaves -1 and removes it.
		/// </summary>
		private bool NaturalAttackAssessDamage(int index, int damage)
		{
			bool dead = game_board.GetCharacterToken()[index].ModifyLifePoints(damage);
			// The sign is dropped only for the message, so -2 reads as "lost 2".
			damage = Math.Abs(damage);
			SendTextToStatusBox(game_board.GetCharacterToken()[index].GetAlienName() + " lost " + damage + " life points from the attack!");
			UpdateLifePointsLabel(index);
			if (dead)
			{
				RemovePlayerFromTheGame(GetPlayerNumber(index));
			}
			return dead;
		}
		/// <summary>
		/// Picks how long the computer waits before acting on a board turn and how long it idles
		/// after. Example: turn_time_sec 30 gives delay_bound 13, not halved. A pick of 10 gives 12, which is
		/// over 7, so the wait becomes 9.
		/// </summary>
		private void ResetComputerTurnTimeDelay()
		{
			// start with a minimum wait of 2 seconds
			int delay_sec = 2;
			// get time, subtract 4 from time, divide by 2
			int delay_bound = turn_time_sec - 4;
			delay_bound /= 2;
			// halve again for a very large turn_time_sec
			if (delay_bound > 21)
			{
				// Example: turn_time_sec 50 gives delay_bound 23, halved to 11.
				delay_bound /= 2;
			}
			delay_sec += Randomizer.Next(1,delay_bound);
			
			computer_turn_time_delay_sec = delay_sec;
			if (computer_turn_time_delay_sec > 7)
			{
				computer_turn_time_delay_sec -= 3;
				// This test runs after the 3 is taken off, so only starting values above 13 lose 8
				// in all. 14 becomes 6, while 13 stays at 10.
				if (computer_turn_time_delay_sec > 10)
				{
					computer_turn_time_delay_sec -= 5;
				}
			}

			// begin idle time after action
			delay_sec = Randomizer.Next(1,delay_bound);
			delay_sec *= -1; // negative, so the turn ends once computer_turn_time_delay_sec counts down past 0 to it
			computer_turn_delay_after_action_sec = delay_sec;
		}
		/// <summary>
		/// Same scheme for battle turns, with 3 taken off instead of 4 and the second halving only
		/// above 15. Example: battle_turn_time_sec 20 gives delay_bound 8. A pick of 5 waits 7 seconds,
		/// unchanged because it is not over 7.
		/// </summary>
		private void ResetComputerBattleTurnTimeDelay()
		{
			// start with a minimum wait of 2 seconds
			int delay_sec = 2;
			// get time, subtract 3 from time, divide by 2
			int delay_bound = battle_turn_time_sec - 3;
			delay_bound /= 2;
			// halve again for a very large battle_turn_time_sec
			if (delay_bound > 15)
			{
				delay_bound /= 2;
			}
			delay_sec += Randomizer.Next(1,delay_bound);

			computer_battle_turn_time_delay_sec = delay_sec;
			if (computer_battle_turn_time_delay_sec > 7)
			{
				computer_battle_turn_time_delay_sec -= 3;
				if (computer_battle_turn_time_delay_sec > 10)
				{
					computer_battle_turn_time_delay_sec -= 5;
				}
			}

			// begin idle time after action
			delay_sec = Randomizer.Next(1,delay_bound);
			delay_sec *= -1; // negative, so the battle turn ends once computer_battle_turn_time_delay_sec counts down past 0 to it
			computer_battle_turn_delay_after_action_sec = delay_sec;
		}

		private void btnHelpAttributeCard0_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(0);
		}
		private void btnHelpAttributeCard1_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(1);
		}
		private void btnHelpAttributeCard2_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(2);
		}
		private void btnHelpAttributeCard3_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(3);
		}
		private void btnHelpAttributeCard4_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(4);
		}
		private void btnHelpAttributeCard5_Click(object sender, EventArgs e)
		{
			HelpAttributeCard(5);
		}
		/// <summary>
		/// i is a slot in the hand of character token 0. GetAttributeCard gives BLANK for a slot
		/// past the end of the hand, so an empty slot opens no window.
		/// </summary>
		private void HelpAttributeCard(int i)
		{
			AttributeCard card = game_board.GetCharacterToken()[0].GetAttributeCard(i);
						
			if (card != AttributeCard.BLANK)
			{
				HelpAttributeCardForm help_form = new HelpAttributeCardForm(card, attribute_card_description.GetAttributeCardDescription(card));
				// Show is modeless, so each click opens another help window alongside the game.
				help_form.Show();
				help_form.BringToFront();
			}
		}
		private void UpdateGameHighScore(int score)
		{
			// Add to one game total
			high_score.AddGameHighScore(score);
			// The total is read after the add, so it already includes score.
			SendTextToStatusBox("Your score has increased by " + score + " to a game total of " + high_score.GetGameHighScore() + " points!");
		}
	}
}
