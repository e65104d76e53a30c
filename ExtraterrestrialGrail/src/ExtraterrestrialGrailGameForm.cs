/*
 * Builds the main game window and fills it from the shared game state before play begins. The
 * constructor first stores the injected board, options, high score, AI, card description and
 * instruction objects. It then creates the envelope and victor forms over this form's own buttons
 * and picture boxes, starts the sound, and runs the display steps in a fixed order that ends with
 * StartGame. InitializeGameOptions resets timers, flags, the battle queue and the four card-slot
 * indexes (to -1) before any display step runs. The card slots, info rows and token placement are
 * each filled by walking game_board.NextTurn once per player, while the red user panel and the
 * attribute hand both follow token 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    public partial class ExtraterrestrialGrailGameForm : Form
    {
        #region CLASS_CONSTRUCTOR

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtraterrestrialGrailGameForm(Board b, Options o, HighScore h, ComputerAI[] a, AttributeCardDescription d, InstructionForm i)
        {
            //  The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
            
            FormClosed += this.ExtraterrestrialGrailGameForm_FormClosed;
            // InitializeComponent above has already created the buttons and picture boxes that the
            // two forms below take by ref, so it must come first. game_board and game_options are
            // assigned here because those two forms receive these fields, not the constructor
            // parameters.
            game_board = b;
            game_options = o;
            high_score = h;
            // Unlike the other collaborators, the high score XML interface is not passed in; each
            // constructor call builds its own from a fixed name.
            eg_xml_interface_high_score = new EgXmlInterface("EGhighscore");
            game_computer_ai = a;
            attribute_card_description = d;
            instruction_form = i;
            //now we will create the other forms for use: the Attribute Card Envelope form and the User One Victor form
            
            //  create open envelope form
            open_envelope_form = new OpenEnvelopeForm(ref game_board, ref game_options, 
                                                ref btnAttributeHand1,
                                                ref btnAttributeHand2,
                                                ref btnAttributeHand3,
                                                ref btnAttributeHand4,
                                                ref btnAttributeHand5,
                                                ref btnAttributeHand6,
                                                ref btnEndTurn,
                                                ref btnMove,
                                                ref btnOpenEnvelope,
                                                ref btnBattlePlayer1,
                                                ref btnBattlePlayer2,
                                                ref btnBattlePlayer3,
                                                ref btnBattlePlayer4,
                                                ref picAttributeHand1,
                                                ref picAttributeHand2,
                                                ref picAttributeHand3,
                                                ref picAttributeHand4,
                                                ref picAttributeHand5,
                                                ref picAttributeHand6,
                                                attribute_card_description);
            
            //  create victor user form
            victor_user_form = new VictorUserForm(ref game_board, ref game_options,
                                                ref btnAttributeHand1,
                                                ref btnAttributeHand2,
                                                ref btnAttributeHand3,
                                                ref btnAttributeHand4,
                                                ref btnAttributeHand5,
                                                ref btnAttributeHand6,
                                                ref btnEndTurn,
                                                ref btnMove,
                                                ref btnOpenEnvelope,
                                                ref btnBattlePlayer1,
                                                ref btnBattlePlayer2,
                                                ref btnBattlePlayer3,
                                                ref btnBattlePlayer4,
                                                ref picAttributeHand1,
                                                ref picAttributeHand2,
                                                ref picAttributeHand3,
                                                ref picAttributeHand4,
                                                ref picAttributeHand5,
                                                ref picAttributeHand6,
                                                attribute_card_description);

            //  create sound
            game_sound = new Sound();

            //  start sound
            game_sound.SetPlayGameMusic(!game_options.GetDisableGameMusic());
            // The options hold disable flags, so each is negated to give the play flag; with sound
            // effects disabled, SetPlaySoundEffects receives false.
            game_sound.SetPlaySoundEffects(!game_options.GetDisableSoundEffects());
            // Background music is started only after both play flags have been set from the
            // options.
            game_sound.StartBackgroundMusic();

            //  game
            InitializeGameOptions();
            // These steps rely on InitializeGameOptions running first: it sets the four card-slot
            // indexes to -1, which DisplayCharacterCards then overwrites only for occupied slots.
            // It also passes the board to the instruction form's tutorial setup before the user's
            // attribute hand is drawn.
            DisplayCharacterCards();
            DisplayUserCharacterAttributeHand();
            // DisplayPlayerInformation and DisplayCharacters, like DisplayCharacterCards for three
            // or four players, loop over game_board.NextTurn once per player and number their rows
            // or panels from the players it returns in sequence.
            DisplayPlayerInformation();
            DisplayCharacters();
            // StartGame is called last, after every card, hand slot, info row and token has been
            // drawn.
            StartGame();            
        }

        #endregion  // CLASS_CONSTRUCTOR

        #region SETUP_USER_INTERFACE_METHODS

        /// <summary>
        /// Sets initial configuration options for game.
        /// </summary>
        private void InitializeGameOptions()
        {
            //  new random
            Randomizer = new Random();

            //specifying which cards each will hold
            instruction_form.InstructionsInitialGameTutorialSetup(game_board);

            //  hide tool tips until victor lands in control of something
            pnlToolTipBlieno.SendToBack();
            // SendToBack only moves a panel to the bottom of the z-order, leaving it Visible but
            // drawn beneath its sibling controls. The tool tip, nebula and tunnel panels start
            // that way, while the battle panels further down are hidden outright.
            pnlToolTipFrxtln.SendToBack();
            pnlToolTipObridlengile.SendToBack();
            pnlToolTipPhlaeioub.SendToBack();
            pnlToolTipTavoosh.SendToBack();
            pnlToolTipTeon.SendToBack();
            pnlToolTipVrilb.SendToBack();
            pnlToolTipZazabee.SendToBack();


            //  hide pink nebula until victor moves into one
            pnlPinkNebula1.SendToBack();   // Zazabee
            // Each trailing comment names the planet for that nebula panel, so Vrilb and
            // Ph'Laeioub each have two panels and the other named planets one.
            pnlPinkNebula2.SendToBack();   // Vrilb
            pnlPinkNebula3.SendToBack();   // Vrilb
            pnlPinkNebula4.SendToBack();   // Tavoosh
            pnlPinkNebula5.SendToBack();   // B'Lieno
            pnlPinkNebula6.SendToBack();   // Ph'Laeioub
            pnlPinkNebula7.SendToBack();   // Ph'Laeioub
            pnlPinkNebula8.SendToBack();   // Teon

            //  hide hyperspace tunnel until victor moves into one
            pnlHyperspaceTunnel1.SendToBack();   // Tr'Xtln to Teon
            // Each tunnel panel's comment names the two planets it joins; all three start sent
            // back like the nebula panels.
            pnlHyperspaceTunnel2.SendToBack();   // Zazabee to Blieno
            pnlHyperspaceTunnel3.SendToBack();   // Ph'Laeioub to Obridlengile

            //  hide battle gifs
            pnlInBattle1.Hide();
            // The eight battle panels are hidden with Hide rather than sent back, so a z-order
            // change alone will not reveal them.
            pnlInBattle2.Hide();
            pnlInBattle3.Hide();
            pnlInBattle4.Hide();
            pnlInBattle5.Hide();
            pnlInBattle6.Hide();
            pnlInBattle7.Hide();
            pnlInBattle8.Hide();

            //  Player turn and game timer
            turn_time_sec = game_options.GetTurnTime();
            // The turn time from the options seeds both the countdown field and its label, so the
            // label shows the full turn length before any countdown.
            lblTurnTimeLeftSeconds.Text = Convert.ToString(turn_time_sec);

            // Game time is read and displayed the same way as the turn time, through its own field
            // and label.
            game_time_min = game_options.GetGameTime();
            lblGameTimeLeftMinutes.Text = Convert.ToString(game_time_min);

            // Unlike the turn and game times, the battle and pre-battle turn times are not read
            // from the options; both start at a fixed 10.
            battle_turn_time_sec = 10;
            pre_battle_turn_time_sec = 10;

            //  computer turn delay timer
            ResetComputerTurnTimeDelay();
            // Both computer delays are set through their reset methods, so game start uses the
            // same starting values as any later reset.
            ResetComputerBattleTurnTimeDelay();

            //  control access game board picture box flicker and color state, per button when player initiates entering a move
            alternate_colors_button_select_move = false;
            // All flicker and alternating-colour flags start false and the flicker length counter
            // starts at 0, giving the board display a known starting state.
            alternate_colors_button_select_move_switch_color = false;
            flicker_character_token_new_turn = false;
            flicker_yellow_battle_bars_current_turn = false;
            flicker_yellow_bar_current_turn = false;
            game_timer_half_second_interval_switch = false;
            flicker_character_new_turn_seconds_length = 0;

            //  controls access to 5th dimensional comeback period
            player_who_used_fifth_dimensional_portal_device = Player.NOBODY;

            //  user interface control access
            already_moved_this_turn = false;
            // Every per-turn and battle flag starts false, and the portal user set just above
            // starts as Player.NOBODY, so no player begins in the fifth-dimensional comeback
            // period.
            in_battle = false;
            used_decrypting_headset = false;
            used_fifth_dimensional_portal_device = false;
            used_laser_rifle = false;
            trigger_fifth_dimensional_comeback = false;        // Once comeback is triggered, it is negated when user moves to a new point - prevents constant movement back to home
            force_fifth_dimensional_comeback_to_home = false;  // Forces comeback at the beginning of each turn - removed if user used attribute card to neutralize, otherwise forced back to home
            stunned_defender = false;
            defender_was_recently_stunned = false;

            // One has-already-battled flag per player; all four are cleared whatever the player
            // count.
            player_one_has_already_battled_this_turn = false;
            player_two_has_already_battled_this_turn = false;
            player_three_has_already_battled_this_turn = false;
            player_four_has_already_battled_this_turn = false;


            //  5th dimension time left
            fifth_dimensional_time_left = 0;


            //  reset battle turn queue
            battle_turn_queue = new Queue<Player>();


            //  ptxbox character image index
            ptxCharacterIndex1 = -1;
            // -1 marks a card slot that holds no token index. In a two-player game
            // DisplayCharacterCards fills only slots 1 and 2, so slots 3 and 4 keep -1.
            ptxCharacterIndex2 = -1;
            ptxCharacterIndex3 = -1;
            ptxCharacterIndex4 = -1;


            //  set all labels to nobody
            UpdateAllPlanetControlToolTips();
        }

        /// <summary>
        /// Updates all planet control tool tips to show no one in control of planet.
        /// </summary>
        private void UpdateAllPlanetControlToolTips()
        {
            // One call per planet, covering the same eight planets whose tool tip panels
            // InitializeGameOptions sends to the back; what each tool tip shows comes from
            // UpdatePlanetToolTipToShowAlienInControl.
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.BLIENO);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.FRXTLN);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.OBRIDLENGILE);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.PHLAEIOUB);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.TAVOOSH);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.TEON);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.VRILB);
            UpdatePlanetToolTipToShowAlienInControl(Galaxy.ZAZAZBEE);
        }

        /// <summary>
        /// Displays the character cards
        /// </summary>
        private void DisplayCharacterCards()
        {
            // Slot numbers 1 to 4 are shared by the card pictures, the red panel position and the
            // ptx index fields. A player count other than 2, 3 or 4 matches no case and leaves all
            // of them as they were.
            int number_of_players = game_board.GetNumberOfPlayers();
            Player current_player;

            switch (number_of_players)
            {
                case 2:
                    {
                        // The two-player layout reads the current turn player instead of calling
                        // NextTurn. The current player's token goes in slot 1 and the other in
                        // slot 2, and the red panel marks token 0, at slot 1 when PLAYER_ONE is
                        // current and slot 2 when PLAYER_TWO is.
                        current_player = game_board.GetCurrentTurnPlayer();

                        switch (current_player)
                        {
                            case Player.PLAYER_ONE:
                                LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[0].GetAlienType(), 1);
                                LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[1].GetAlienType(), 2);
                                DisplayUserCharacterRedPanel(1);
                                LoadPtxCharacterIndex(1, 0);
                                LoadPtxCharacterIndex(2, 1); 
                                break;
                            case Player.PLAYER_TWO:
                                LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[1].GetAlienType(), 1);
                                LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[0].GetAlienType(), 2);
                                DisplayUserCharacterRedPanel(2);
                                LoadPtxCharacterIndex(1, 1);
                                LoadPtxCharacterIndex(2, 0);
                                break;
                        }
                        break;
                    }//  end 2 case
                case 3:
                    {
                        // For three players, slot index takes the player returned by the index-th
                        // NextTurn call, and only PLAYER_ONE (token 0) moves the red panel.
                        // Example: if the calls return PLAYER_TWO, PLAYER_THREE, PLAYER_ONE, token
                        // 1 goes in slot 1, token 2 in slot 2, and token 0 in slot 3 with the red
                        // panel.
                        for (int index = 1; index < 4; ++index)
                        {
                            current_player = game_board.NextTurn();

                            switch (current_player)
                            {
                                case Player.PLAYER_ONE:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[0].GetAlienType(), index);
                                    DisplayUserCharacterRedPanel(index);
                                    LoadPtxCharacterIndex(index, 0);
                                    break;
                                case Player.PLAYER_TWO:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[1].GetAlienType(), index);
                                    LoadPtxCharacterIndex(index, 1);
                                    break;
                                case Player.PLAYER_THREE:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[2].GetAlienType(), index);
                                    LoadPtxCharacterIndex(index, 2);
                                    break;
                            }
                        }
                        break;
                    }//  end 3 case
                case 4:
                    {
                        // The four-player loop works the same way with a PLAYER_FOUR case for
                        // token 3. The red panel again follows token 0 to whichever slot it lands
                        // in.
                        for (int index = 1; index < 5; ++index)
                        {
                            current_player = game_board.NextTurn();

                            switch (current_player)
                            {
                                case Player.PLAYER_ONE:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[0].GetAlienType(), index);
                                    DisplayUserCharacterRedPanel(index);
                                    LoadPtxCharacterIndex(index, 0);
                                    break;
                                case Player.PLAYER_TWO:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[1].GetAlienType(), index);
                                    LoadPtxCharacterIndex(index, 1);
                                    break;
                                case Player.PLAYER_THREE:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[2].GetAlienType(), index);
                                    LoadPtxCharacterIndex(index, 2);
                                    break;
                                case Player.PLAYER_FOUR:
                                    LoadCharacterCardPictureLabel(game_board.GetCharacterToken()[3].GetAlienType(), index);
                                    LoadPtxCharacterIndex(index, 3);
                                    break;
                            }
                        }
                        break;
                    }//  end 4 case
            }
        }

        /// <summary>
        /// Records which token index (0 to 3) is drawn in card_slot (1 to 4). A
        /// slot number or token index outside those ranges changes nothing, so the slot keeps -1.
        /// </summary>
        private void LoadPtxCharacterIndex(int card_slot, int character_index)
        {
            // Each branch stores character_index unchanged, so the method is an assignment guarded
            // by both ranges. For example, (3, 2) sets ptxCharacterIndex3 to 2, while (3, 5)
            // leaves it as it was.
            switch (card_slot)
            {
                case 1:
                {
                    if (character_index == 0)
                    {
                        ptxCharacterIndex1 = 0;
                    }
                    else if (character_index == 1)
                    {
                        ptxCharacterIndex1 = 1;
                    }
                    else if (character_index == 2)
                    {
                        ptxCharacterIndex1 = 2;
                    }
                    else if (character_index == 3)
                    {
                        ptxCharacterIndex1 = 3;
                    }
                    break;
                }
                case 2:
                {
                    if (character_index == 0)
                    {
                        ptxCharacterIndex2 = 0;
                    }
                    else if (character_index == 1)
                    {
                        ptxCharacterIndex2 = 1;
                    }
                    else if (character_index == 2)
                    {
                        ptxCharacterIndex2 = 2;
                    }
                    else if (character_index == 3)
                    {
                        ptxCharacterIndex2 = 3;
                    }
                    break;
                }
                case 3:
                {
                    if (character_index == 0)
                    {
                        ptxCharacterIndex3 = 0;
                    }
                    else if (character_index == 1)
                    {
                        ptxCharacterIndex3 = 1;
                    }
                    else if (character_index == 2)
                    {
                        ptxCharacterIndex3 = 2;
                    }
                    else if (character_index == 3)
                    {
                        ptxCharacterIndex3 = 3;
                    }
                    break;
                }
                case 4:
                {
                    if (character_index == 0)
                    {
                        ptxCharacterIndex4 = 0;
                    }
                    else if (character_index == 1)
                    {
                        ptxCharacterIndex4 = 1;
                    }
                    else if (character_index == 2)
                    {
                        ptxCharacterIndex4 = 2;
                    }
                    else if (character_index == 3)
                    {
                        ptxCharacterIndex4 = 3;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the red user panel to card slot panel_num. The four positions share y = 304 and
        /// step right by 137, 133 and 138 pixels, so slot 1 is leftmost at x = 230. Any other
        /// number leaves the panel where it is.
        /// </summary>
        private void DisplayUserCharacterRedPanel(int panel_num)
        {
            switch (panel_num)
            {
                case 1: pnlUserCharacter.Location = new Point(230, 304);
                        break;
                case 2: pnlUserCharacter.Location = new Point(367, 304);
                        break;
                case 3: pnlUserCharacter.Location = new Point(500, 304);
                        break;
                case 4: pnlUserCharacter.Location = new Point(638, 304);
                        break;
            }
        }

        /// <summary>
        /// Draws the picture for char_alien into card slot character_picture_index (1 to 4). A new
        /// graphics helper is made on each call, and img starts as the blank resource, which is the
        /// value LoadAlienImage receives by ref. An index outside 1 to 4 skips the load and changes
        /// no picture box.
        /// </summary>
        private void LoadCharacterCardPictureLabel(Alien char_alien, int character_picture_index)
        {
            ExtraterrestrialGrailGraphics graphic = new ExtraterrestrialGrailGraphics();
            Image img = Properties.Resources.blank;    // default
            
            switch (character_picture_index)
            {
                case 1:
                    {
                        graphic.LoadAlienImage(ref img, char_alien);
                        ptxCharacter1.Image = img;
                        break;
                    }
                case 2:
                    {
                        graphic.LoadAlienImage(ref img, char_alien);
                        ptxCharacter2.Image = img;
                        break;
                    }
                case 3:
                    {
                        graphic.LoadAlienImage(ref img, char_alien);
                        ptxCharacter3.Image = img;
                        break;
                    }
                case 4:
                    {
                        graphic.LoadAlienImage(ref img, char_alien);
                        ptxCharacter4.Image = img;
                        break;
                    }
            }
        }




        /// <summary>
        /// Display user card
        /// </summary>
        public void DisplayUserCharacterAttributeHand()
        {
            // Only token 0's hand is shown, the same token that DisplayCharacterCards marks with
            // the red panel.
            List<AttributeCard> attribute_hand = game_board.GetCharacterToken()[0].GetAttributeHand();
            AttributeCard card;
            Image img;
            ExtraterrestrialGrailGraphics graphic = new ExtraterrestrialGrailGraphics();

            // All six slots are first reset to the blank image and an empty tool tip, so a hand
            // that has shrunk since the last call leaves no stale cards. For example, a hand of 4
            // fills slots 1 to 4, and slots 5 and 6 stay blank.
            img = Properties.Resources.blank;    // default
            picAttributeHand1.Image = img;
            picAttributeHand2.Image = img;
            picAttributeHand3.Image = img;
            picAttributeHand4.Image = img;
            picAttributeHand5.Image = img;
            picAttributeHand6.Image = img;

            toolTip1.SetToolTip(picAttributeHand1, "");
            toolTip1.SetToolTip(picAttributeHand2, "");
            toolTip1.SetToolTip(picAttributeHand3, "");
            toolTip1.SetToolTip(picAttributeHand4, "");
            toolTip1.SetToolTip(picAttributeHand5, "");
            toolTip1.SetToolTip(picAttributeHand6, "");

            // The loop runs over the hand's actual Count, so an empty hand leaves all six slots
            // blank with empty tool tips.
            for (int index = 0; index < attribute_hand.Count; ++index)
            {
                card = attribute_hand[index];

                // img is reused across cards, so each LoadAttributeCardImage call receives by ref
                // the image left by the previous card (blank for the first). A card at index 6 or
                // above still has an image loaded, but neither LoadAttributeCardPictureLabel nor
                // the switch below has a slot for it.
                graphic.LoadAttributeCardImage(ref img, card);
                LoadAttributeCardPictureLabel(index, img);

                // Each card's ToString becomes the tool tip of the picture box numbered index + 1,
                // the same box that received its image.
                switch (index)
                {
                    case 0:
                        {
                            toolTip1.SetToolTip(picAttributeHand1, card.ToString());
                            break;
                        }
                    case 1:
                        {
                            toolTip1.SetToolTip(picAttributeHand2, card.ToString());
                            break;
                        }
                    case 2:
                        {
                            toolTip1.SetToolTip(picAttributeHand3, card.ToString());
                            break;
                        }
                    case 3:
                        {
                            toolTip1.SetToolTip(picAttributeHand4, card.ToString());
                            break;
                        }
                    case 4:
                        {
                            toolTip1.SetToolTip(picAttributeHand5, card.ToString());
                            break;
                        }
                    case 5:
                        {
                            toolTip1.SetToolTip(picAttributeHand6, card.ToString());
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Maps a 0-based hand index to its 1-based picture box, so index 0 goes to
        /// picAttributeHand1. Indexes outside 0 to 5 are ignored.
        /// </summary>
        private void LoadAttributeCardPictureLabel(int index, Image image)
        {
            switch (index)
            {
                case 0: picAttributeHand1.Image = image;
                        break;
                case 1: picAttributeHand2.Image = image;
                        break;
                case 2: picAttributeHand3.Image = image;
                        break;
                case 3: picAttributeHand4.Image = image;
                        break;
                case 4: picAttributeHand5.Image = image;
                        break;
                case 5: picAttributeHand6.Image = image;
                        break;
            }
        }


        /// <summary>
        /// Displays player information
        /// </summary>
        private void DisplayPlayerInformation()
        {
            Player current_player;
            int number_of_players = game_board.GetNumberOfPlayers();

            for (int index = 0; index < number_of_players; ++index)
            {
                // The info row is the loop position plus one, not the player number. The index-th
                // NextTurn result fills row index + 1 with its alien name followed by " INFO" and
                // its life points, and SetLabelNumber records that row number on the token.
                // Example with three players returning PLAYER_TWO, PLAYER_THREE, PLAYER_ONE: token
                // 1 gets row 1, token 2 row 2, and token 0 row 3.
                current_player = game_board.NextTurn();

                switch (current_player)
                {
                    case Player.PLAYER_ONE:
                        {
                            if (index == 0)
                            {
                                // The button text and the life points label are read from the same
                                // token once, at setup.
                                btnPlayer1Info.Text = game_board.GetCharacterToken()[0].GetAlienName() + " INFO";
                                lblPlayer1LifePointsValue.Text = game_board.GetCharacterToken()[0].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[0].SetLabelNumber(1);
                            }
                            else if (index == 1)
                            {
                                btnPlayer2Info.Text = game_board.GetCharacterToken()[0].GetAlienName() + " INFO";
                                lblPlayer2LifePointsValue.Text = game_board.GetCharacterToken()[0].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[0].SetLabelNumber(2);
                            }
                            else if (index == 2)
                            {
                                btnPlayer3Info.Text = game_board.GetCharacterToken()[0].GetAlienName() + " INFO";
                                lblPlayer3LifePointsValue.Text = game_board.GetCharacterToken()[0].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[0].SetLabelNumber(3);
                            }
                            else if (index == 3)
                            {
                                btnPlayer4Info.Text = game_board.GetCharacterToken()[0].GetAlienName() + " INFO";
                                lblPlayer4LifePointsValue.Text = game_board.GetCharacterToken()[0].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[0].SetLabelNumber(4);
                            }
                            break;
                        }
                    case Player.PLAYER_TWO:
                        {
                            if (index == 0)
                            {
                                btnPlayer1Info.Text = game_board.GetCharacterToken()[1].GetAlienName() + " INFO";
                                lblPlayer1LifePointsValue.Text = game_board.GetCharacterToken()[1].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[1].SetLabelNumber(1);
                            }
                            else if (index == 1)
                            {
                                btnPlayer2Info.Text = game_board.GetCharacterToken()[1].GetAlienName() + " INFO";
                                lblPlayer2LifePointsValue.Text = game_board.GetCharacterToken()[1].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[1].SetLabelNumber(2);
                            }
                            else if (index == 2)
                            {
                                btnPlayer3Info.Text = game_board.GetCharacterToken()[1].GetAlienName() + " INFO";
                                lblPlayer3LifePointsValue.Text = game_board.GetCharacterToken()[1].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[1].SetLabelNumber(3);
                            }
                            else if (index == 3)
                            {
                                btnPlayer4Info.Text = game_board.GetCharacterToken()[1].GetAlienName() + " INFO";
                                lblPlayer4LifePointsValue.Text = game_board.GetCharacterToken()[1].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[1].SetLabelNumber(4);
                            }
                            break;
                        }
                    case Player.PLAYER_THREE:
                        {
                            if (index == 0)
                            {
                                btnPlayer1Info.Text = game_board.GetCharacterToken()[2].GetAlienName() + " INFO";
                                lblPlayer1LifePointsValue.Text = game_board.GetCharacterToken()[2].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[2].SetLabelNumber(1);
                            }
                            else if (index == 1)
                            {
                                btnPlayer2Info.Text = game_board.GetCharacterToken()[2].GetAlienName() + " INFO";
                                lblPlayer2LifePointsValue.Text = game_board.GetCharacterToken()[2].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[2].SetLabelNumber(2);
                            }
                            else if (index == 2)
                            {
                                btnPlayer3Info.Text = game_board.GetCharacterToken()[2].GetAlienName() + " INFO";
                                lblPlayer3LifePointsValue.Text = game_board.GetCharacterToken()[2].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[2].SetLabelNumber(3);
                            }
                            else if (index == 3)
                            {
                                btnPlayer4Info.Text = game_board.GetCharacterToken()[2].GetAlienName() + " INFO";
                                lblPlayer4LifePointsValue.Text = game_board.GetCharacterToken()[2].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[2].SetLabelNumber(4);
                            }
                            break;
                        }
                    case Player.PLAYER_FOUR:
                        {
                            if (index == 0)
                            {
                                btnPlayer1Info.Text = game_board.GetCharacterToken()[3].GetAlienName() + " INFO";
                                lblPlayer1LifePointsValue.Text = game_board.GetCharacterToken()[3].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[3].SetLabelNumber(1);
                            }
                            else if (index == 1)
                            {
                                btnPlayer2Info.Text = game_board.GetCharacterToken()[3].GetAlienName() + " INFO";
                                lblPlayer2LifePointsValue.Text = game_board.GetCharacterToken()[3].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[3].SetLabelNumber(2);
                            }
                            else if (index == 2)
                            {
                                btnPlayer3Info.Text = game_board.GetCharacterToken()[3].GetAlienName() + " INFO";
                                lblPlayer3LifePointsValue.Text = game_board.GetCharacterToken()[3].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[3].SetLabelNumber(3);
                            }
                            else if (index == 3)
                            {
                                btnPlayer4Info.Text = game_board.GetCharacterToken()[3].GetAlienName() + " INFO";
                                lblPlayer4LifePointsValue.Text = game_board.GetCharacterToken()[3].GetLifePoints().ToString();
                                game_board.GetCharacterToken()[3].SetLabelNumber(4);
                            }
                            break;
                        }
                }
            }
            // Rows beyond the player count are hidden together with their caption label: two
            // players hide rows 3 and 4, three hide row 4, and four hide none.
            switch (number_of_players)
            {
                case 2:
                    {
                        btnPlayer3Info.Hide();
                        lblPlayer3LifePointsValue.Hide();
                        lblPlayer3LifePoints.Hide();
                        btnPlayer4Info.Hide(); 
                        lblPlayer4LifePointsValue.Hide();
                        lblPlayer4LifePoints.Hide();
                        break;
                    }//  end 2 case
                case 3:
                    {
                        btnPlayer4Info.Hide();
                        lblPlayer4LifePointsValue.Hide();
                        lblPlayer4LifePoints.Hide();
                        break;
                    }//  end 3 case
            }
        }


        /// <summary>
        /// Displays player avatars
        /// </summary>
        private void DisplayCharacters()
        {
            // Runs once per player over the NextTurn sequence, loading each token's image and
            // placing it from its own home planet.
            int number_of_players = game_board.GetNumberOfPlayers();
            Player current_player;
            int character_index;
            int new_location_num;
            
            for (int index = 0; index < number_of_players; ++index)
                {
                    current_player = game_board.NextTurn();
                    // GetCharacterIndex turns each returned player into a token index, so the
                    // token panels are chosen by token index, not by loop position as the info
                    // rows are.
                    character_index = game_board.GetCharacterIndex(current_player);

                    //  set player avatar image
                    LoadCharacterImage(character_index);

                    //  set player avatar location
                    new_location_num = game_board.SetCharacterLocation(current_player, (int)game_board.GetCharacterToken()[character_index].GetHomePlanet());
                    // SetCharacterLocation receives the token's home planet cast to int and
                    // returns a location number, and the image is then placed at that location
                    // number.
                    SetCharacterImageLocation(current_player, new_location_num);
                }
            
        }

        /// <summary>
        /// Puts the token image for the alien on token character_index into the BackgroundImage of
        /// the matching panel, so 0 goes to pnlPlayer1TokenImage and 3 to pnlPlayer4TokenImage. img
        /// starts as the blank resource before LoadAlienTokenImage receives it by ref. An index
        /// outside 0 to 3 sets no panel.
        /// </summary>
        private void LoadCharacterImage(int character_index)
        {
            Image img = Properties.Resources.blank;    // default
            Alien alien_type = game_board.GetCharacterToken()[character_index].GetAlienType();
            ExtraterrestrialGrailGraphics eg = new ExtraterrestrialGrailGraphics();

            eg.LoadAlienTokenImage(ref img, alien_type);
            switch (character_index)
            {
                case 0:
                    {
                        pnlPlayer1TokenImage.BackgroundImage = img;
                        break;
                    }
                case 1:
                    {
                        pnlPlayer2TokenImage.BackgroundImage = img;
                        break;
                    }
                case 2:
                    {
                        pnlPlayer3TokenImage.BackgroundImage = img;
                        break;
                    }
                case 3:
                    {
                        pnlPlayer4TokenImage.BackgroundImage = img;
                        break;
                    }
            }
        }



        #endregion  // SETUP_USER_INTERFACE_METHODS
    }
}
