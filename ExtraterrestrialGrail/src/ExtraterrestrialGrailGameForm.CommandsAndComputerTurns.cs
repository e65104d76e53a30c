/*
 * Handles the user's typed input, runs each computer player's turn, and applies what happens to a
 * mover after landing: pink nebula outcomes, planet hazards, home-planet regeneration and death. A
 * typed line becomes chat, an action, or a backtick command, and every message is inserted at the
 * top of rtxGameOutput, so the newest appears first. A computer turn plays its attribute cards,
 * searches its planet, may chat, and may fight before and after PlayerMove, all through shared
 * form state such as current_turn_player, in_battle and game_board. Each life change goes through
 * ModifyLifePoints and then UpdateLifePointsLabel, and a death leads to RemovePlayerFromTheGame,
 * which settles a running battle, passes the turn, hands out cards, hides the player's controls
 * and may end the game. The last four methods show, recolour or hide the 64 move buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        // Input

        private void txtGameInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return submits a line. Space and Escape are handled further down to close the
            // instruction form, and any other key just edits the box.
            if (e.KeyCode == Keys.Return)
            {
                // Return on an empty box does nothing, and this check also keeps the Text[0] and
                // Text[input_length - 1] reads below in range.
                if (txtGameInput.Text.Length > 0)
                {
                    int input_length = txtGameInput.Text.Length;
                    // Text wrapped in asterisks is an action by the user's character, which is
                    // index 0 in the token list. A lone "*" also passes, because its first and
                    // last characters are the same character. For example, "*waves*" is printed as
                    // the alien name followed by " waves.".
                    if (txtGameInput.Text[0] == '*' && txtGameInput.Text[input_length - 1] == '*')
                    {
                        AlienOutputActionText(0, txtGameInput.Text);
                    }
                    else if (txtGameInput.Text[0] == '`')
                    {
                        // A leading backtick marks a game command. The backtick is removed and the
                        // rest is lowercased, so "`Music ON" matches "music on". Each test uses
                        // Contains and the first match wins, so "`please quit now" quits, and a
                        // line holding both "clear" and "restart" only clears.
                        txtGameInput.Text = txtGameInput.Text.Remove(0, 1);
                        txtGameInput.Text = txtGameInput.Text.ToLower();
                        if (txtGameInput.Text.Contains("quit") || txtGameInput.Text.Contains("exit"))
                        {
                            // Application.Exit closes the forms and ends the message loop straight
                            // away, with no confirmation.
                            Application.Exit();
                        }
                        else if (txtGameInput.Text.Contains("clear"))
                        {
                            rtxGameOutput.Text = "";
                        }
                        else if (txtGameInput.Text.Contains("restart") || txtGameInput.Text.Contains("new game"))
                        {
                            // "restart" and "new game" both relaunch the whole application through
                            // Application.Restart rather than resetting state inside this form.
                            Application.Restart();
                        }
                        else if (txtGameInput.Text.Contains("music on"))
                        {
                            SetGameMusic(true);
                            // txtGameInput is reused as a scratch buffer for the reply, which is
                            // then inserted at the top of the output. The box is emptied after the
                            // command chain ends, so the reply never stays in it.
                            txtGameInput.Text = "Music has been turned on.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("music off"))
                        {
                            SetGameMusic(false);
                            txtGameInput.Text = "Music has been turned off.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("sound on"))
                        {
                            SetGameSound(true);
                            txtGameInput.Text = "Sound has been turned on.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("sound off"))
                        {
                            SetGameSound(false);
                            txtGameInput.Text = "Sound has been turned off.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("tutorial on"))
                        {
                            // The tutorial switch is held by instruction_form, not by this form.
                            instruction_form.SetEnableTutorial(true);
                            txtGameInput.Text = "Tutorial has been turned on.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("tutorial off"))
                        {
                            instruction_form.SetEnableTutorial(false);
                            txtGameInput.Text = "Tutorial has been turned off.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("help"))
                        {
                            // The help text lists the command words, but "debug end turn" is
                            // accepted without being listed.
                            txtGameInput.Text =
                                "List of commands: quit, exit, clear, restart, new game, music on, music off, sound on, sound off, tutorial on, tutorial off, help.\n";
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                        else if (txtGameInput.Text.Contains("debug end turn"))
                        {
                            // When a battle is running, EndBattle runs before EndTurn, so the
                            // forced turn end also closes the battle.
                            if (in_battle)
                            {
                                EndBattle();
                            }
                            EndTurn();
                        }
                        else
                        {
                            // An unknown command is echoed back as it stands after the backtick
                            // was removed and the text lowercased; for example, "`Foo" is reported
                            // as 'foo'.
                            txtGameInput.Text = "This command is not recognized: '" + txtGameInput.Text + "'";
                            txtGameInput.Text += '\n';
                            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, txtGameInput.Text);
                        }
                    }
                    else
                    {
                        // Any other line is chat spoken by the user's character, index 0.
                        AlienOutputChatText(0, txtGameInput.Text);
                    }
                    // The box is cleared after every submitted line, including the replies written
                    // into it above.
                    txtGameInput.Text = "";
                }
            }
            else if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape)
            {
                // Space or Escape closes the instruction form when it is open, and the input box
                // is trimmed of surrounding whitespace. When the form is not visible these keys
                // are left to the text box as usual.
                if (instruction_form.Visible)
                {
                    instruction_form.Hide();
                    txtGameInput.Text = txtGameInput.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Inserts one line at the top of the output. An empty string adds nothing, not even a
        /// newline, and a null string would throw on s.Length.
        /// </summary>
        private void SendTextToStatusBox(string s)
        {
            if (s.Length != 0)
            {
                s += '\n';
                rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, s);
            }
        }

        private void AlienOutputChatText(int index, string words)
        {
            // index selects the speaker in game_board's character token list, and the words are
            // placed inside double quotes after the alien name and "says".
            string s = game_board.GetCharacterToken()[index].GetAlienName() + " says \"" + words + "\".\n";
            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, s);
        }

        private void AlienOutputActionText(int index, string action)
        {
            // Every asterisk is removed, not just the outer pair, and a space is placed before the
            // text. So "*waves*" gives the name plus " waves.", and "*a*b*" gives the name plus "
            // ab.".
            action = action.Replace("*", "");
            action = action.Insert(0, " ");
            string s = game_board.GetCharacterToken()[index].GetAlienName() + action + ".\n";
            rtxGameOutput.Text = rtxGameOutput.Text.Insert(0, s);
        }

        // Computer Instructions

        private void ComputerTurn(int index)
        {
            Player p = GetPlayerNumber(index);
            // A computer that used the fifth-dimensional portal device skips its whole turn. Only
            // when game_board reports exactly one player left does it trigger its comeback; either
            // way, nothing else in the turn runs.
            if (p == player_who_used_fifth_dimensional_portal_device && used_fifth_dimensional_portal_device == true)
            {
                if (game_board.GetNumberOfPlayers() == 1)
                {
                    TriggerFifthDimensionalComeback(p);
                }
                return;
            }
            // Attribute cards are played before the planet search, chat, fights and move.
            ComputerTurnUseAttributeCards(index);
            int current_location = game_board.GetCharacterLocation(p);
            // The location is read before any move, so the grail search and the home-planet test
            // further down both refer to the square where the turn began.
            Galaxy current_galaxy = game_board.ConvertPositionToGalaxy(current_location);
            // The grail search applies only on planets; hyperspace tunnels, instruction stars and
            // stars are skipped.
            if (current_galaxy != Galaxy.HYPERSPACE_TUNNEL && current_galaxy != Galaxy.INSTRUCTION_STAR && current_galaxy != Galaxy.STAR)
            {
                // The AI opens an envelope only on a planet it has not checked yet. If opening it
                // ends the turn, current_turn_player changes and the method returns, so nothing
                // more is done on behalf of the next player.
                if (game_computer_ai[index].GetDidICheckThisPlanetForTheGrail(current_galaxy) == false)
                {
                    OpenEnvelope();
                    if (p != current_turn_player)
                    {
                        return;
                    }
                }
            }
            // Next(0, 12) yields 0 to 11, so a computer chats on about one turn in twelve, using
            // the shared Randomizer to pick its line.
            int random_number = Randomizer.Next(0, 12);
            if (random_number == 0)
            {
                AlienOutputChatText(index, game_computer_ai[index].GetRandomComputerChatText(Randomizer));
            }
            // A fight is considered both before and after moving. The second check only runs if
            // no battle started and the move left this computer alive and holding the turn.
            DoesTheComputerWantToFightAnyNearbyPlayers();
            // The AI's grail flag is refreshed from the real hand every turn, before the move
            // decision and the second fight check.
            if (game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.THE_GRAIL))
            {
                game_computer_ai[index].SetDoIHaveTheGrail(true);
            }
            else
            {
                game_computer_ai[index].SetDoIHaveTheGrail(false);
            }
            if (!in_battle)
            {
                // A computer stays put only when it is on its home planet with fewer than 6 life
                // points. For example, 4 points at home means no move, while 4 points elsewhere,
                // or 6 points at home, means PlayerMove runs.
                int current_life_points = game_board.GetCharacterToken()[index].GetLifePoints();
                Galaxy home_planet = game_board.GetCharacterToken()[index].GetHomePlanet();
                if (current_life_points >= 6 || home_planet != current_galaxy)
                {
                    PlayerMove();
                }
            }
            if (!in_battle && p == current_turn_player)
            {
                DoesTheComputerWantToFightAnyNearbyPlayers();
            }
        }

        /// <summary>
        /// Works on current_turn_player rather than on an index, so the challenger is whoever holds
        /// the turn.
        /// </summary>
        private void DoesTheComputerWantToFightAnyNearbyPlayers()
        {
            List<Player> combatants = new List<Player>();
            // CheckForBattleCombatants fills the list through ref with the candidates for
            // current_turn_player. An empty list means no fight.
            CheckForBattleCombatants(current_turn_player, ref combatants);
            if (combatants.Count > 0)
            {
                // Next(0, 2) gives 0 or 1, so there is a one-in-two chance to fight at all, and
                // then each candidate is equally likely. With 3 candidates, each one has a
                // one-in-six chance overall.
                int random_number = Randomizer.Next(0, 2);
                if (random_number == 1)
                {
                    random_number = Randomizer.Next(0, combatants.Count);
                    Player chosen_player = combatants[random_number];
                    // The -1 is passed through to BattlePlayer unchanged.
                    BattlePlayer(current_turn_player, chosen_player, -1);
                }
            }
        }

        /// <summary>
        /// Cards are checked in a fixed order, and each card type is used at most once per call,
        /// even when several copies are held.
        /// </summary>
        private void ComputerTurnUseAttributeCards(int index)
        {
            List<AttributeCard> cards = game_board.GetCharacterToken()[index].GetAttributeHand();
            // Life is read once, before any card is played, so both food checks compare against
            // the starting value. With 4 life and both FOOD and SUPER_FOOD in hand, both are used.
            int life = game_board.GetCharacterToken()[index].GetLifePoints();
            // The immunity pill, decrypting headset, time-altering device, intelligence booster
            // and laser rifle are used whenever they are held; only the two foods depend on life.
            if (cards.Contains(AttributeCard.IMMUNITY_PILL))
            {
                UseAttributeCard(AttributeCard.IMMUNITY_PILL);
            }
            if (cards.Contains(AttributeCard.DECRYPTING_HEADSET))
            {
                UseAttributeCard(AttributeCard.DECRYPTING_HEADSET);
            }
            if (cards.Contains(AttributeCard.TIME_ALTERING_DEVICE))
            {
                UseAttributeCard(AttributeCard.TIME_ALTERING_DEVICE);
            }
            if (cards.Contains(AttributeCard.INTELLIGENCE_BOOSTER))
            {
                UseAttributeCard(AttributeCard.INTELLIGENCE_BOOSTER);
            }
            // FOOD is used below 6 life and SUPER_FOOD below 5, so at exactly 5 life only FOOD
            // qualifies.
            if (cards.Contains(AttributeCard.FOOD) && life < 6)
            {
                UseAttributeCard(AttributeCard.FOOD);
            }
            if (cards.Contains(AttributeCard.SUPER_FOOD) && life < 5)
            {
                UseAttributeCard(AttributeCard.SUPER_FOOD);
            }
            if (cards.Contains(AttributeCard.LASER_RIFLE))
            {
                UseAttributeCard(AttributeCard.LASER_RIFLE);
            }
        }

        // Miscellaneous

        /// <summary>
        /// The mover, current_turn_player, has landed on a pink nebula. A d6 picks one of six
        /// outcomes: 1) gain one life point, 2) transported to a random planet, 3) a new turn, 4)
        /// lose the current turn, 5) lose an attribute card to a random planet, 6) one attribute
        /// card is replicated. Returns true when the turn has passed (outcome 4); the caller then
        /// skips AssessPlanetSurroundings, which works on current_turn_player.
        /// </summary>
        private bool PinkNebulaFlyBy()
        {
            // The mover is kept, because losing the turn changes current_turn_player.
            Player p = current_turn_player;
            // index points to the mover's entry in the token list. Every outcome below reads and
            // changes that entry.
            int index = game_board.GetCharacterIndex(p);
            string alien_name = game_board.GetCharacterToken()[index].GetAlienName();
            bool turn_has_passed = false;
            if (p == Player.PLAYER_ONE)
            {
                // The pink nebula instructions are shown only when the mover is the user.
                instruction_form.InstructionsPinkNebula();
            }
            // Next(1, 7) yields 1 to 6, each equally likely, matching the six outcomes.
            int roll = Randomizer.Next(1, 7);
            switch (roll)
            {
                case 1:
                    // Never past the original life points.
                    if (game_board.GetCharacterToken()[index].GetLifePoints() < game_board.GetCharacterToken()[index].GetOriginalLifePoints())
                    {
                        // ModifyLifePoints returns whether the character died. A gain of one
                        // cannot kill, so the result is not checked here.
                        game_board.GetCharacterToken()[index].ModifyLifePoints(1);
                        UpdateLifePointsLabel(index);
                        SendTextToStatusBox(alien_name + " flies by a pink nebula and gains 1 life point!");
                    }
                    else
                    {
                        SendTextToStatusBox(alien_name + " flies by a pink nebula but already has all of their life points.");
                    }
                    break;
                case 2:
                    // The eight planets lie every 8 squares, from 0 to 56.
                    int planet_location = Randomizer.Next(0, 8) * 8;
                    // Both the token image and the board position are moved to the chosen planet.
                    // The pick can be the planet the mover already occupies.
                    SetCharacterImageLocation(p, planet_location);
                    game_board.SetCharacterLocation(p, planet_location);
                    SendTextToStatusBox(alien_name + " flies by a pink nebula and is transported to planet " + game_board.ConvertPositionToGalaxy(planet_location) + "!");
                    break;
                case 3:
                    SendTextToStatusBox(alien_name + " flies by a pink nebula and gains a new turn!");
                    // Outcome 3 leaves turn_has_passed false.
                    RenewTurn();
                    break;
                case 4:
                    SendTextToStatusBox(alien_name + " flies by a pink nebula and loses their turn!");
                    // The flag is set before EndTurn, so the caller learns that the turn moved on
                    // even though EndTurn has already changed current_turn_player.
                    turn_has_passed = true;
                    EndTurn();
                    break;
                case 5:
                    int hand_count = game_board.GetCharacterToken()[index].GetAttributeHandCount();
                    if (hand_count > 0)
                    {
                        // A random hand slot is removed, and that card goes into the envelope of
                        // one of the eight planets, chosen at random, possibly the mover's own
                        // planet.
                        AttributeCard lost_card = game_board.GetCharacterToken()[index].RemoveAttributeCard(Randomizer.Next(0, hand_count));
                        Galaxy planet = game_board.ConvertPositionToGalaxy(Randomizer.Next(0, 8) * 8);
                        game_board.AddPlanetEnvelopeCard(planet, lost_card);
                        SendTextToStatusBox(alien_name + " flies by a pink nebula and loses an Attribute card, which lands on planet " + planet + "!");
                    }
                    else
                    {
                        SendTextToStatusBox(alien_name + " flies by a pink nebula but has no Attribute card to lose.");
                    }
                    break;
                case 6:
                    int card_count = game_board.GetCharacterToken()[index].GetAttributeHandCount();
                    // A copy needs a card to copy and a free spot in the six-card hand.
                    if (card_count > 0 && card_count < 6)
                    {
                        // A random held card is added again, so duplicates are possible. A hand of
                        // 5 becomes 6, after which outcome 6 can no longer copy.
                        AttributeCard copied_card = game_board.GetCharacterToken()[index].GetAttributeCard(Randomizer.Next(0, card_count));
                        game_board.GetCharacterToken()[index].AddAttributeCard(copied_card);
                        SendTextToStatusBox(alien_name + " flies by a pink nebula and one of their Attribute cards is replicated!");
                    }
                    else
                    {
                        SendTextToStatusBox(alien_name + " flies by a pink nebula but no Attribute card can be replicated.");
                    }
                    break;
            }
            if (p == Player.PLAYER_ONE)
            {
                // The user's hand pictures are redrawn after any outcome, since outcomes 5 and 6
                // change the hand.
                DisplayUserCharacterAttributeHand();
            }
            return turn_has_passed;
        }

        private void AssessPlanetSurroundings()
        {
            // Every check uses current_turn_player, so this must run while the mover still holds
            // the turn.
            Player p = current_turn_player;
            int position = game_board.GetCharacterLocation(p);
            Galaxy gal = game_board.ConvertPositionToGalaxy(position);
            int index = game_board.GetCharacterIndex(p);
            string alien_name = game_board.GetCharacterToken()[index].GetAlienName();
            // For anything other than the eight planets the method returns at once, so the virus,
            // breathing and temperature effects only happen on planets. Each planet case shows its
            // instructions only to the user.
            switch (gal)
            {
                case Galaxy.TAVOOSH:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsTAVOOSH();
                    }
                    break;
                case Galaxy.VRILB:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsVRILB();
                    }
                    break;
                case Galaxy.FRXTLN:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsFRXTLN();
                    }
                    break;
                case Galaxy.OBRIDLENGILE:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsOBRIDLENGILE();
                    }
                    break;
                case Galaxy.PHLAEIOUB:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsPHLAEIOUB();
                    }
                    break;
                case Galaxy.BLIENO:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsBLIENO();
                    }
                    break;
                case Galaxy.ZAZAZBEE:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsZAZAZBEE();
                    }
                    break;
                case Galaxy.TEON:
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsTEON();
                    }
                    break;
                default:
                    return;
            }
            // These three flags are read before any change below, so the spread check further down
            // sees the infection state from before this visit.
            bool infected_planet = game_board.IsThisPlanetInfected(gal);
            bool have_i_been_infected = game_board.GetCharacterToken()[index].AmIInfectedWithEboolianVirus();
            bool have_i_used_an_immunity_pill = game_board.GetCharacterToken()[index].HaveISwallowedImmunityPill();
            bool character_died = false;
            // CRATIC characters are never infected here. The spread check below is not limited by
            // alien type, so it applies to a CRATIC character that is already infected too.
            if (game_board.GetCharacterToken()[index].GetAlienType() != Alien.CRATIC)
            {
                // Infection needs an infected planet, a character who is not yet infected, and no
                // immunity pill swallowed.
                if (infected_planet && !have_i_been_infected && !have_i_used_an_immunity_pill)
                {
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsEboolianVirus(game_board.GetCharacterToken()[index].GetAlienType(), gal);
                    }
                    game_board.GetCharacterToken()[index].SetInfectedWithEboolianVirus(true);
                    SendTextToStatusBox(alien_name + " has been infected by the Eboolian Virus on the planet " + gal + "!");
                }
            }
            // An infected character landing on a clean planet infects it and updates the planet
            // tooltip. A character infected just above never spreads here, because its planet was
            // already infected.
            if (have_i_been_infected && !infected_planet)
            {
                game_board.InfectPlanetWithEboolianVirus(gal);
                SendTextToStatusBox(alien_name + " has infected planet " + gal + " with the Eboolian Virus!");
                UpdatePlanetToolTipToShowInfectedWithEboolianVirus(gal);
            }
            // Breathing and temperature damage apply only away from the home planet, and never in
            // simple mode.
            bool is_this_my_home_planet = DetermineIfThisPlanetIsMyHomePlanet(index, gal);
            if (!is_this_my_home_planet && !game_options.GetSimpleMode())
            {
                // Any one of a gas mask, respiration headgear or the ability to breathe any
                // atmosphere protects the character. Without all three, one life point is lost.
                if (!game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.GAS_MASK) &&
                    !game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.RESPIRATION_HEADGEAR) &&
                    !game_board.GetCharacterToken()[index].CanIBreatheAnyAtmosphere())
                {
                    if (current_turn_player == Player.PLAYER_ONE)
                    {
                        instruction_form.InstructionsBreathing(game_board.GetCharacterToken()[index].GetAlienType());
                    }
                    game_sound.PlaySoundEffect("EGCantBreathe.wav");
                    SendTextToStatusBox(alien_name + " cannot breathe on planet " + gal + " and loses 1 life point.");
                    character_died = game_board.GetCharacterToken()[index].ModifyLifePoints(-1);
                    UpdateLifePointsLabel(index);
                    // On death the method stops, so no temperature damage follows for a removed
                    // character.
                    if (character_died)
                    {
                        RemovePlayerFromTheGame(p);
                        return;
                    }
                }
                // Temperature damage is skipped with a thermal garment or for a character who can
                // sustain any temperature. Breathing and temperature can both strike on one visit,
                // costing 2 life points.
                if (!game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.THERMAL_GARMENT) && !game_board.GetCharacterToken()[index].CanISustainAnyTemp())
                {
                    TemperaturePreference temp_pref = game_board.GetCharacterToken()[index].GetTempPref();
                    bool have_heated_to_maximum = game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.HEAT_PUMP);
                    bool have_cooled_to_minimum = game_board.GetCharacterToken()[index].ContainsAttributeCard(AttributeCard.FREEZE_PUMP);
                    // PHLAEIOUB and OBRIDLENGILE cause no temperature damage. TAVOOSH, VRILB and
                    // TEON hurt COLD-preferring characters without a FREEZE_PUMP; FRXTLN, ZAZAZBEE
                    // and BLIENO hurt HOT-preferring characters without a HEAT_PUMP. A preference
                    // other than COLD or HOT is hurt by neither group.
                    switch (gal)
                    {
                        case Galaxy.PHLAEIOUB:
                        case Galaxy.OBRIDLENGILE:
                            break;
                        case Galaxy.TAVOOSH:
                        case Galaxy.VRILB:
                        case Galaxy.TEON:
                            if (temp_pref == TemperaturePreference.COLD && have_cooled_to_minimum == false)
                            {
                                if (current_turn_player == Player.PLAYER_ONE)
                                {
                                    instruction_form.InstructionsTemperature(game_board.GetCharacterToken()[index].GetAlienType(), temp_pref, gal);
                                }
                                game_sound.PlaySoundEffect("EGFireDamage.wav");
                                SendTextToStatusBox(alien_name + " cannot sustain the heat on planet " + gal + " and loses 1 life point.");
                                character_died = game_board.GetCharacterToken()[index].ModifyLifePoints(-1);
                                UpdateLifePointsLabel(index);
                                if (character_died)
                                {
                                    RemovePlayerFromTheGame(p);
                                    return;
                                }
                            }
                            break;
                        case Galaxy.FRXTLN:
                        case Galaxy.ZAZAZBEE:
                        case Galaxy.BLIENO:
                            if (temp_pref == TemperaturePreference.HOT && have_heated_to_maximum == false)
                            {
                                if (current_turn_player == Player.PLAYER_ONE)
                                {
                                    instruction_form.InstructionsTemperature(game_board.GetCharacterToken()[index].GetAlienType(), temp_pref, gal);
                                }
                                game_sound.PlaySoundEffect("EGColdDamage.wav");
                                SendTextToStatusBox(alien_name + " cannot sustain the cold on planet " + gal + " and loses 1 life point.");
                                character_died = game_board.GetCharacterToken()[index].ModifyLifePoints(-1);
                                UpdateLifePointsLabel(index);
                                if (character_died)
                                {
                                    // This is the last step of the method, so no return follows
                                    // the removal.
                                    RemovePlayerFromTheGame(p);
                                }
                            }
                            break;
                    }
                }
            }
        }

        private bool DetermineIfThisPlanetIsMyHomePlanet(int c_index, Galaxy g)
        {
            // Each planet matches one alien type: BLIENO with NEDUT, FRXTLN with CRATIC,
            // OBRIDLENGILE with FUNGEN, PHLAEIOUB with LONYA, TAVOOSH with YULMA, TEON with
            // ANDONT, VRILB with KRLB, and ZAZAZBEE with GAUP. Any other galaxy, or a mismatched
            // type, gives false.
            bool is_this_my_home_planet = false;
            switch (g)
            {
                case Galaxy.BLIENO:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.NEDUT)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.FRXTLN:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.CRATIC)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.OBRIDLENGILE:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.FUNGEN)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.PHLAEIOUB:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.LONYA)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.TAVOOSH:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.YULMA)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.TEON:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.ANDONT)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.VRILB:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.KRLB)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                case Galaxy.ZAZAZBEE:
                    if (game_board.GetCharacterToken()[c_index].GetAlienType() == Alien.GAUP)
                    {
                        is_this_my_home_planet = true;
                    }
                    break;
                default:
                    is_this_my_home_planet = false;
                    break;
            }
            return is_this_my_home_planet;
        }

        private void GainLifePointFromEndingTurnOnHomePlanet(int c_index)
        {
            int max_life = game_board.GetCharacterToken()[c_index].GetOriginalLifePoints();
            int current_life = game_board.GetCharacterToken()[c_index].GetLifePoints();
            // Regeneration needs a living character below its original life points and adds
            // exactly one point. For example, 3 of 5 becomes 4, while 5 of 5, or 0, stays
            // unchanged.
            if (current_life > 0 && current_life < max_life)
            {
                game_board.GetCharacterToken()[c_index].ModifyLifePoints(1);
                UpdateLifePointsLabel(c_index);
                string alien_name = game_board.GetCharacterToken()[c_index].GetAlienName();
                SendTextToStatusBox(alien_name + " regenerates 1 life point from visiting their home planet!");
            }
        }

        private void UpdateLifePointsLabel(int c_index)
        {
            // The label is chosen by the token's label number, 1 to 4, not by its index in the
            // token list. Any other number changes no label.
            int label_number = game_board.GetCharacterToken()[c_index].GetLabelNumber();
            switch (label_number)
            {
                default:
                    break;
                case 1:
                    lblPlayer1LifePointsValue.Text = game_board.GetCharacterToken()[c_index].GetLifePoints().ToString();
                    break;
                case 2:
                    lblPlayer2LifePointsValue.Text = game_board.GetCharacterToken()[c_index].GetLifePoints().ToString();
                    break;
                case 3:
                    lblPlayer3LifePointsValue.Text = game_board.GetCharacterToken()[c_index].GetLifePoints().ToString();
                    break;
                case 4:
                    lblPlayer4LifePointsValue.Text = game_board.GetCharacterToken()[c_index].GetLifePoints().ToString();
                    break;
            }
        }

        private void RemovePlayerFromTheGame(Player p)
        {
            game_sound.PlaySoundEffect("EGDeath.wav");
            bool is_my_turn = false;
            bool died_during_battle = false;
            Player comp_victor = Player.NOBODY;
            int label_number = -1;
            Player battle_victor;
            int index = game_board.GetCharacterIndex(p);
            // Life points are forced to 0 whatever their value, so the label reads 0 and the
            // survivor scan below skips this character.
            game_board.GetCharacterToken()[index].SetLifePoints(0);
            UpdateLifePointsLabel(index);
            string alien_name = game_board.GetCharacterToken()[index].GetAlienName();
            SendTextToStatusBox(alien_name + " has died.");
            if (in_battle)
            {
                // The victor is taken from the front of the battle queue. If the dead player is at
                // the front, the next entry becomes the victor, and both are put back at the rear,
                // dead player first.
                battle_victor = battle_turn_queue.Peek();
                if (p == battle_victor)
                {
                    Player dead_player = battle_turn_queue.Dequeue();
                    battle_victor = battle_turn_queue.Dequeue();
                    battle_turn_queue.Enqueue(dead_player);
                    battle_turn_queue.Enqueue(battle_victor);
                }
                if (battle_victor == Player.PLAYER_ONE)
                {
                    // When the user wins, the victor form is titled with the dead player, brought
                    // up, the main buttons are disabled and 50 is added to the high score. A
                    // computer victor is kept in comp_victor for card distribution below.
                    victor_user_form.Text = p + string.Empty;
                    victor_user_form.BringToFront();
                    victor_user_form.Show();
                    DisableButtons();
                    instruction_form.InstructionsVictorUserForm();
                    UpdateGameHighScore(50);
                }
                else
                {
                    comp_victor = battle_victor;
                }
                EndBattle();
                // This flag stops the plain card distribution below, because the battle branch
                // decides who hands out the cards.
                died_during_battle = true;
            }
            if (current_turn_player == p)
            {
                is_my_turn = true;
                Player ignore = Player.NOBODY;
                // If the dead player held the turn, the first half of the turn change runs and the
                // next player is chosen now, while the character is still on the board.
                // EndTurnAfterNextTurn waits until after the end-of-game checks.
                EndTurnBeforeNextTurn(ref ignore);
                current_turn_player = game_board.NextTurn();
            }
            int original_players = game_board.GetOriginalNumberOfPlayers();
            // The loop starts at 1 because index 0 is the user, who has no AI. Each computer marks
            // the dead player as already searched for the grail.
            for (int i = 1; i < original_players; ++i)
            {
                game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
            }
            // The planet control tooltips are refreshed after the character is removed from the
            // board.
            game_board.KillCharacter(p);
            UpdateAllPlanetControlToolTips();
            if (died_during_battle == false)
            {
                // Outside a battle, the victor form hands out the dead player's cards. After a
                // computer wins a battle, that computer chooses first and the form hands out the
                // rest. When the user wins a battle, neither call runs here.
                victor_user_form.DistributeDeadPlayerAttributeCards(ref game_board, p);
            }
            if (comp_victor != Player.NOBODY)
            {
                DistributeDeadPlayerCardsToComputer(comp_victor, p);
                victor_user_form.DistributeDeadPlayerAttributeCards(ref game_board, p);
            }
            if (p == Player.PLAYER_ONE)
            {
                // A dead user gets blank pictures in all six hand slots and the death
                // instructions.
                Image blank_image = Properties.Resources.blank;
                picAttributeHand1.Image = blank_image;
                picAttributeHand2.Image = blank_image;
                picAttributeHand3.Image = blank_image;
                picAttributeHand4.Image = blank_image;
                picAttributeHand5.Image = blank_image;
                picAttributeHand6.Image = blank_image;
                instruction_form.InstructionsDead();
            }
            // The character picture is picked by label number, while the token panel below is
            // picked by the Player value.
            label_number = game_board.GetCharacterToken()[index].GetLabelNumber();
            switch (label_number)
            {
                case 1:
                    ptxCharacter1.Hide();
                    break;
                case 2:
                    ptxCharacter2.Hide();
                    break;
                case 3:
                    ptxCharacter3.Hide();
                    break;
                case 4:
                    ptxCharacter4.Hide();
                    break;
            }
            switch (p)
            {
                case Player.PLAYER_ONE:
                    pnlPlayer1TokenImage.Hide();
                    break;
                case Player.PLAYER_TWO:
                    pnlPlayer2TokenImage.Hide();
                    break;
                case Player.PLAYER_THREE:
                    pnlPlayer3TokenImage.Hide();
                    break;
                case Player.PLAYER_FOUR:
                    pnlPlayer4TokenImage.Hide();
                    break;
            }
            if (index == 0) // Player 1 looses
            {
                // The hand, move, end-turn and envelope buttons are disabled, the New Game button
                // is shown, and the music stops before the game-over sound.
                btnAttributeHand1.Enabled = false;
                btnAttributeHand2.Enabled = false;
                btnAttributeHand3.Enabled = false;
                btnAttributeHand4.Enabled = false;
                btnAttributeHand5.Enabled = false;
                btnAttributeHand6.Enabled = false;
                btnEndTurn.Enabled = false;
                btnMove.Enabled = false;
                btnOpenEnvelope.Enabled = false;
                btnNewGame.Show();
                game_sound.StopMusic();
                game_sound.PlaySoundEffect("EGGameOver.wav");
            }
            // With one player left, the survivor is found by scanning every original slot for life
            // above 0. The game ends now only if that survivor holds THE_GRAIL; otherwise play
            // goes on.
            if (game_board.GetNumberOfPlayers() == 1)
            {
                int last_survivor_index = -1;
                for (int i = 0; i < original_players; ++i)
                {
                    if (game_board.GetCharacterToken()[i].GetLifePoints() > 0)
                    {
                        last_survivor_index = i;
                    }
                }
                bool does_this_player_have_the_grail = game_board.GetCharacterToken()[last_survivor_index].ContainsAttributeCard(AttributeCard.THE_GRAIL);
                if (does_this_player_have_the_grail)
                {
                    EndOfGame();
                    return;
                }
            }
            // With no players left the game ends. Both end-of-game paths return before
            // EndTurnAfterNextTurn.
            if (game_board.GetNumberOfPlayers() == 0)
            {
                EndOfGame();
                return;
            }
            if (is_my_turn)
            {
                // This finishes the turn change begun above, and it runs only when the dead player
                // held the turn and the game did not end.
                EndTurnAfterNextTurn();
            }
        }

        private void DistributeDeadPlayerCardsToComputer(Player victor, Player dead_player)
        {
            int victor_index = game_board.GetCharacterIndex(victor);
            int dead_player_index = game_board.GetCharacterIndex(dead_player);
            List<AttributeCard> victor_hand = game_board.GetCharacterToken()[victor_index].GetAttributeHand();
            List<AttributeCard> dead_player_hand = game_board.GetCharacterToken()[dead_player_index].GetAttributeHand();
            // The victor's AI chooses through ref on both hands, and both lists, which may have
            // been replaced, are written back to their tokens.
            game_computer_ai[victor_index].ChooseCardsFromEnvelope(ref victor_hand, ref dead_player_hand);
            game_board.GetCharacterToken()[victor_index].SetAttributeHand(victor_hand);
            game_board.GetCharacterToken()[dead_player_index].SetAttributeHand(dead_player_hand);
        }

        // Display button

        private void DisplayMoveButton(int position)
        {
            // Colour alternation is switched on and the switch flag is reset to false, even for a
            // position with no button. position is 0-based: 0 shows btnSelectMove1 and 63 shows
            // btnSelectMove64, and values outside 0 to 63 show nothing.
            alternate_colors_button_select_move = true;
            alternate_colors_button_select_move_switch_color = false;
            switch (position)
            {
                default:
                    break;
                case 0:
                    btnSelectMove1.Show();
                    break;
                case 1:
                    btnSelectMove2.Show();
                    break;
                case 2:
                    btnSelectMove3.Show();
                    break;
                case 3:
                    btnSelectMove4.Show();
                    break;
                case 4:
                    btnSelectMove5.Show();
                    break;
                case 5:
                    btnSelectMove6.Show();
                    break;
                case 6:
                    btnSelectMove7.Show();
                    break;
                case 7:
                    btnSelectMove8.Show();
                    break;
                case 8:
                    btnSelectMove9.Show();
                    break;
                case 9:
                    btnSelectMove10.Show();
                    break;
                case 10:
                    btnSelectMove11.Show();
                    break;
                case 11:
                    btnSelectMove12.Show();
                    break;
                case 12:
                    btnSelectMove13.Show();
                    break;
                case 13:
                    btnSelectMove14.Show();
                    break;
                case 14:
                    btnSelectMove15.Show();
                    break;
                case 15:
                    btnSelectMove16.Show();
                    break;
                case 16:
                    btnSelectMove17.Show();
                    break;
                case 17:
                    btnSelectMove18.Show();
                    break;
                case 18:
                    btnSelectMove19.Show();
                    break;
                case 19:
                    btnSelectMove20.Show();
                    break;
                case 20:
                    btnSelectMove21.Show();
                    break;
                case 21:
                    btnSelectMove22.Show();
                    break;
                case 22:
                    btnSelectMove23.Show();
                    break;
                case 23:
                    btnSelectMove24.Show();
                    break;
                case 24:
                    btnSelectMove25.Show();
                    break;
                case 25:
                    btnSelectMove26.Show();
                    break;
                case 26:
                    btnSelectMove27.Show();
                    break;
                case 27:
                    btnSelectMove28.Show();
                    break;
                case 28:
                    btnSelectMove29.Show();
                    break;
                case 29:
                    btnSelectMove30.Show();
                    break;
                case 30:
                    btnSelectMove31.Show();
                    break;
                case 31:
                    btnSelectMove32.Show();
                    break;
                case 32:
                    btnSelectMove33.Show();
                    break;
                case 33:
                    btnSelectMove34.Show();
                    break;
                case 34:
                    btnSelectMove35.Show();
                    break;
                case 35:
                    btnSelectMove36.Show();
                    break;
                case 36:
                    btnSelectMove37.Show();
                    break;
                case 37:
                    btnSelectMove38.Show();
                    break;
                case 38:
                    btnSelectMove39.Show();
                    break;
                case 39:
                    btnSelectMove40.Show();
                    break;
                case 40:
                    btnSelectMove41.Show();
                    break;
                case 41:
                    btnSelectMove42.Show();
                    break;
                case 42:
                    btnSelectMove43.Show();
                    break;
                case 43:
                    btnSelectMove44.Show();
                    break;
                case 44:
                    btnSelectMove45.Show();
                    break;
                case 45:
                    btnSelectMove46.Show();
                    break;
                case 46:
                    btnSelectMove47.Show();
                    break;
                case 47:
                    btnSelectMove48.Show();
                    break;
                case 48:
                    btnSelectMove49.Show();
                    break;
                case 49:
                    btnSelectMove50.Show();
                    break;
                case 50:
                    btnSelectMove51.Show();
                    break;
                case 51:
                    btnSelectMove52.Show();
                    break;
                case 52:
                    btnSelectMove53.Show();
                    break;
                case 53:
                    btnSelectMove54.Show();
                    break;
                case 54:
                    btnSelectMove55.Show();
                    break;
                case 55:
                    btnSelectMove56.Show();
                    break;
                case 56:
                    btnSelectMove57.Show();
                    break;
                case 57:
                    btnSelectMove58.Show();
                    break;
                case 58:
                    btnSelectMove59.Show();
                    break;
                case 59:
                    btnSelectMove60.Show();
                    break;
                case 60:
                    btnSelectMove61.Show();
                    break;
                case 61:
                    btnSelectMove62.Show();
                    break;
                case 62:
                    btnSelectMove63.Show();
                    break;
                case 63:
                    btnSelectMove64.Show();
                    break;
            }
        }

        private void DisplayMoveButton(bool all_move_buttons)
        {
            // Every button is set to white first. Unlike the int overload, this one leaves both
            // alternation flags as they are, and btnSelectMove15, btnSelectMove37 and
            // btnSelectMove55 are not shown here.
            MakeAllMoveButtonsWhite();
            btnSelectMove1.Show();
            btnSelectMove2.Show();
            btnSelectMove3.Show();
            btnSelectMove4.Show();
            btnSelectMove5.Show();
            btnSelectMove6.Show();
            btnSelectMove7.Show();
            btnSelectMove8.Show();
            btnSelectMove9.Show();
            btnSelectMove10.Show();
            btnSelectMove11.Show();
            btnSelectMove12.Show();
            btnSelectMove13.Show();
            btnSelectMove14.Show();
            
            btnSelectMove16.Show();
            btnSelectMove17.Show();
            btnSelectMove18.Show();
            btnSelectMove19.Show();
            btnSelectMove20.Show();
            btnSelectMove21.Show();
            btnSelectMove22.Show();
            btnSelectMove23.Show();
            btnSelectMove24.Show();
            btnSelectMove25.Show();
            btnSelectMove26.Show();
            btnSelectMove27.Show();
            btnSelectMove28.Show();
            btnSelectMove29.Show();
            btnSelectMove30.Show();
            btnSelectMove31.Show();
            btnSelectMove32.Show();
            btnSelectMove33.Show();
            btnSelectMove34.Show();
            btnSelectMove35.Show();
            btnSelectMove36.Show();
            
            btnSelectMove38.Show();
            btnSelectMove39.Show();
            btnSelectMove40.Show();
            btnSelectMove41.Show();
            btnSelectMove42.Show();
            btnSelectMove43.Show();
            btnSelectMove44.Show();
            btnSelectMove45.Show();
            btnSelectMove46.Show();
            btnSelectMove47.Show();
            btnSelectMove48.Show();
            btnSelectMove49.Show();
            btnSelectMove50.Show();
            btnSelectMove51.Show();
            btnSelectMove52.Show();
            btnSelectMove53.Show();
            btnSelectMove54.Show();
            
            btnSelectMove56.Show();
            btnSelectMove57.Show();
            btnSelectMove58.Show();
            btnSelectMove59.Show();
            btnSelectMove60.Show();
            btnSelectMove61.Show();
            btnSelectMove62.Show();
            btnSelectMove63.Show();
            btnSelectMove64.Show();
        }

        /// <summary>
        /// This hides every move button and stops their colour alternation, which DisplayMoveButton
        /// started.
        /// </summary>
        private void HideAllMoveButtons()
        {
            alternate_colors_button_select_move = false;
            btnSelectMove1.Hide();
            btnSelectMove2.Hide();
            btnSelectMove3.Hide();
            btnSelectMove4.Hide();
            btnSelectMove5.Hide();
            btnSelectMove6.Hide();
            btnSelectMove7.Hide();
            btnSelectMove8.Hide();
            btnSelectMove9.Hide();
            btnSelectMove10.Hide();
            btnSelectMove11.Hide();
            btnSelectMove12.Hide();
            btnSelectMove13.Hide();
            btnSelectMove14.Hide();
            btnSelectMove15.Hide();
            btnSelectMove16.Hide();
            btnSelectMove17.Hide();
            btnSelectMove18.Hide();
            btnSelectMove19.Hide();
            btnSelectMove20.Hide();
            btnSelectMove21.Hide();
            btnSelectMove22.Hide();
            btnSelectMove23.Hide();
            btnSelectMove24.Hide();
            btnSelectMove25.Hide();
            btnSelectMove26.Hide();
            btnSelectMove27.Hide();
            btnSelectMove28.Hide();
            btnSelectMove29.Hide();
            btnSelectMove30.Hide();
            btnSelectMove31.Hide();
            btnSelectMove32.Hide();
            btnSelectMove33.Hide();
            btnSelectMove34.Hide();
            btnSelectMove35.Hide();
            btnSelectMove36.Hide();
            btnSelectMove37.Hide();
            btnSelectMove38.Hide();
            btnSelectMove39.Hide();
            btnSelectMove40.Hide();
            btnSelectMove41.Hide();
            btnSelectMove42.Hide();
            btnSelectMove43.Hide();
            btnSelectMove44.Hide();
            btnSelectMove45.Hide();
            btnSelectMove46.Hide();
            btnSelectMove47.Hide();
            btnSelectMove48.Hide();
            btnSelectMove49.Hide();
            btnSelectMove50.Hide();
            btnSelectMove51.Hide();
            btnSelectMove52.Hide();
            btnSelectMove53.Hide();
            btnSelectMove54.Hide();
            btnSelectMove55.Hide();
            btnSelectMove56.Hide();
            btnSelectMove57.Hide();
            btnSelectMove58.Hide();
            btnSelectMove59.Hide();
            btnSelectMove60.Hide();
            btnSelectMove61.Hide();
            btnSelectMove62.Hide();
            btnSelectMove63.Hide();
            btnSelectMove64.Hide();
        }

        /// <summary>
        /// This sets every move button back to white, shown or not.
        /// </summary>
        private void MakeAllMoveButtonsWhite()
        {
            // Only the colour changes; visibility and the alternation flags are left as they were.
            btnSelectMove1.BackColor = Color.White;
            btnSelectMove2.BackColor = Color.White;
            btnSelectMove3.BackColor = Color.White;
            btnSelectMove4.BackColor = Color.White;
            btnSelectMove5.BackColor = Color.White;
            btnSelectMove6.BackColor = Color.White;
            btnSelectMove7.BackColor = Color.White;
            btnSelectMove8.BackColor = Color.White;
            btnSelectMove9.BackColor = Color.White;
            btnSelectMove10.BackColor = Color.White;
            btnSelectMove11.BackColor = Color.White;
            btnSelectMove12.BackColor = Color.White;
            btnSelectMove13.BackColor = Color.White;
            btnSelectMove14.BackColor = Color.White;
            btnSelectMove15.BackColor = Color.White;
            btnSelectMove16.BackColor = Color.White;
            btnSelectMove17.BackColor = Color.White;
            btnSelectMove18.BackColor = Color.White;
            btnSelectMove19.BackColor = Color.White;
            btnSelectMove20.BackColor = Color.White;
            btnSelectMove21.BackColor = Color.White;
            btnSelectMove22.BackColor = Color.White;
            btnSelectMove23.BackColor = Color.White;
            btnSelectMove24.BackColor = Color.White;
            btnSelectMove25.BackColor = Color.White;
            btnSelectMove26.BackColor = Color.White;
            btnSelectMove27.BackColor = Color.White;
            btnSelectMove28.BackColor = Color.White;
            btnSelectMove29.BackColor = Color.White;
            btnSelectMove30.BackColor = Color.White;
            btnSelectMove31.BackColor = Color.White;
            btnSelectMove32.BackColor = Color.White;
            btnSelectMove33.BackColor = Color.White;
            btnSelectMove34.BackColor = Color.White;
            btnSelectMove35.BackColor = Color.White;
            btnSelectMove36.BackColor = Color.White;
            btnSelectMove37.BackColor = Color.White;
            btnSelectMove38.BackColor = Color.White;
            btnSelectMove39.BackColor = Color.White;
            btnSelectMove40.BackColor = Color.White;
            btnSelectMove41.BackColor = Color.White;
            btnSelectMove42.BackColor = Color.White;
            btnSelectMove43.BackColor = Color.White;
            btnSelectMove44.BackColor = Color.White;
            btnSelectMove45.BackColor = Color.White;
            btnSelectMove46.BackColor = Color.White;
            btnSelectMove47.BackColor = Color.White;
            btnSelectMove48.BackColor = Color.White;
            btnSelectMove49.BackColor = Color.White;
            btnSelectMove50.BackColor = Color.White;
            btnSelectMove51.BackColor = Color.White;
            btnSelectMove52.BackColor = Color.White;
            btnSelectMove53.BackColor = Color.White;
            btnSelectMove54.BackColor = Color.White;
            btnSelectMove55.BackColor = Color.White;
            btnSelectMove56.BackColor = Color.White;
            btnSelectMove57.BackColor = Color.White;
            btnSelectMove58.BackColor = Color.White;
            btnSelectMove59.BackColor = Color.White;
            btnSelectMove60.BackColor = Color.White;
            btnSelectMove61.BackColor = Color.White;
            btnSelectMove62.BackColor = Color.White;
            btnSelectMove63.BackColor = Color.White;
            btnSelectMove64.BackColor = Color.White;
        }
    }
}
