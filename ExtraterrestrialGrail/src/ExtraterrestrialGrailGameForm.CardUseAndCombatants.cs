/*
 * Handles the user's and computers' Attribute Cards and the search for battle opponents on the
 * main game form. Clicks on the six hand slots pass turn checks and reach a dispatcher that
 * applies each card's effect. In battle the dispatcher then ends the battle turn, ends the whole
 * battle, or leaves the turn with the same player, depending on the card. The planet envelope
 * window and the form's action buttons are toggled as a pair, and planet tooltips are rewritten to
 * name the alien in control. Combatant search asks each other player whether they share the
 * initiator's space and escape any Mask Selector roll, then shows a battle button or fills a list.
 * All of this works on the form's shared game_board, turn and battle flags, current_turn_player,
 * current_battle_turn_player and battle_turn_queue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// This is the main display for the Extraterrestrial Grail game.
    /// </summary>
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        /// <summary>
        /// Rewrites the "controlled by" sentence at the end of one planet's tooltip so it names the
        /// alien that now holds that planet. Each case reads the panel's tooltip, turns the phrase
        /// into "*", cuts from the first "*" to the end, and appends a fresh sentence from the
        /// board's control query for that galaxy. Example: "Cold world. This planet is controlled
        /// by X." becomes "Cold world. *X.", is cut to "Cold world. ", then gets "This planet is
        /// controlled by Y." appended. Any text after the old sentence is lost, so that sentence
        /// must stay last.
        /// </summary>
        private void UpdatePlanetToolTipToShowAlienInControl(Galaxy g)
        {
            string result = "";
            int insert_location = -1;
            int remove_location = -1;
            string alien_name = "";
            switch (g)
            {
                case Galaxy.BLIENO:
                    result = toolTip1.GetToolTip(pnlToolTipBlieno);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    // If the tooltip holds neither the phrase nor a "*", IndexOf returns -1 and
                    // Remove throws ArgumentOutOfRangeException, so every planet tooltip must
                    // already carry the sentence; an earlier "*" in the text would also become the
                    // cut point. The same holds in every case below.
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfBLIENO();
                    // Inserting at Length is an append, so the new sentence always ends the
                    // tooltip and gives the next update the same cut point.
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipBlieno, result);
                    break;
                case Galaxy.FRXTLN:
                    result = toolTip1.GetToolTip(pnlToolTipFrxtln);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfFRXTLN();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipFrxtln, result);
                    break;
                case Galaxy.OBRIDLENGILE:
                    result = toolTip1.GetToolTip(pnlToolTipObridlengile);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfOBRIDLENGILE();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipObridlengile, result);
                    break;
                case Galaxy.PHLAEIOUB:
                    result = toolTip1.GetToolTip(pnlToolTipPhlaeioub);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfPHLAEIOUB();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipPhlaeioub, result);
                    break;
                case Galaxy.TAVOOSH:
                    result = toolTip1.GetToolTip(pnlToolTipTavoosh);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfTAVOOSH();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipTavoosh, result);
                    break;
                case Galaxy.TEON:
                    result = toolTip1.GetToolTip(pnlToolTipTeon);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfTEON();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipTeon, result);
                    break;
                case Galaxy.VRILB:
                    result = toolTip1.GetToolTip(pnlToolTipVrilb);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfVRILB();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipVrilb, result);
                    break;
                case Galaxy.ZAZAZBEE:
                    result = toolTip1.GetToolTip(pnlToolTipZazabee);
                    result = result.Replace("This planet is controlled by",
                                                "*");
                    remove_location = result.IndexOf("*");
                    result = result.Remove(remove_location);
                    alien_name = game_board.WhichAlienHasControlOfZAZAZBEE();
                    insert_location = result.Length;
                    result = result.Insert(insert_location,
                                                "This planet is controlled by " + alien_name + ".");
                    toolTip1.SetToolTip(pnlToolTipZazabee, result);
                    break;
                // A Galaxy value outside the eight planets leaves every tooltip unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the planet envelope window and restores the search button's label, undoing
        /// ShowEnvelope. Before the buttons come back, it hands out a dead player's cards if the
        /// victor form has flagged one. The action buttons are re-enabled only when no fifth
        /// dimensional portal flag is set.
        /// </summary>
        private void HideEnvelope()
        {
            this.btnOpenEnvelope.Text = "SEARCH PLANET";
            this.open_envelope_form.BtnCloseEnvelope();
            Player dead_player = victor_user_form.GetDistributeDeadPlayerIndicator();
            // The handout runs only when a player other than NOBODY is flagged and the victor form
            // is not on screen. While that form is visible, the handout is skipped here.
            if (dead_player != Player.NOBODY && victor_user_form.Visible == false)
                victor_user_form.DistributeDeadPlayerAttributeCards(ref game_board, dead_player);


            // All three fifth dimensional portal flags must be false. While any is set, the
            // buttons disabled by ShowEnvelope stay disabled.
            if (used_fifth_dimensional_portal_device == false &&
                    force_fifth_dimensional_comeback_to_home == false &&
                    trigger_fifth_dimensional_comeback == false)
            {
                EnableButtons();
            }
        }

        /// <summary>
        /// Turns on the six hand slots, end turn, move, natural attack, run and the four battle
        /// target buttons, the same fourteen controls DisableButtons turns off; the help buttons
        /// are not included. Enabling a battle button does not make it visible;
        /// CheckForBattleCombatantsPlayerShowButton and HideBattleButtons decide that.
        /// </summary>
        private void EnableButtons()
        {
            this.btnAttributeHand1.Enabled = true;
            this.btnAttributeHand2.Enabled = true;
            this.btnAttributeHand3.Enabled = true;
            this.btnAttributeHand4.Enabled = true;
            this.btnAttributeHand5.Enabled = true;
            this.btnAttributeHand6.Enabled = true;
            this.btnEndTurn.Enabled = true;
            this.btnMove.Enabled = true;
            this.btnNaturalAttack.Enabled = true;
            this.btnRunFromBattle.Enabled = true;
            this.btnBattlePlayer1.Enabled = true;
            this.btnBattlePlayer2.Enabled = true;
            this.btnBattlePlayer3.Enabled = true;
            this.btnBattlePlayer4.Enabled = true;
        }

        /// <summary>
        /// Lets a computer player take cards from a planet's envelope. It copies the envelope into
        /// a new list by index and passes that list and the character's hand by reference to that
        /// character's AI. It then stores both lists back, so whatever the AI moved between them is
        /// kept on the board. The AI array uses the same character index as the token array.
        /// </summary>
        private void ComputerOpenEnvelope(Player p, Galaxy g)
        {
            int character_index = game_board.GetCharacterIndex(p);

            List<AttributeCard> hand = game_board.GetCharacterToken()[character_index].GetAttributeHand();
            // A separate list is filled here, so the AI edits this list and the board's envelope
            // changes only through the write-back below.
            List<AttributeCard> planet_envelope = new List<AttributeCard>();

            int count = game_board.GetPlanetEnvelopeCount(g);
            for (int i = 0; i < count; i++)
            {
                planet_envelope.Add(game_board.GetPlanetEnvelopeCard(g, i));
            }

            // Both arguments are ref, so the AI may replace either list object; the write-backs
            // use whichever lists it leaves behind.
            game_computer_ai[character_index].ChooseCardsFromEnvelope(
                            ref hand, ref planet_envelope, g);
            game_board.GetCharacterToken()[character_index].
                            SetAttributeHand(hand);

            // The hand is stored before the envelope. A card the AI moved from envelope to hand is
            // then on the token and no longer in the planet.
            game_board.SetPlanetEnvelopeListOfCards(g, planet_envelope);
        }

        /// <summary>
        /// Opens the envelope window for galaxy g, titled with the enum name, and locks the action
        /// buttons until HideEnvelope unlocks them. The button reads "SHOW PLANET" here and goes
        /// back to "SEARCH PLANET" in HideEnvelope, so its label shows which state the envelope is
        /// in.
        /// </summary>
        private void ShowEnvelope(Galaxy g)
        {
            this.btnOpenEnvelope.Text = "SHOW PLANET";
            this.open_envelope_form.Text = g.ToString();
            this.open_envelope_form.Show();
            DisableButtons();
            instruction_form.InstructionsSearchPlanetForCardsForm();
        }

        /// <summary>
        /// Mirror of EnableButtons over the same fourteen controls. ShowEnvelope calls it so the
        /// user cannot move, fight or end the turn while the envelope window is open.
        /// </summary>
        private void DisableButtons()
        {
            this.btnAttributeHand1.Enabled = false;
            this.btnAttributeHand2.Enabled = false;
            this.btnAttributeHand3.Enabled = false;
            this.btnAttributeHand4.Enabled = false;
            this.btnAttributeHand5.Enabled = false;
            this.btnAttributeHand6.Enabled = false;
            this.btnEndTurn.Enabled = false;
            this.btnMove.Enabled = false;
            this.btnNaturalAttack.Enabled = false;
            this.btnRunFromBattle.Enabled = false;
            this.btnBattlePlayer1.Enabled = false;
            this.btnBattlePlayer2.Enabled = false;
            this.btnBattlePlayer3.Enabled = false;
            this.btnBattlePlayer4.Enabled = false;
        }

        /// <summary>
        /// Disables the six help buttons beside the hand slots. EnableButtons and DisableButtons
        /// leave these alone, so they are switched separately.
        /// </summary>
        private void DisableAttributeCardQuestionMarkButtons()
        {
            this.btnHelpAttributeCard0.Enabled = false;
            this.btnHelpAttributeCard1.Enabled = false;
            this.btnHelpAttributeCard2.Enabled = false;
            this.btnHelpAttributeCard3.Enabled = false;
            this.btnHelpAttributeCard4.Enabled = false;
            this.btnHelpAttributeCard5.Enabled = false;
        }

        /// <summary>
        /// Opens a new info window for the first player slot, passing the board and options by
        /// reference plus that slot's character picture and index controls. Each click creates
        /// another window. The other three handlers differ only in which slot's controls they pass.
        /// </summary>
        private void btnPlayer1Info_Click(object sender, EventArgs e)
        {
            InfoButtonForm info_form = new InfoButtonForm(ref game_board, 
                                            ref game_options, ptxCharacter1, 
                                            ptxCharacterIndex1);
            // Show rather than ShowDialog keeps the main form usable while the info window is
            // open.
            info_form.Show();
        }

        private void btnPlayer2Info_Click(object sender, EventArgs e)
        {
            InfoButtonForm info_form = new InfoButtonForm(ref game_board, 
                                            ref game_options, ptxCharacter2, 
                                            ptxCharacterIndex2);
            info_form.Show();
        }

        private void btnPlayer3Info_Click(object sender, EventArgs e)
        {
            InfoButtonForm info_form = new InfoButtonForm(ref game_board, 
                                            ref game_options, ptxCharacter3, 
                                            ptxCharacterIndex3);
            info_form.Show();
        }

        private void btnPlayer4Info_Click(object sender, EventArgs e)
        {
            InfoButtonForm info_form = new InfoButtonForm(ref game_board, 
                                            ref game_options, ptxCharacter4,
                                            ptxCharacterIndex4);
            info_form.Show();
        }

        /// <summary>
        /// The six hand buttons map to zero-based slots 0 to 5 and all go through
        /// AttributeCardClick.
        /// </summary>
        private void btnAttributeHand1_Click(object sender, EventArgs e)
        {
            AttributeCardClick(0);
        }

        private void btnAttributeHand2_Click(object sender, EventArgs e)
        {
            AttributeCardClick(1);
        }

        private void btnAttributeHand3_Click(object sender, EventArgs e)
        {
            AttributeCardClick(2);
        }

        private void btnAttributeHand4_Click(object sender, EventArgs e)
        {
            AttributeCardClick(3);
        }

        private void btnAttributeHand5_Click(object sender, EventArgs e)
        {
            AttributeCardClick(4);
        }

        private void btnAttributeHand6_Click(object sender, EventArgs e)
        {
            AttributeCardClick(5);
        }

        /// <summary>
        /// This method uses the card in slot card_index (0 to 5) of the user's hand. Not all of
        /// the attribute cards are useable in battle, and not all of them outside it.
        /// </summary>
        private void AttributeCardClick(int card_index)
        {
            // Only token 0's hand is read here, while the turn checks below compare against
            // PLAYER_ONE. The user's character must therefore sit at token 0 for a click to pick
            // the right card.
            List<AttributeCard> hand = game_board.GetCharacterToken()[0].
                                        GetAttributeHand();
            //this is a special case - the user used the fifth dimensional portal
            //device so everytime the user clicks a button - it's using the
            //fifth dim portal device until they're done.
            if (card_index < hand.Count &&
                hand[card_index] == AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE &&
                used_fifth_dimensional_portal_device == true)
            {
                // This branch skips the turn checks. While the portal flag is set, clicking the
                // slot that holds the device goes on with the portal regardless of whose turn it
                // is.
                UseAttributeCardFifthDimensionalPortalDevice(Player.PLAYER_ONE);
            }
            else if ((in_battle == true && current_battle_turn_player == Player.PLAYER_ONE) ||
                (in_battle == false && current_turn_player == Player.PLAYER_ONE))
            {
                // The user acts in battle only on their battle turn and outside battle only on
                // their own turn. A slot at or past hand.Count is empty, so clicking it does
                // nothing.
                if (card_index < hand.Count)
                {
                    UseAttributeCard(hand[card_index]);
                }
            }
            else
            {
                if (card_index < hand.Count)
                {
                    // The refusal is shown only for slots that hold a card, so clicks on empty
                    // slots stay silent.
                    SendTextToStatusBox("You cannot use an Attribute Card " +
                                        "unless it is your turn.");
                }
            }

        }

        /// <summary>
        /// This method uses an Attribute Card.
        /// </summary>
        /// <param name="card"></param>
        private void UseAttributeCard(AttributeCard card)
        {
            // The acting player is the battle turn player during a battle and the turn player
            // otherwise, and every handler below receives that player.
            int char_index = -1;

            if (in_battle == true)
            {
                char_index = game_board.GetCharacterIndex(current_battle_turn_player);
            }
            else
            {
                char_index = game_board.GetCharacterIndex(current_turn_player);
            }
            string name = game_board.GetCharacterToken()[char_index].GetAlienName();

            // This switch never removes the card itself; that is left to each UseAttributeCard
            // method. Cases with only a break, such as THERMAL_GARMENT, MASK_SELECTOR or
            // THE_GRAIL, do nothing when clicked. Cards handled only inside an in_battle check,
            // such as MUG_GLOVES or MISSILE, do nothing outside battle.
            switch (card)
            {
                case AttributeCard.IMMUNITY_PILL:
                    if (in_battle == true)
                    {
                        UseAttributeCardImmunityPill(current_battle_turn_player);
                        // After most battle effects, EndBattleTurn passes the battle turn, so the
                        // effect is applied before the opponent acts.
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardImmunityPill(current_turn_player);
                    }
                    break;
                case AttributeCard.HYPERSPACE_PORTAL_DEVICE:
                    if (in_battle == true)
                    {
                        UseAttributeCardHyperspacePortalDevice(current_battle_turn_player);
                        // The hyperspace device ends the whole battle rather than just the current
                        // battle turn.
                        EndBattle();
                    }
                    else
                    {
                        UseAttributeCardHyperspacePortalDevice(current_turn_player);
                    }
                    break;

                case AttributeCard.THERMAL_GARMENT:
                break;
                case AttributeCard.MUG_GLOVES:
                if (in_battle == true)
                {
                    UseAttributeCardMugGloves(current_battle_turn_player);
                    EndBattleTurn();
                }
                break;
                case AttributeCard.DECRYPTING_HEADSET:
                    if (in_battle == true)
                    {
                        // The second argument tells the handler whether it runs in battle; the
                        // time altering device and laser rifle get the same flag.
                        UseAttributeCardDecryptingHeadset(current_battle_turn_player, true);
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardDecryptingHeadset(current_turn_player, false);
                    }
                    break;

                case AttributeCard.EBOOLIAN_VIRUS:
                break;
                case AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE:
                    if (in_battle == true)
                    {
                        UseAttributeCardFifthDimensionalPortalDevice(current_battle_turn_player);
                        // Like the hyperspace device, the fifth dimensional portal device ends the
                        // battle instead of passing the turn.
                        EndBattle();
                    }
                    else
                    {
                        UseAttributeCardFifthDimensionalPortalDevice(current_turn_player);
                    }
                    break;
                case AttributeCard.NITROUS_OXIDE_CANISTER:
                    if (in_battle == true)
                    {
                        UseAttributeCardNitrousOxideCanister(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.HEAT_PUMP:
                break;
                case AttributeCard.FREEZE_PUMP:
                break;
                case AttributeCard.BODY_SUIT:
                break;
                case AttributeCard.TIME_ALTERING_DEVICE:
                    // No EndBattleTurn follows, so the player keeps the battle turn after stunning
                    // the enemy.
                    if (in_battle == true)
                    {
                        UseAttributeCardTimeAlteringDevice(current_battle_turn_player, true);
                    }
                    else
                    {
                        UseAttributeCardTimeAlteringDevice(current_turn_player, false);
                    }
                    break;
                case AttributeCard.INTELLIGENCE_BOOSTER:
                    if (in_battle == true)
                    {
                        UseAttributeCardIntelligenceBooster(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardIntelligenceBooster(current_turn_player);
                    }
                    break;
                case AttributeCard.MISSILE:
                    if (in_battle == true)
                    {
                        UseAttributeCardMissile(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.MASK_SELECTOR:
                break;
                case AttributeCard.RAY_GUN:
                    if (in_battle == true)
                    {
                        UseAttributeCardRayGun(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.BOMB:
                    if (in_battle == true)
                    {
                        UseAttributeCardBomb(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.STUN_RAY_GUN:
                    if (in_battle == true)
                    {
                        // The stun ray gun also leaves the battle turn with the current player.
                        UseAttributeCardStunRayGun(current_battle_turn_player);
                    }
                    break;
                case AttributeCard.GRENADE:
                    if (in_battle == true)
                    {
                        UseAttributeCardGrenade(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.FOOD:
                    if (in_battle == true)
                    {
                        // FOOD and SUPER_FOOD share one handler and differ only in the number
                        // passed: 2 here, 3 for SUPER_FOOD.
                        UseAttributeCardFood(current_battle_turn_player, 2);
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardFood(current_turn_player, 2);
                    }
                    break;
                case AttributeCard.FLASHLIGHT:
                break;
                case AttributeCard.BOOBY_TRAP:
                break;
                case AttributeCard.RESPIRATION_HEADGEAR:
                break;
                case AttributeCard.WHIP:
                    if (in_battle == true)
                    {
                        UseAttributeCardWhip(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.SUPER_FOOD:
                    if (in_battle == true)
                    {
                        UseAttributeCardFood(current_battle_turn_player, 3);
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardFood(current_turn_player, 3);
                    }
                    break;
                case AttributeCard.LASER_RIFLE:
                    if (in_battle == true)
                    {
                        UseAttributeCardLaserRifle(current_battle_turn_player, true);
                        EndBattleTurn();
                    }
                    else
                    {
                        UseAttributeCardLaserRifle(current_turn_player, false);
                    }
                    break;
                case AttributeCard.ROPE:
                    if (in_battle == true)
                    {
                        UseAttributeCardRope(current_battle_turn_player);
                        EndBattleTurn();
                    }
                    break;
                case AttributeCard.ROCKET_BOOTS:
                break;
                case AttributeCard.GAS_MASK:
                break;
                case AttributeCard.THE_GRAIL:
                break;
                default:
                break;
            }
        }

        /// <summary>
        /// Returns the shorter way round the ring of board spaces between two positions. It wraps
        /// both ends, walks one space at a time downward and then upward until it reaches to, and
        /// returns the smaller count. A tie returns the upward count, and equal positions return 0.
        /// Example, if WrapLocation wrapped a ring of 10 spaces: from 1 to 8 the downward walk goes
        /// 0, 9, 8 for 3 steps and the upward walk takes 7, so 3 is returned. Both loops rely on
        /// WrapLocation folding each step back onto the ring, or they never reach to.
        /// </summary>
        private int CalculateDistance(int from, int to)
        {
            from = Board.WrapLocation(from);
            to = Board.WrapLocation(to);
            int steps_down = 0;
            int steps_up = 0;
            int position = from;
            while (position != to)
            {
                position -= 1;
                position = Board.WrapLocation(position);
                steps_down += 1;
            }
            position = from;
            while (position != to)
            {
                position += 1;
                position = Board.WrapLocation(position);
                steps_up += 1;
            }
            if (steps_down < steps_up)
                return steps_down;
            else
                return steps_up;
        }

        /// <summary>
        /// Reverse lookup from a character token index to the player who owns it. It tests players
        /// one to four in order and returns NOBODY when none matches.
        /// </summary>
        public Player GetPlayerNumber(int character_index)
        {
            if (character_index == game_board.GetCharacterIndex(Player.PLAYER_ONE))
                return Player.PLAYER_ONE;
            else if (character_index == game_board.GetCharacterIndex(Player.PLAYER_TWO))
                return Player.PLAYER_TWO;
            else if (character_index == game_board.GetCharacterIndex(Player.PLAYER_THREE))
                return Player.PLAYER_THREE;
            else if (character_index == game_board.GetCharacterIndex(Player.PLAYER_FOUR))
                return Player.PLAYER_FOUR;
            else return Player.NOBODY;
        }

        /// <summary>
        /// This method checks for battle combatants.  any other player in with 
        /// initiator that is still alive which has also not battled this turn 
        /// will be displayed in the button.
        /// </summary>
        private void CheckForBattleCombatants(Player initiator)
        {
            // Checks each of the other three players against the initiator. The order differs per
            // initiator and sets the order of any Mask Selector messages. Any initiator other than
            // the four players, including NOBODY, checks no one.
            switch (initiator)
            {
                case Player.PLAYER_ONE:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR);
                    break;

                case Player.PLAYER_TWO:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR);
                    break;

                case Player.PLAYER_THREE:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR);
                    break;

                case Player.PLAYER_FOUR:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same search as the overload above, but found players are appended to nearby_players
        /// instead of getting a battle button. The list follows the call order; for PLAYER_THREE it
        /// is TWO, ONE, FOUR, skipping anyone not found. This path uses the list variant of the
        /// per-player check, which does not test the already-battled flags.
        /// </summary>
        private void CheckForBattleCombatants(Player initiator, ref List<Player> nearby_players)
        {
            switch (initiator)
            {
                case Player.PLAYER_ONE:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR, ref nearby_players);
                    break;

                case Player.PLAYER_TWO:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR, ref nearby_players);
                    break;

                case Player.PLAYER_THREE:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_FOUR, ref nearby_players);
                    break;

                case Player.PLAYER_FOUR:
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_TWO, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_THREE, ref nearby_players);
                    CheckForBattleCombatantsPlayer(initiator, Player.PLAYER_ONE, ref nearby_players);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Checks one candidate p against the initiator. A player flagged as having already battled
        /// this turn is skipped at once, with no roll and no message. Otherwise p must be an enemy
        /// on the initiator's space. A LONYA initiator always finds them; any other initiator must
        /// win the Mask Selector roll. A found player gets a battle button, and a hidden one
        /// produces a status message.
        /// </summary>
        private void CheckForBattleCombatantsPlayer(Player initiator, Player p)
        {
            if (p == Player.PLAYER_ONE && player_one_has_already_battled_this_turn == true)
            {
                return;
            }
            else if (p == Player.PLAYER_TWO && player_two_has_already_battled_this_turn == true)
            {
                return;
            }
            else if (p == Player.PLAYER_THREE && player_three_has_already_battled_this_turn == true)
            {
                return;
            }
            else if (p == Player.PLAYER_FOUR && player_four_has_already_battled_this_turn == true)
            {
                return;
            }

            int location = game_board.GetCharacterLocation(initiator);
            int index = game_board.GetCharacterIndex(initiator);
            Alien initiator_type = game_board.GetCharacterToken()[index].GetAlienType();
            if (game_board.IsEnemyAlienHere(p, location) == true)
            {
                // The || short-circuits, so a LONYA initiator never triggers the Mask Selector
                // roll. Every other call rolls again, so checking the same pair twice can give
                // different results.
                if (initiator_type == Alien.LONYA ||
                    CouldIFindTheBattlePlayerWithTheMaskSelector(p, location) == true)
                {
                    // The switch only forwards p; any value other than the four players shows no
                    // button.
                    switch (p)
                    {
                        case Player.PLAYER_ONE:
                            CheckForBattleCombatantsPlayerShowButton(Player.PLAYER_ONE);
                            break;
                        case Player.PLAYER_TWO:
                            CheckForBattleCombatantsPlayerShowButton(Player.PLAYER_TWO);
                            break;
                        case Player.PLAYER_THREE:
                            CheckForBattleCombatantsPlayerShowButton(Player.PLAYER_THREE);
                            break;
                        case Player.PLAYER_FOUR:
                            CheckForBattleCombatantsPlayerShowButton(Player.PLAYER_FOUR);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    int p_index = game_board.GetCharacterIndex(p);
                    string p_name = game_board.GetCharacterToken()[p_index].GetAlienName();
                    SendTextToStatusBox(p_name + " cannot be found for a battle " +
                                            "because of their Mask Selector!");
                }
            }
        }

        /// <summary>
        /// Variant of the check above that adds found players to nearby_players. It has no
        /// already-battled test, so a player who has battled this turn can still be listed. A
        /// player hidden by the Mask Selector still posts the same status message.
        /// </summary>
        private void CheckForBattleCombatantsPlayer(Player initiator, Player p, ref List<Player> nearby_players)
        {
            int location = game_board.GetCharacterLocation(initiator);
            int index = game_board.GetCharacterIndex(initiator);
            Alien initiator_type = game_board.GetCharacterToken()[index].GetAlienType();
            if (game_board.IsEnemyAlienHere(p, location) == true)
            {
                if (initiator_type == Alien.LONYA ||
                    CouldIFindTheBattlePlayerWithTheMaskSelector(p, location) == true)
                {
                    switch (p)
                    {
                        case Player.PLAYER_ONE:
                            nearby_players.Add(Player.PLAYER_ONE);
                            break;
                        case Player.PLAYER_TWO:
                            nearby_players.Add(Player.PLAYER_TWO);
                            break;
                        case Player.PLAYER_THREE:
                            nearby_players.Add(Player.PLAYER_THREE);
                            break;
                        case Player.PLAYER_FOUR:
                            nearby_players.Add(Player.PLAYER_FOUR);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    int p_index = game_board.GetCharacterIndex(p);
                    string p_name = game_board.GetCharacterToken()[p_index].GetAlienName();
                    SendTextToStatusBox(p_name + " cannot be found for a battle " +
                                            "because of their Mask Selector!");
                }
            }
        }

        /// <summary>
        /// Decides whether p can be found for a battle. A player without a Mask Selector is always
        /// found. With one, a six-sided roll must reach the card's roll target plus a modifier of 1
        /// on any of the eight planets, or 0 elsewhere. Example: if GetRollSuccess gave 3, on a
        /// planet a roll of 4 to 6 finds p (3 in 6), and elsewhere 3 to 6 does (4 in 6).
        /// </summary>
        private bool CouldIFindTheBattlePlayerWithTheMaskSelector(Player p, int location)
        {
            bool player_is_found = true;
            int p_index = game_board.GetCharacterIndex(p);
            if (game_board.GetCharacterToken()[p_index].ContainsAttributeCard(AttributeCard.MASK_SELECTOR) == true)
            {
                Galaxy galaxy = game_board.ConvertPositionToGalaxy(location);
                int modifier = 0;
                // A position that converts to none of the listed galaxies keeps modifier 0, which
                // lowers the target and makes p easier to find there.
                switch (galaxy)
                {
                    case Galaxy.BLIENO:
                        modifier = 1;
                        break;
                    case Galaxy.FRXTLN:
                        modifier = 1;
                        break;
                    case Galaxy.OBRIDLENGILE:
                        modifier = 1;
                        break;
                    case Galaxy.PHLAEIOUB:
                        modifier = 1;
                        break;
                    case Galaxy.TAVOOSH:
                        modifier = 1;
                        break;
                    case Galaxy.TEON:
                        modifier = 1;
                        break;
                    case Galaxy.VRILB:
                        modifier = 1;
                        break;
                    case Galaxy.ZAZAZBEE:
                        modifier = 1;
                        break;
                }
                // Next(1, 7) excludes its upper bound, so the roll is 1 to 6.
                int roll = Randomizer.Next(1, 7);
                if (roll >= GetRollSuccess(AttributeCard.MASK_SELECTOR) + modifier)
                {
                    player_is_found = true;
                }
                else
                {
                    player_is_found = false;
                }
            }
            return player_is_found;
        }

        /// <summary>
        /// Shows the battle button that matches the token's label number, 1 to 4; any other label
        /// number shows nothing. The label number, not the Player value, decides which of the four
        /// buttons appears.
        /// </summary>
        private void CheckForBattleCombatantsPlayerShowButton(Player p)
        {
            int p_index = game_board.GetCharacterIndex(p);
            int label_number = game_board.GetCharacterToken()[p_index].GetLabelNumber();
            switch (label_number)
            {
                case 1:
                    this.btnBattlePlayer1.Show();
                    break;
                case 2:
                    this.btnBattlePlayer2.Show();
                    break;
                case 3:
                    this.btnBattlePlayer3.Show();
                    break;
                case 4:
                    this.btnBattlePlayer4.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides all four battle target buttons; CheckForBattleCombatantsPlayerShowButton shows
        /// them again one at a time.
        /// </summary>
        private void HideBattleButtons()
        {
            btnBattlePlayer1.Hide();
            btnBattlePlayer2.Hide();
            btnBattlePlayer3.Hide();
            btnBattlePlayer4.Hide();
        }

        /// <summary>
        /// This method renews turn variables in the ExtraterrestrialGrailGameForm 
        /// in preparation for a new char's turn.  the char is determined by
        /// current_turn_player variable.
        /// </summary>
        private void RenewTurn()
        {
            // current_turn_player must already name the new player, because its token index
            // decides whether the user's hand is redrawn. The turn timer label is refilled from
            // the options, the moved, headset and laser rifle flags are cleared, and the move
            // buttons are hidden.
            int index = game_board.GetCharacterIndex(current_turn_player);
            lblTurnTimeLeftSeconds.Text = Convert.ToString(game_options.GetTurnTime());
            already_moved_this_turn = false;
            used_decrypting_headset = false;
            used_laser_rifle = false;
            // A computer acts again once its restarted delay counts down.
            ResetComputerTurnTimeDelay();
            // Only token 0's hand is redrawn here.
            if (index == 0)
            {
                DisplayUserCharacterAttributeHand();
            }
            HideAllMoveButtons();
        }

        /// <summary>
        /// This method uses an immunity pill.  this method is able to use 
        /// the immunity pill in battle and also outside of battle because 
        /// it doesn't end anyone's turn.
        /// </summary>
        private void UseAttributeCardImmunityPill(Player current)
        {
            int char_index = game_board.GetCharacterIndex(current);
            string name = game_board.GetCharacterToken()[char_index].GetAlienName();
            // The card leaves the hand before its effect is applied, so the redraw at the end no
            // longer shows it.
            game_board.GetCharacterToken()[char_index].RemoveAttributeCard(AttributeCard.IMMUNITY_PILL);
            game_board.GetCharacterToken()[char_index].SwallowedImmunityPill();

            // Infection is read before it is cleared below. In the reverse order, the cure message
            // and the 10 point score bonus could never happen.
            if (game_board.GetCharacterToken()[char_index].AmIInfectedWithEboolianVirus() == true)
            {
                SendTextToStatusBox(name + " ingests the Immunity Pill and is " +
                                        "cured of the Eboolian Virus!");
                UpdateGameHighScore(10);
            }
            else
            {
                SendTextToStatusBox(name + " ingests the Immunity Pill.");
            }
            // The flag is cleared whether or not the character was infected.
            game_board.GetCharacterToken()[char_index].SetInfectedWithEboolianVirus(false);
            game_sound.PlaySoundEffect("EGImmunityPillAndIntelligenceBooster.wav");

            //display this user's attribute cards if that user used the pill.
            if (current == Player.PLAYER_ONE)
            {
                DisplayUserCharacterAttributeHand();
            }

        }

        /// <summary>
        /// This method uses a hyperspace intergalactic portal device.  
        /// this method works in battle also, but it just ends the battle 
        /// when its used in battle.
        /// </summary>
        private void UseAttributeCardHyperspacePortalDevice(Player current)
        {
            int char_index = game_board.GetCharacterIndex(current);
            string name = game_board.GetCharacterToken()[char_index].GetAlienName();
            SendTextToStatusBox(name + " uses a hyperspace portal device!");
            game_board.GetCharacterToken()[char_index].RemoveAttributeCard(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
            game_sound.PlaySoundEffect("EGHyperspaceAndFifthDimension.wav");

            //if this is user char let them choose a galaxy in which to go.
            if (current == Player.PLAYER_ONE)
            {
                // The user gets a move button, the hand is redrawn so the spent card disappears,
                // and 5 points are added to the score.
                DisplayMoveButton(true);
                DisplayUserCharacterAttributeHand();
                UpdateGameHighScore(5);
            }
            //otherwise the computer will choose a location to go in.
            else
            {
                // A computer lands at once on a random space with no further input.
                ComputerChoosesLocationAfterUsingPortal(current);
            }
        }

        private void ComputerChoosesLocationAfterUsingPortal(Player p)
        {
            //location will be the random space upon which the player lands.
            //the computer player can choose any place to land - other than a hyperspace tunnel.
            int location = 14;//a hyperspace tunnel
            // Starting at 14 forces at least one draw. Each draw is 0 to 63 and is repeated while
            // it lands on 14, 36 or 54.
            while (location == 14 || location == 36 || location == 54)
            {
                location = Randomizer.Next(0, 64);
            }

            // Both the token picture and the board position are set, so the display and the board
            // stay in step.
            SetCharacterImageLocation(p, location);
            game_board.SetCharacterLocation(p, location);
        }

        /// <summary>
        /// This method uses a Time Altering Device.  If in battle the enemy is stunned: the user
        /// keeps the battle turn, and a natural attack on the stunned enemy steals a card.
        /// Should this method be used not during battle then it
        /// won't end the player's turn and the next round of moves and 
        /// cards used can begin as if the player really did get an extra turn.
        /// </summary>
        private void UseAttributeCardTimeAlteringDevice(Player current, bool battle_indicator)
        {
            int char_index = game_board.GetCharacterIndex(current);
            string name = game_board.GetCharacterToken()[char_index].GetAlienName();
            game_sound.PlaySoundEffect("EGImmunityPillAndIntelligenceBooster.wav");

            if (battle_indicator == true)
            {
                // In battle the card is removed and, if the user played it, the hand is redrawn.
                // Setting stunned_defender is the whole battle effect; no battle turn ends here,
                // so the same player acts again.
                game_board.GetCharacterToken()[char_index].RemoveAttributeCard(AttributeCard.TIME_ALTERING_DEVICE);
                if (char_index == 0)
                    DisplayUserCharacterAttributeHand();
                stunned_defender = true;
                SendTextToStatusBox(game_board.GetCharacterToken()[char_index].GetAlienName() +
                                    " uses a Time Altering Device and stuns the enemy!");
                if (current != Player.PLAYER_ONE)
                {
                    // A computer keeps the battle turn, so ComputerBattleTurn is called at once to
                    // let it take its next action.
                    ComputerBattleTurn();
                }
            }
            else
            {
                game_board.GetCharacterToken()[char_index].RemoveAttributeCard(AttributeCard.TIME_ALTERING_DEVICE);
                SendTextToStatusBox(name +
                                    " uses a time altering device and regains another turn!");
                // Outside battle the extra turn comes from RenewTurn. It refills the turn timer,
                // restarts a computer's delay and clears the moved, headset and laser rifle flags,
                // so the same player can move and use those cards again.
                RenewTurn();
            }
        }

        /// <summary>
        /// This method uses the Mug Gloves.
        /// </summary>
        /// <param name="current"></param>
        private void UseAttributeCardMugGloves(Player current)
        {
            // Tries to steal one random card from the defender, who is the player at the front of
            // battle_turn_queue; Peek leaves the queue unchanged. The steal needs a six-sided roll
            // of at least the Mug Gloves target, an attacker hand under 6 cards, and a defender
            // with at least one card. Each failure posts its own message.
            int roll = Randomizer.Next(1, 7);
            Player next_defender = battle_turn_queue.Peek();
            int defender_index = game_board.GetCharacterIndex(next_defender);
            int attacker_index = game_board.GetCharacterIndex(current);
            if (roll >= GetRollSuccess(AttributeCard.MUG_GLOVES))
            {
                List<AttributeCard> atk_hand = game_board.GetCharacterToken()[attacker_index].GetAttributeHand();
                int atk_size = atk_hand.Count;
                List<AttributeCard> def_hand = game_board.GetCharacterToken()[defender_index].GetAttributeHand();
                int def_size = def_hand.Count;
                // Six is the hand limit here: with 6 cards the steal fails even after a good roll.
                if (atk_size < 6)
                {
                    // An empty defender hand ends the method early, with no sound and no change to
                    // either hand.
                    if (def_size == 0)
                    {
                        SendTextToStatusBox(game_board.GetCharacterToken()[defender_index].GetAlienName() +
                                            " has an empty hand so the Mug Gloves swipe at nothing!");
                        return;
                    }
                    // Next(0, def_size) picks 0 to def_size - 1; with 3 cards in the defender's
                    // hand, slots 0, 1 and 2 are equally likely.
                    int stolen_index = Randomizer.Next(0, def_size);
                    AttributeCard card = def_hand[stolen_index];
                    def_hand.RemoveAt(stolen_index);
                    atk_hand.Add(card);

                    // Both edited lists are stored back on their tokens, the attacker's first.
                    game_board.GetCharacterToken()[attacker_index].SetAttributeHand(atk_hand);
                    game_board.GetCharacterToken()[defender_index].SetAttributeHand(def_hand);
                    // The hand display is redrawn when the user is either thief or victim.
                    if (current == Player.PLAYER_ONE || next_defender == Player.PLAYER_ONE)
                    {
                        DisplayUserCharacterAttributeHand();
                    }

                    SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() +
                                            " has stolen a card from " + game_board.GetCharacterToken()[defender_index].GetAlienName() +
                                            " by using their Mug Gloves!");
                    game_sound.PlaySoundEffect("EGMugGloves.wav");
                }
                else
                {
                    SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() +
                                            " has failed to steal anything with their Mug Gloves" +
                                            " because they have a full hand already!");
                }
            }
            else
            {
                SendTextToStatusBox(game_board.GetCharacterToken()[attacker_index].GetAlienName() +
                                            " has failed to steal anything with their Mug Gloves!");
            }
        }
    }
}
