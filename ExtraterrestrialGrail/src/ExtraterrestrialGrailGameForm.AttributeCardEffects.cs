/*
 * Carries out the effects of attribute cards for the game form. Most UseAttributeCard methods roll
 * a d6 with Randomizer.Next(1, 7) against the threshold that GetRollSuccess reads from the card's
 * enum attribute. They then change life points, hands or flags on the character tokens in
 * game_board, and report to the status box and the sound player. Battle cards take their target
 * from the front of battle_turn_queue, while the on-the-move Decrypting Headset and Laser Rifle
 * scan the squares within eight of the user. The portal device hides a token and disables the
 * user's controls, and TriggerFifthDimensionalComeback and BringCharacterBackFromTheFifthDimension
 * undo this in two steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;

namespace ExtraterrestrialGrail
{
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        // attribute card logic

        /// <summary>
        /// Reads the card's AttributeCardRollSuccess value from its enum member, the least roll of a
        /// d6 that succeeds. Example: BOMB gives 3, so a 3, 4, 5 or 6 hits.
        /// </summary>
        private int GetRollSuccess(AttributeCard card)
        {
            // card.ToString() yields the enum member's name, and GetField finds the public static
            // field the enum declares for it, so the lookup only works for a value that is a
            // single named member of AttributeCard.
            System.Reflection.FieldInfo card_field = typeof(AttributeCard).GetField(card.ToString());
            // GetCustomAttribute returns the AttributeCardRollSuccess placed on that member, or
            // null when the member has none, so every card passed in here must carry the
            // attribute.
            AttributeCardRollSuccess roll_success = (AttributeCardRollSuccess)Attribute.GetCustomAttribute(card_field, typeof(AttributeCardRollSuccess));
            return roll_success.roll_success;
        }

        /// <summary>
        /// Reads the card's AttributeCardUsage value from its enum member. A computer player uses
        /// a card in battle only when this is 0 or 2.
        /// </summary>
        private int GetUsage(AttributeCard card)
        {
            // This uses the same name-based reflection lookup as GetRollSuccess, reading a
            // different attribute from the same enum field.
            System.Reflection.FieldInfo card_field = typeof(AttributeCard).GetField(card.ToString());
            // Every card passed in must carry AttributeCardUsage, because a null result would fail
            // when its usage field is read on the next line.
            AttributeCardUsage usage = (AttributeCardUsage)Attribute.GetCustomAttribute(card_field, typeof(AttributeCardUsage));
            return usage.usage;
        }

        /// <summary>
        /// Rope attack during a battle. On a d6 roll at or above the card's threshold, which is
        /// lowered when the defender is weak, one random card moves from the defender's hand into
        /// the user's hand. The Rope card itself is not removed here, and nothing in this method
        /// ends or advances the battle turn.
        /// </summary>
        private void UseAttributeCardRope(Player current)    // Use Rope Card
        {
            // Random.Next treats its upper bound as exclusive, so this is a d6 roll from 1 to 6.
            int status_roll = Randomizer.Next(1, 7);
            // The defender is the player at the front of battle_turn_queue; Peek leaves the queue
            // unchanged.
            Player defender_player = battle_turn_queue.Peek();
            int victim_index = game_board.GetCharacterIndex(defender_player);
            int offender_index = game_board.GetCharacterIndex(current);
            // This stays 0 unless the defender is below half health. It is added to the threshold,
            // so -2 makes success easier. Example with a threshold of 5: a roll of 3 fails
            // normally but succeeds against a weakened defender.
            int bloodthirst_roll_modifier = 0;
            double victim_life_points = game_board.GetCharacterToken()[victim_index].GetLifePoints();
            double victim_original_life_points = game_board.GetCharacterToken()[victim_index].GetOriginalLifePoints();
            // The life points are read into doubles, so half is not rounded. If the defender is
            // below half its original life points, the success threshold drops by 2 and the rope
            // is easier to land. With 7 original points the cut-off is 3.5: 3 remaining qualifies
            // and 4 does not.
            if (victim_life_points < (victim_original_life_points / 2))
            {
                bloodthirst_roll_modifier = (-2);
            }

            // player successfully tied up victim with rope
            if (status_roll >= (GetRollSuccess(AttributeCard.ROPE) + bloodthirst_roll_modifier))
            {
                // get both characters' attribute hands
                List<AttributeCard> offender_attribute_hand = game_board.GetCharacterToken()[offender_index].GetAttributeHand();
                // Both counts are taken before any change. The offender's count caps the hand at
                // six cards, matching the six attribute hand buttons.
                int offender_attribute_hand_count = offender_attribute_hand.Count;
                List<AttributeCard> victim_attribute_hand = game_board.GetCharacterToken()[victim_index].GetAttributeHand();
                int victim_attribute_hand_count = victim_attribute_hand.Count;

                // add card to offender's hand
                if (offender_attribute_hand_count < 6)     // offender's hand is not full
                {
                    // check for empty victim attribute hand
                    if (victim_attribute_hand_count == 0)
                    {
                        // The empty-victim check sits inside the full-hand check, so a full
                        // offender hand reports that reason first. Returning here leaves both
                        // hands untouched and plays no sound.
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has an empty hand so the Rope was not able to steal anything!");
                        return;
                    }

                    // get random card in victim hand
                    int random_victim_attribute_card_index = Randomizer.Next(0, victim_attribute_hand_count);
                    // Next(0, count) gives an index from 0 to count - 1, which is always valid for
                    // the non-empty hand. Example: with 3 cards, the stolen card is slot 0, 1 or
                    // 2, each equally likely.
                    AttributeCard victim_attribute_card = victim_attribute_hand[random_victim_attribute_card_index];

                    // remove and add card from/to attribute hands
                    victim_attribute_hand.RemoveAt(random_victim_attribute_card_index);
                    // The card is removed from the victim before it is added to the offender, so
                    // afterwards it sits in exactly one hand. The offender's hand grows to at most
                    // six, since it held fewer than six.
                    offender_attribute_hand.Add(victim_attribute_card);

                    // put back hands
                    game_board.GetCharacterToken()[offender_index].SetAttributeHand(offender_attribute_hand);
                    // Both hands are written back through SetAttributeHand after the move, so the
                    // tokens end up holding the modified lists.
                    game_board.GetCharacterToken()[victim_index].SetAttributeHand(victim_attribute_hand);

                    // Only the user's hand has a display, so it is redrawn only when player one
                    // stole or lost the card.
                    if (current == Player.PLAYER_ONE || defender_player == Player.PLAYER_ONE)
                    {
                        // update user attribute hand display
                        this.DisplayUserCharacterAttributeHand();
                    }

                    // print results
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[offender_index].GetAlienName() + " has stolen a card from " + game_board.GetCharacterToken()[victim_index].GetAlienName() + " by tying them up with Rope!");
                    game_sound.PlaySoundEffect("EGMugGloves.wav");
                }
                else    // offender's hand is full
                {
                    // A full hand blocks the steal even though the roll succeeded, and the victim
                    // keeps every card.
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[offender_index].GetAlienName() + " has failed to steal anything with their Rope because they have a full hand already!");
                }
            }
            else    // player failed to tie up victim
            {
                // A failed roll changes no hand and plays no sound.
                this.SendTextToStatusBox(game_board.GetCharacterToken()[offender_index].GetAlienName() + " has failed to steal anything with their Rope!");
            }
        }

        /// <summary>
        /// Decrypting Headset reveals attribute hands. With battle_indicator true it targets the
        /// opponent at the front of battle_turn_queue; otherwise it scans the user's square and the
        /// squares within eight on either side. Player one sees the revealed cards in the status
        /// box, while a computer user only passes on to its AI whether the Grail is in the hand.
        /// The card stays in the hand in both cases.
        /// </summary>
        private void UseAttributeCardDecryptingHeadset(Player current, bool battle_indicator)    // Use Decrypting Headset Card
        {
            // current_index also selects this player's entry in game_computer_ai when the user is
            // a computer.
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();

            // player is being defended upon
            if (battle_indicator)
            {
                // print results
                Player battle_turn_player = battle_turn_queue.Peek();
                // In battle mode the target is whichever player is at the front of the battle
                // queue; the queue is only peeked, not changed.
                int battle_turn_player_index = game_board.GetCharacterIndex(battle_turn_player);
                Alien battle_turn_player_character_type = game_board.GetCharacterToken()[battle_turn_player_index].GetAlienType();
                this.SendTextToStatusBox(current_alien_name + " turns on their Decrypting Headset.");
                int status_roll = Randomizer.Next(1, 7);
                // Success needs both a roll at or above the threshold and a target that is not a
                // Lonya; a Lonya target gets the same failure message as a low roll. This branch
                // has no once-per-turn limit.
                if (status_roll >= GetRollSuccess(AttributeCard.DECRYPTING_HEADSET) && battle_turn_player_character_type != Alien.LONYA)
                {
                    this.game_sound.PlaySoundEffect("EGDecryptingHeadset.wav");
                    string victim_alien_name = game_board.GetCharacterToken()[battle_turn_player_index].GetAlienName();
                    List<AttributeCard> victim_attribute_hand = game_board.GetCharacterToken()[battle_turn_player_index].GetAttributeHand();
                    // Player one reads the hand as numbered lines, one per card starting at 0, and
                    // an empty hand gets a single line saying so.
                    if (current == Player.PLAYER_ONE)   // current is player one
                    {
                        for (int i = 0; i < victim_attribute_hand.Count; i++)
                        {
                            this.SendTextToStatusBox(victim_alien_name + " attribute hand (" + i + ") : " + victim_attribute_hand[i].ToString());
                        }
                        if (victim_attribute_hand.Count == 0)   //no attribute cards
                        {
                            this.SendTextToStatusBox(victim_alien_name + " has no attribute cards in their hand.");
                        }
                    }
                    else   //computer player
                    {
                        // Computer players only learn whether THE_GRAIL is present. A hit notifies
                        // the AI at game_computer_ai[current_index] with the target's player
                        // number, and a miss records that this player has been checked.
                        if (victim_attribute_hand.Contains(AttributeCard.THE_GRAIL))   //grail alert
                        {
                            game_computer_ai[current_index].NotifyComputerPlayerThatGrailIsPresent(current, battle_turn_player, ref game_board);
                        }
                        else
                        {
                            game_computer_ai[current_index].SetDidICheckThisPlayerForTheGrail(battle_turn_player, true);
                        }
                    }
                }
                else
                {
                    this.SendTextToStatusBox(current_alien_name + "'s Decrypting Headset failed to pick up any information.");
                }

            }
            else    // player is on the move
            {
                // print results
                if (!used_decrypting_headset)
                {
                    // The flag is set before the roll, so a failed roll or an empty range still
                    // uses up the one activation allowed on the move.
                    used_decrypting_headset = true;
                    this.SendTextToStatusBox(current_alien_name + " turns on their Decrypting Headset.");
                    int status_roll = Randomizer.Next(1, 7);
                    if (status_roll >= GetRollSuccess(AttributeCard.DECRYPTING_HEADSET))
                    {
                        // The scan starts at the user's own square, because enemies sharing it are
                        // in range too.
                        int current_location = game_board.GetCharacterLocation(current);
                        List<int> enemy_character_indexes = new List<int>();
                        // IsEnemyAlienHere appends the character index of each enemy on the given
                        // square to the list passed by ref, so the list grows across all the calls
                        // below.
                        game_board.IsEnemyAlienHere(current, current_location, ref enemy_character_indexes);

                        // left column ahead
                        for (int i = Board.WrapLocation(current_location - 8); Board.WrapLocation(i) != current_location; i = Board.WrapLocation(i), i = Board.WrapLocation(i + 1))
                        {
                            // The first loop starts eight squares back and steps forward until it
                            // reaches the user's square, which it does not visit again. Where
                            // wrapping leaves the numbers unchanged, a user on square 20 has
                            // squares 12 through 19 checked here.
                            i = Board.WrapLocation(i);
                            game_board.IsEnemyAlienHere(current, i, ref enemy_character_indexes);
                        }

                        // right column behind
                        for (int i = Board.WrapLocation(current_location + 8); Board.WrapLocation(i) != current_location; i = Board.WrapLocation(i), i = Board.WrapLocation(i - 1))
                        {
                            // The second loop mirrors the first: it starts eight squares ahead and
                            // steps back toward the user's square. From square 20 it checks 28
                            // down to 21, so together with the user's own square up to seventeen
                            // squares are scanned.
                            i = Board.WrapLocation(i);
                            game_board.IsEnemyAlienHere(current, i, ref enemy_character_indexes);
                        }
                        // An empty list means no enemy stands on any scanned square, and the
                        // headset reports that nobody is in range.
                        if (enemy_character_indexes.Count > 0)
                        {
                            int enemy_count = enemy_character_indexes.Count;
                            Player intel_player = Player.NOBODY;
                            Alien victim_character_type = Alien.NULL;
                            List<AttributeCard> victim_attribute_hand = new List<AttributeCard>();
                            // The sound plays once for the whole reveal, before the loop over the
                            // enemies.
                            game_sound.PlaySoundEffect("EGDecryptingHeadset.wav");
                            for (int i = 0; i < enemy_count; i++)
                            {
                                int victim_index = enemy_character_indexes[i];
                                // GetPlayerNumber turns the character index back into the Player
                                // value that the AI methods take.
                                intel_player = GetPlayerNumber(victim_index);
                                string victim_alien_name = game_board.GetCharacterToken()[victim_index].GetAlienName();
                                victim_character_type = game_board.GetCharacterToken()[victim_index].GetAlienType();
                                victim_attribute_hand = game_board.GetCharacterToken()[victim_index].GetAttributeHand();
                                // Each enemy is checked on its own. A Lonya in range is skipped
                                // with a failure message, while the other enemies in range are
                                // still revealed.
                                if (victim_character_type != Alien.LONYA)   // not Lonya
                                {
                                    if (current == Player.PLAYER_ONE)   // current is player one
                                    {
                                        for (int j = 0; j < victim_attribute_hand.Count; j++)
                                        {
                                            this.SendTextToStatusBox(victim_alien_name + " attribute hand (" + j + ") : " + victim_attribute_hand[j].ToString());
                                        }
                                        if (victim_attribute_hand.Count == 0)   //no attribute cards
                                        {
                                            this.SendTextToStatusBox(victim_alien_name + " has no attribute cards in their hand.");
                                        }
                                    }
                                    else   //computer player
                                    {
                                        if (victim_attribute_hand.Contains(AttributeCard.THE_GRAIL))   //grail alert
                                        {
                                            game_computer_ai[current_index].NotifyComputerPlayerThatGrailIsPresent(current, intel_player, ref game_board);
                                        }
                                        else
                                        {
                                            game_computer_ai[current_index].SetDidICheckThisPlayerForTheGrail(intel_player, true);
                                        }
                                    }
                                }
                                else
                                {
                                    this.SendTextToStatusBox(current_alien_name + "'s Decrypting Headset failed to Lonya's information.");
                                }
                            }
                        }
                        else    //no aliens nearby
                        {
                            this.SendTextToStatusBox(current_alien_name + "'s Decrypting Headset failed to pick up any information because no one is in range.");
                        }
                    }
                    else   //player failed to access information
                    {
                        this.SendTextToStatusBox(current_alien_name + "'s Decrypting Headset failed to pick up any information.");
                    }
                }
                else
                {
                    // A second activation on the move only prints this message; no roll is made
                    // and no flag changes.
                    this.SendTextToStatusBox("You can only use the Decrypting Headset once per turn.");
                }
            }
        }

        /// <summary>
        /// Stun Ray Gun in battle. On a successful roll the defender at the front of
        /// battle_turn_queue is marked stunned through the stunned_defender field; a miss ends the
        /// battle turn. The card is not removed from the hand.
        /// </summary>
        private void UseAttributeCardStunRayGun(Player current)	// Use Stun Ray Gun Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            Player defender_player = battle_turn_queue.Peek();
            int victim_index = game_board.GetCharacterIndex(defender_player);
            int status_roll = Randomizer.Next(1, 7);
            if (status_roll >= GetRollSuccess(AttributeCard.STUN_RAY_GUN))
            {
                this.game_sound.PlaySoundEffect("EGRayGunAndLaserRifle.wav");
                // stunned_defender is form state shared with the battle logic; this method only
                // sets it.
                this.stunned_defender = true;
                this.SendTextToStatusBox(game_board.GetCharacterToken()[current_index].GetAlienName() + " uses a Stun Ray Gun at " + game_board.GetCharacterToken()[victim_index].GetAlienName() + " and it is stunned!");
                // A computer attacker continues its battle at once through ComputerBattleTurn. For
                // player one nothing more happens here, so the next action is left to the user.
                if (current != Player.PLAYER_ONE)   // only perform battle logic with computer players
                {
                    this.ComputerBattleTurn();
                }
            }
            else
            {
                this.SendTextToStatusBox(game_board.GetCharacterToken()[current_index].GetAlienName() + " uses a Stun Ray Gun at " + game_board.GetCharacterToken()[victim_index].GetAlienName() + " but misses.");
                // A miss ends the battle turn for any attacker, user or computer.
                this.EndBattleTurn();
            }
        }

        /// <summary>
        /// Nitrous Oxide Canister in battle. The card is always used up, with no roll, and the
        /// target at the front of battle_turn_queue is stunned unless it holds a Gas Mask.
        /// </summary>
        private void UseAttributeCardNitrousOxideCanister(Player current)	// Use Nitrous Oxide Canister Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            // The card is removed and the hand redrawn before the effect is resolved, so it is
            // spent even when a gas mask blocks it. The redraw also happens for computer users.
            game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.NITROUS_OXIDE_CANISTER);
            this.DisplayUserCharacterAttributeHand();

            Player defender_player = battle_turn_queue.Peek();
            int victim_index = game_board.GetCharacterIndex(defender_player);
            this.game_sound.PlaySoundEffect("EGNitrousOxideCanister.wav");
            // A Gas Mask blocks the gas and stays in the defender's hand. In that case
            // stunned_defender is left as it was, and neither ComputerBattleTurn nor EndBattleTurn
            // is called here.
            if (game_board.GetCharacterToken()[victim_index].ContainsAttributeCard(AttributeCard.GAS_MASK))
            {
                this.SendTextToStatusBox(game_board.GetCharacterToken()[current_index].GetAlienName() + " throws a Nitrous Oxide Canister at " + game_board.GetCharacterToken()[victim_index].GetAlienName() + " but the gas mask protects it!");
            }
            else
            {
                this.stunned_defender = true;
                this.SendTextToStatusBox(game_board.GetCharacterToken()[current_index].GetAlienName() + " throws a Nitrous Oxide Canister at " + game_board.GetCharacterToken()[victim_index].GetAlienName() + " and it is stunned!");
                // As with the Stun Ray Gun, only a computer attacker moves straight on to
                // ComputerBattleTurn.
                if (current != Player.PLAYER_ONE)   // only perform battle logic with computer players
                {
                    this.ComputerBattleTurn();
                }
            }
        }

        /// <summary>
        /// Intelligence Booster consumes the card and raises the intelligence level by one step,
        /// from STUPID to AVERAGE or from AVERAGE to SMART.
        /// </summary>
        private void UseAttributeCardIntelligenceBooster(Player current)    // Use Intelligence Booster Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            // The card is removed before the level is checked, so it is spent even when the level
            // is already SMART.
            game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.INTELLIGENCE_BOOSTER);
            this.SendTextToStatusBox(current_alien_name + " ingests an Intelligence Booster.");
            // The switch handles exactly these three levels; any other value falls through with no
            // change and no message.
            switch (game_board.GetCharacterToken()[current_index].GetIntLevel())
            {
                case Intelligence.STUPID:
                    this.SendTextToStatusBox(current_alien_name + " upgrades their intelligence to average.");
                    game_board.GetCharacterToken()[current_index].SetIntLevel(Intelligence.AVERAGE);
                    break;
                case Intelligence.AVERAGE:
                    this.SendTextToStatusBox(current_alien_name + " upgrades their intelligence to smart.");
                    game_board.GetCharacterToken()[current_index].SetIntLevel(Intelligence.SMART);
                    break;
                // SMART is the top level handled, so here the card has no effect, but the sound
                // still plays and the card is still gone.
                case Intelligence.SMART:
                    break;
            }
            this.game_sound.PlaySoundEffect("EGImmunityPillAndIntelligenceBooster.wav");
            if (current == Player.PLAYER_ONE)
            {
                this.DisplayUserCharacterAttributeHand();
            }
        }

        /// <summary>
        /// Food cards. food_value decides which card is consumed and how many life points are
        /// added, and the result is capped at the character's original life points.
        /// </summary>
        private void UseAttributeCardFood(Player current, int food_value)    // Use Food Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            // A value of 2 removes FOOD and every other value removes SUPER_FOOD, so callers must
            // pass the value that matches the card actually played.
            if (food_value == 2)
            {
                game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.FOOD);
            }
            else
            {
                game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.SUPER_FOOD);
            }
            // The bool result, used by the attack cards as a death flag, is ignored here.
            game_board.GetCharacterToken()[current_index].ModifyLifePoints(food_value);
            // Healing is added first and then clamped. Example: with 7 original points and 6
            // remaining, FOOD adds 2 to reach 8, which is set back to 7; this is why the message
            // says up to food_value points.
            if (game_board.GetCharacterToken()[current_index].GetLifePoints() > game_board.GetCharacterToken()[current_index].GetOriginalLifePoints())     // check for excess because of extra life points
            {
                game_board.GetCharacterToken()[current_index].SetLifePoints(game_board.GetCharacterToken()[current_index].GetOriginalLifePoints());
            }
            this.SendTextToStatusBox(current_alien_name + " eats some food and regains up to " + food_value.ToString() + " life points.");

            // update displays
            this.UpdateLifePointsLabel(current_index);
            this.game_sound.PlaySoundEffect("EGEatFood.wav");
            if (current == Player.PLAYER_ONE)
            {
                this.DisplayUserCharacterAttributeHand();
            }
        }

        /// <summary>
        /// Laser Rifle. In battle it hits the defender at the front of battle_turn_queue for 1
        /// point; on the move it shoots the nearest enemy within range, once per activation flag. A
        /// Body Suit does not stop it, and the card stays in the hand.
        /// </summary>
        private void UseAttributeCardLaserRifle(Player current, bool battle_indicator)	// Use Laser Rifle Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();

            // player is being defended upon
            if (battle_indicator)
            {
                // The battle shot has no once-per-turn limit; only the roll decides.
                int status_roll = Randomizer.Next(1, 7);
                if (status_roll >= GetRollSuccess(AttributeCard.LASER_RIFLE))	// successful laser rifle attack
                {
                    this.game_sound.PlaySoundEffect("EGRayGunAndLaserRifle.wav");

                    // get defender player
                    Player defender_player = battle_turn_queue.Peek();
                    int defending_index = game_board.GetCharacterIndex(defender_player);

                    this.SendTextToStatusBox(game_board.GetCharacterToken()[defending_index].GetAlienName() + " has been hit by a Laser Rifle and loses 1 life point!");
                    // ModifyLifePoints returns true when the change leaves the character dead, and
                    // only that triggers removal from the game.
                    bool player_dead_indicator = game_board.GetCharacterToken()[defending_index].ModifyLifePoints(-1);
                    this.UpdateLifePointsLabel(defending_index);
                    if (player_dead_indicator)		// defending player is dead
                    {
                        // remove player from game
                        this.RemovePlayerFromTheGame(GetPlayerNumber(defending_index));
                    }
                }
                else    // laser rifle attack missed target
                {
                    this.SendTextToStatusBox(current_alien_name + " used a Laser Rifle but missed the target.");
                }
            }
            else    // player is on the move
            {
                // As with the headset, the flag is set before the roll, so a miss still spends
                // this turn's shot.
                if (!used_laser_rifle)
                {
                    this.used_laser_rifle = true;
                    this.SendTextToStatusBox(current_alien_name + " aims their Laser Rifle...");
                    int status_roll = Randomizer.Next(1, 7);
                    if (status_roll >= GetRollSuccess(AttributeCard.LASER_RIFLE))
                    {
                        // check all alien locations
                        int current_location = game_board.GetCharacterLocation(current);
                        // This list and enemy_locations are filled in parallel, so position i of
                        // each describes the same enemy.
                        List<int> enemy_character_indexes = new List<int>();
                        // enemy_character_indexes holds the character indices found. This
                        // list holds the location of each of them, entry for entry, in scan
                        // order. Each index an IsEnemyAlienHere call adds gets its square here,
                        // so the two lists stay in step when two enemies share a square.
                        List<int> enemy_locations = new List<int>();
                        // recorded_count holds the list length before each scan, so the loop after
                        // each call adds exactly one location per newly appended index.
                        int recorded_count = 0;

                        // check current location
                        recorded_count = enemy_character_indexes.Count;
                        game_board.IsEnemyAlienHere(current, current_location, ref enemy_character_indexes);
                        // Example: if two enemies stand on the user's square, the index list grows
                        // from 0 to 2 entries and the location list gets current_location twice.
                        for (; recorded_count < enemy_character_indexes.Count; recorded_count++)
                        {
                            enemy_locations.Add(current_location);
                        }

                        // check everything else with left column ahead
                        for (int i = Board.WrapLocation(current_location - 8); Board.WrapLocation(i) != current_location; i = Board.WrapLocation(i), i = Board.WrapLocation(i + 1))
                        {
                            // The squares are the same as in the headset scan: the eight behind,
                            // stepping forward, then the eight ahead, stepping back.
                            i = Board.WrapLocation(i);
                            recorded_count = enemy_character_indexes.Count;
                            game_board.IsEnemyAlienHere(current, i, ref enemy_character_indexes);
                            for (; recorded_count < enemy_character_indexes.Count; recorded_count++)
                            {
                                enemy_locations.Add(i);
                            }
                        }

                        // check everything else with right column behind
                        for (int i = Board.WrapLocation(current_location + 8); Board.WrapLocation(i) != current_location; i = Board.WrapLocation(i), i = Board.WrapLocation(i - 1))
                        {
                            i = Board.WrapLocation(i);
                            recorded_count = enemy_character_indexes.Count;
                            game_board.IsEnemyAlienHere(current, i, ref enemy_character_indexes);
                            for (; recorded_count < enemy_character_indexes.Count; recorded_count++)
                            {
                                enemy_locations.Add(i);
                            }
                        }

                        if (enemy_character_indexes.Count > 0)    // at least one alien is in range
                        {
                            // enemy_locations.Count equals enemy_character_indexes.Count by
                            // construction, so i indexes both lists.
                            int enemy_count = enemy_locations.Count;
                            // 100 starts above any distance expected in range, so the first
                            // recorded location always becomes the first candidate. The strict
                            // less-than keeps the earliest enemy found on ties.
                            int smallest_distance = 100;
                            int alien_to_hit = (-1);
                            int current_distance = 0;
                            bool dead_player = false;

                            // get closest alien(s)
                            for (int i = 0; i < enemy_count; i++)
                            {
                                // The scan order is the user's square, then the squares behind,
                                // then the squares ahead. Example: enemies found at distances 3, 1
                                // and 1 leave alien_to_hit on the first one at distance 1.
                                current_distance = CalculateDistance(enemy_locations[i], current_location);
                                if (current_distance < smallest_distance)
                                {
                                    smallest_distance = current_distance;
                                    alien_to_hit = enemy_character_indexes[i];
                                }
                            }

                            this.game_sound.PlaySoundEffect("EGRayGunAndLaserRifle.wav");
                            this.SendTextToStatusBox(game_board.GetCharacterToken()[alien_to_hit].GetAlienName() + " has been shot by a Laser Rifle and loses one life point!");
                            // Only the one closest enemy is hit, and it loses 1 life point.
                            dead_player = game_board.GetCharacterToken()[alien_to_hit].ModifyLifePoints(-1);
                            this.UpdateLifePointsLabel(alien_to_hit);
                            if (dead_player)    // if beyond 0, remove player from game
                            {
                                this.RemovePlayerFromTheGame(GetPlayerNumber(alien_to_hit));

                                // The score bonus checks current_turn_player, not the current
                                // parameter.
                                if (this.current_turn_player == Player.PLAYER_ONE)
                                {
                                    // A kill by the roaming shot adds 50 to the high score; the
                                    // battle-mode kill above adds nothing.
                                    this.UpdateGameHighScore(50);
                                }
                            }
                        }
                        else    // no aliens are in range to be hit
                        {
                            this.SendTextToStatusBox(current_alien_name + "'s Laser Rifle could not find a target.");
                        }
                    }
                    else   //player missed its target
                    {
                        this.SendTextToStatusBox(current_alien_name + "'s Laser Rifle missed its target.");
                    }
                }
                else
                {
                    this.SendTextToStatusBox("You can only use the Laser Rifle once per turn.");
                }
            }
        }

        /// <summary>
        /// Missile in battle. The card is spent whatever the roll, and a hit on the defender at the
        /// front of battle_turn_queue costs 4 life points unless a Body Suit absorbs it.
        /// </summary>
        private void UseAttributeCardMissile(Player current)	// Use Missile Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            // Removing the card before the roll means a miss still uses it up, and the user's hand
            // is redrawn at once.
            game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.MISSILE);
            if (current == Player.PLAYER_ONE)
            {
                DisplayUserCharacterAttributeHand();
            }
            int status_roll = Randomizer.Next(1, 7);
            if (status_roll >= GetRollSuccess(AttributeCard.MISSILE))
            {
                this.game_sound.PlaySoundEffect("EGMissileBombGrenade.wav");

                // get defender player
                Player defender_player = battle_turn_queue.Peek();
                int victim_index = game_board.GetCharacterIndex(defender_player);
                // A Body Suit absorbs the entire hit and is destroyed, so it protects against
                // exactly one blast and the victim loses no life points.
                if (game_board.GetCharacterToken()[victim_index].ContainsAttributeCard(AttributeCard.BODY_SUIT))     // body suit protects missile
                {
                    // remove body suit plus update if chosen player
                    game_board.GetCharacterToken()[victim_index].RemoveAttributeCard(AttributeCard.BODY_SUIT);
                    if (defender_player == Player.PLAYER_ONE)     // update user hand if the body suit was destroyed
                    {
                        DisplayUserCharacterAttributeHand();
                    }

                    // update info
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Missile but their Body Suit takes all the damage and has been shredded to pieces!");

                }
                else    // we can calculate damage
                {
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Missile and loses 4 life points!");
                    // Missile damage is 4, the largest of the blast cards here: Ray Gun and Bomb
                    // deal 3, and Grenade deals 2.
                    bool dead_player = game_board.GetCharacterToken()[victim_index].ModifyLifePoints(-4);
                    this.UpdateLifePointsLabel(victim_index);
                    if (dead_player)    // if beyond 0, remove player from game
                    {
                        this.RemovePlayerFromTheGame(GetPlayerNumber(victim_index));
                    }
                }
            }
            else    // missile missed its target
            {
                this.SendTextToStatusBox(current_alien_name + " fired a Missile but missed the target.");
            }
        }

        /// <summary>
        /// Ray Gun in battle. It follows the same hit and Body Suit flow as the Missile but deals 3
        /// points, and the Ray Gun card is not removed, so it can be used again.
        /// </summary>
        private void UseAttributeCardRayGun(Player current)	// Use Ray Gun Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();

            // No card is spent before the roll, unlike Missile, Bomb and Grenade.
            int status_roll = Randomizer.Next(1, 7);
            if (status_roll >= GetRollSuccess(AttributeCard.RAY_GUN))
            {
                this.game_sound.PlaySoundEffect("EGRayGunAndLaserRifle.wav");

                // get defender player
                Player defender_player = battle_turn_queue.Peek();
                int victim_index = game_board.GetCharacterIndex(defender_player);
                // The victim's Body Suit is destroyed by this hit, while the attacker keeps the
                // Ray Gun.
                if (game_board.GetCharacterToken()[victim_index].ContainsAttributeCard(AttributeCard.BODY_SUIT))     // body suit protects ray gun blasts
                {
                    // remove body suit plus update if chosen player
                    game_board.GetCharacterToken()[victim_index].RemoveAttributeCard(AttributeCard.BODY_SUIT);
                    if (defender_player == Player.PLAYER_ONE)    // update user hand if the body suit was destroyed
                    {
                        DisplayUserCharacterAttributeHand();
                    }

                    // update info
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Ray Gun but their Body Suit takes all the damage and has been shredded to pieces!");
                }
                else    // we can calculate damage
                {
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Ray Gun and loses 3 life points!");
                    bool dead_player = game_board.GetCharacterToken()[victim_index].ModifyLifePoints(-3);
                    this.UpdateLifePointsLabel(victim_index);
                    if (dead_player)    // if beyond 0, remove player from game
                    {
                        this.RemovePlayerFromTheGame(GetPlayerNumber(victim_index));
                    }
                }
            }
            else   //player missed its target
            {
                this.SendTextToStatusBox(current_alien_name + " fired a Ray Gun but missed the target.");
            }
        }

        /// <summary>
        /// Bomb in battle. It is spent before the roll like the Missile, and a hit costs the
        /// defender 3 life points unless a Body Suit absorbs it.
        /// </summary>
        private void UseAttributeCardBomb(Player current)	// Use Bomb Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.BOMB);
            if (current == Player.PLAYER_ONE)
            {
                DisplayUserCharacterAttributeHand();
            }
            // The defender is only looked up after a hit, so a miss changes nothing but the user's
            // hand.
            int status_roll = Randomizer.Next(1, 7);
            if (status_roll >= GetRollSuccess(AttributeCard.BOMB))		// successful bomb attack
            {
                // get defender player
                Player defender_player = battle_turn_queue.Peek();
                int victim_index = game_board.GetCharacterIndex(defender_player);
                this.game_sound.PlaySoundEffect("EGMissileBombGrenade.wav");
                if (game_board.GetCharacterToken()[victim_index].ContainsAttributeCard(AttributeCard.BODY_SUIT))     // body suit protects bomb blasts
                {
                    // remove body suit plus update if chosen player
                    game_board.GetCharacterToken()[victim_index].RemoveAttributeCard(AttributeCard.BODY_SUIT);
                    if (defender_player == Player.PLAYER_ONE)    // update user hand if the body suit was destroyed
                    {
                        DisplayUserCharacterAttributeHand();
                    }

                    // update info
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Bomb but their Body Suit takes all the damage and has been shredded to pieces!");

                }
                else    // we can calculate damage
                {
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Bomb and loses 3 life points!");
                    // This is the same 3 points as the Ray Gun, but the Bomb is gone after one
                    // throw.
                    bool dead_player = game_board.GetCharacterToken()[victim_index].ModifyLifePoints(-3);
                    this.UpdateLifePointsLabel(victim_index);
                    if (dead_player)    // if beyond 0, remove player from game
                    {
                        this.RemovePlayerFromTheGame(GetPlayerNumber(victim_index));
                    }
                }
            }
            else   //player missed its target
            {
                this.SendTextToStatusBox(current_alien_name + " threw a Bomb but missed the target.");
            }
        }

        /// <summary>
        /// Grenade in battle. It is spent before the roll, and a hit costs 2 life points unless a
        /// Body Suit absorbs it, in which case the suit is destroyed instead.
        /// </summary>
        private void UseAttributeCardGrenade(Player current)	// Use Grenade Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            game_board.GetCharacterToken()[current_index].RemoveAttributeCard(AttributeCard.GRENADE);
            if (current == Player.PLAYER_ONE)
            {
                DisplayUserCharacterAttributeHand();
            }
            int status_roll = Randomizer.Next(1, 7);
            if (status_roll >= GetRollSuccess(AttributeCard.GRENADE))		// successful grenade attack
            {
                this.game_sound.PlaySoundEffect("EGMissileBombGrenade.wav");

                // get defender player
                Player defender_player = battle_turn_queue.Peek();
                int victim_index = game_board.GetCharacterIndex(defender_player);
                if (game_board.GetCharacterToken()[victim_index].ContainsAttributeCard(AttributeCard.BODY_SUIT))     // body suit protects grenade blasts
                {
                    // remove body suit plus update if chosen player
                    game_board.GetCharacterToken()[victim_index].RemoveAttributeCard(AttributeCard.BODY_SUIT);
                    if (defender_player == Player.PLAYER_ONE)    // update user hand if the body suit was destroyed
                    {
                        DisplayUserCharacterAttributeHand();
                    }

                    // update info
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Grenade but their Body Suit takes all the damage and has been shredded to pieces!");
                }
                else    // we can calculate damage
                {
                    this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Grenade and loses 2 life points!");
                    // Whether this kills is decided only by the result of ModifyLifePoints.
                    bool dead_player = game_board.GetCharacterToken()[victim_index].ModifyLifePoints(-2);
                    this.UpdateLifePointsLabel(victim_index);
                    if (dead_player)    // if beyond 0, remove player from game
                    {
                        this.RemovePlayerFromTheGame(GetPlayerNumber(victim_index));
                    }
                }
            }
            else   //player missed its target
            {
                this.SendTextToStatusBox(current_alien_name + " lobbed a Grenade but missed the target.");
            }
        }

        /// <summary>
        /// Whip in battle. It has no roll, no Body Suit check and no card removal, so the defender
        /// at the front of battle_turn_queue always loses 1 life point.
        /// </summary>
        private void UseAttributeCardWhip(Player current)	// Use Whip Card
        {
            int current_index = game_board.GetCharacterIndex(current);
            string current_alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
            this.game_sound.PlaySoundEffect("EGWhip.wav");
            Player defender_player = battle_turn_queue.Peek();
            int victim_index = game_board.GetCharacterIndex(defender_player);
            this.SendTextToStatusBox(game_board.GetCharacterToken()[victim_index].GetAlienName() + " has been hit by a Whip and loses 1 life point!");
            // Because there is no roll, every use deals damage; only the death check below varies.
            bool dead_player = game_board.GetCharacterToken()[victim_index].ModifyLifePoints(-1);
            this.UpdateLifePointsLabel(victim_index);
            if (dead_player)    // if beyond 0, remove player from game
            {
                this.RemovePlayerFromTheGame(GetPlayerNumber(victim_index));
            }
        }

        /// <summary>
        /// Fifth Dimensional Portal Device. The first use hides the user's token off the board and
        /// starts fifth_dimensional_time_left; using it again while away calls
        /// TriggerFifthDimensionalComeback. player_who_used_fifth_dimensional_portal_device allows
        /// only one traveller at a time.
        /// </summary>
        private void UseAttributeCardFifthDimensionalPortalDevice(Player current)    // Use Fifth Dimensional Portal Device Card
        {
            // Only the current holder of the portal may go on, or anyone when nobody holds it. The
            // holder is cleared only in BringCharacterBackFromTheFifthDimension, so other players
            // stay blocked between the comeback trigger and the actual return.
            if (current == this.player_who_used_fifth_dimensional_portal_device || this.player_who_used_fifth_dimensional_portal_device == Player.NOBODY)
            {
                int current_index = game_board.GetCharacterIndex(current);
                string alien_name = game_board.GetCharacterToken()[current_index].GetAlienName();
                // used_fifth_dimensional_portal_device is true while the traveller is away, so a
                // second use by the same player requests an early return.
                if (this.used_fifth_dimensional_portal_device)
                {
                    this.TriggerFifthDimensionalComeback(current);
                }
                else
                {
                    // Both fields are set before EndTurn, so the portal counts as taken as soon as
                    // the turn is handed on.
                    this.used_fifth_dimensional_portal_device = true;
                    this.player_who_used_fifth_dimensional_portal_device = current;
                    if (current == Player.PLAYER_ONE)
                    {
                        // Player one keeps only the portal card usable, so coming back is the only
                        // action left to the user. The high score gains 5 for the jump.
                        this.DisableButtonsForFifthDimensionalPortalDevice();
                        this.UpdateGameHighScore(5);
                    }

                    // print results
                    this.SendTextToStatusBox(alien_name + " opens a portal to the 5th dimension and disappears!");
                    this.game_sound.PlaySoundEffect("EGHyperspaceAndFifthDimension.wav");
                    this.EndTurn();
                    game_board.SetCharacterLocation(current, (-1));
                    // Each player has its own token panel, and only the traveller's panel is
                    // hidden. A Player value not listed, such as NOBODY, hides nothing.
                    switch (current)
                    {
                        case Player.PLAYER_ONE:
                            this.pnlPlayer1TokenImage.Hide();
                            // The new-turn flicker would show the token again.
                            this.flicker_character_new_turn_seconds_length = 0;
                            break;
                        case Player.PLAYER_TWO:
                            this.pnlPlayer2TokenImage.Hide();
                            break;
                        case Player.PLAYER_THREE:
                            this.pnlPlayer3TokenImage.Hide();
                            break;
                        case Player.PLAYER_FOUR:
                            this.pnlPlayer4TokenImage.Hide();
                            break;
                    }
                    // The countdown starts at 300 only on a first use;
                    // TriggerFifthDimensionalComeback sets it back to 0.
                    this.fifth_dimensional_time_left = 300;
                }
            }
            else
            {
                // Another player holding the portal blocks this use entirely, so no flag, card or
                // turn changes.
                this.SendTextToStatusBox("Only one alien can be in the fifth dimension at a time.");
            }
        }


        /// <summary>
        /// Called only for player one on entering the fifth dimension. Every control is disabled
        /// except the hand slots that hold the portal device.
        /// </summary>
        private void DisableButtonsForFifthDimensionalPortalDevice()
        {
            // get all attribute cards
            List<AttributeCard> user_attribute_hand = game_board.GetCharacterToken()[0].GetAttributeHand();
            // Index 0 is the user's character token, the same one whose hand the six buttons show.
            int user_attribute_hand_count = user_attribute_hand.Count;

            // disable all attribute cards but the Fifth Dimensional Portal Device
            this.btnAttributeHand1.Enabled = false;
            this.btnAttributeHand2.Enabled = false;
            this.btnAttributeHand3.Enabled = false;
            this.btnAttributeHand4.Enabled = false;
            this.btnAttributeHand5.Enabled = false;
            this.btnAttributeHand6.Enabled = false;
            // Each slot is re-enabled only if the hand reaches that slot and the card there is the
            // portal device; the nested count checks keep every index inside the hand. Example: a
            // hand of three with the device in second place enables only btnAttributeHand2.
            if (user_attribute_hand_count >= 1)
            {
                if (user_attribute_hand[0] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                {
                    this.btnAttributeHand1.Enabled = true;
                }
                if (user_attribute_hand_count >= 2)
                {
                    if (user_attribute_hand[1] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                    {
                        this.btnAttributeHand2.Enabled = true;
                    }
                    if (user_attribute_hand_count >= 3)
                    {
                        if (user_attribute_hand[2] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                        {
                            this.btnAttributeHand3.Enabled = true;
                        }
                        if (user_attribute_hand_count >= 4)
                        {
                            if (user_attribute_hand[3] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                            {
                                this.btnAttributeHand4.Enabled = true;
                            }
                            if (user_attribute_hand_count >= 5)
                            {
                                if (user_attribute_hand[4] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                                {
                                    this.btnAttributeHand5.Enabled = true;
                                }
                                // The innermost test uses == 6, the hand's maximum size.
                                if (user_attribute_hand_count == 6)
                                {
                                    if (user_attribute_hand[5] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE)
                                    {
                                        this.btnAttributeHand6.Enabled = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // disable turn buttons
            this.btnEndTurn.Enabled = false;
            // Moving, ending the turn and opening the envelope are blocked while the user is away.
            this.btnMove.Enabled = false;
            this.btnOpenEnvelope.Enabled = false;

            // disable battle buttons
            this.btnBattlePlayer1.Enabled = false;
            // All four battle buttons are disabled; the return path turns them back on through
            // EnableButtons.
            this.btnBattlePlayer2.Enabled = false;
            this.btnBattlePlayer3.Enabled = false;
            this.btnBattlePlayer4.Enabled = false;
        }
        /// <summary>
        /// First half of the return. It clears the away flag, stops the countdown and spends the
        /// portal card, then raises trigger_fifth_dimensional_comeback. The token stays hidden and
        /// the holder stays recorded until BringCharacterBackFromTheFifthDimension runs.
        /// </summary>
        private void TriggerFifthDimensionalComeback(Player player_used_fifth_portal_device)
        {
            int index = game_board.GetCharacterIndex(player_used_fifth_portal_device);
            // Clearing this flag means the next portal use by this player starts a new trip rather
            // than another comeback.
            this.used_fifth_dimensional_portal_device = false;
            this.fifth_dimensional_time_left = 0;
            // The portal card is removed only here, at the return, not when the trip starts.
            game_board.GetCharacterToken()[index].RemoveAttributeCard(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
            if (player_used_fifth_portal_device == Player.PLAYER_ONE)
            {
                this.DisplayUserCharacterAttributeHand();
                // The hand is redrawn first and then every hand button is disabled, so the user
                // cannot play cards until BringCharacterBackFromTheFifthDimension calls
                // EnableButtons.
                this.btnAttributeHand1.Enabled = false;
                this.btnAttributeHand2.Enabled = false;
                this.btnAttributeHand3.Enabled = false;
                this.btnAttributeHand4.Enabled = false;
                this.btnAttributeHand5.Enabled = false;
                this.btnAttributeHand6.Enabled = false;
            }
            trigger_fifth_dimensional_comeback = true;
        }

        /// <summary>
        /// The traveller of the fifth dimensional portal device comes back: its token is shown
        /// again and the device is free for anyone to use. The caller puts the token on its new
        /// square. For player one, the buttons the device disabled are enabled again.
        /// </summary>
        private void BringCharacterBackFromTheFifthDimension(Player p)
        {
            // index is used only to get the name for the status message.
            int index = game_board.GetCharacterIndex(p);
            switch (p)
            {
                case Player.PLAYER_ONE:
                    this.pnlPlayer1TokenImage.Show();
                    break;
                case Player.PLAYER_TWO:
                    this.pnlPlayer2TokenImage.Show();
                    break;
                case Player.PLAYER_THREE:
                    this.pnlPlayer3TokenImage.Show();
                    break;
                case Player.PLAYER_FOUR:
                    this.pnlPlayer4TokenImage.Show();
                    break;
            }
            // Clearing the holder frees the portal device for any player, including this one.
            this.player_who_used_fifth_dimensional_portal_device = Player.NOBODY;
            // force_fifth_dimensional_comeback_to_home is reset on every return, however the
            // return was started.
            this.force_fifth_dimensional_comeback_to_home = false;
            if (p == Player.PLAYER_ONE)
            {
                // EnableButtons covers the hand, turn and battle buttons; SEARCH PLANET is not
                // among them.
                this.EnableButtons();
                this.btnOpenEnvelope.Enabled = true;
                this.DisplayUserCharacterAttributeHand();
            }

            // print results
            this.SendTextToStatusBox(game_board.GetCharacterToken()[index].GetAlienName() + " has come back from the 5th dimension!");
        }

        /// <summary>
        /// Prints the start-of-turn line for a character. It picks his, her or its by alien type
        /// and adds "(this is you)" for index 0, the user's character.
        /// </summary>
        private void NewTurnOutputText(int character_index)
        {
            // get character type
            Alien type = game_board.GetCharacterToken()[character_index].GetAlienType();

            // print computer results
            if (character_index != 0)
            {
                // FUNGEN takes its, LONYA and YULMA take her, and the other listed types take his.
                switch (type)
                {
                    case Alien.ANDONT:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn!");
                        break;
                    case Alien.CRATIC:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn!");
                        break;
                    case Alien.KRLB:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn!");
                        break;
                    case Alien.GAUP:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn!");
                        break;
                    case Alien.FUNGEN:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts its turn!");
                        break;
                    case Alien.LONYA:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts her turn!");
                        break;
                    case Alien.NEDUT:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn!");
                        break;
                    case Alien.YULMA:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts her turn!");
                        break;
                    // A type not listed, such as Alien.NULL, prints nothing.
                    default:
                        break;
                }
            }
            else    // print user results
            {
                // This switch reads the alien type again instead of using type, but it gets the
                // same value.
                switch (game_board.GetCharacterToken()[character_index].GetAlienType())
                {
                    case Alien.ANDONT:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn (this is you)!");
                        break;
                    case Alien.CRATIC:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn (this is you)!");
                        break;
                    case Alien.KRLB:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn (this is you)!");
                        break;
                    case Alien.GAUP:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn (this is you)!");
                        break;
                    case Alien.FUNGEN:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts its turn (this is you)!");
                        break;
                    case Alien.LONYA:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts her turn (this is you)!");
                        break;
                    case Alien.NEDUT:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts his turn (this is you)!");
                        break;
                    case Alien.YULMA:
                        this.SendTextToStatusBox(game_board.GetCharacterToken()[character_index].GetAlienName() + " starts her turn (this is you)!");
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
