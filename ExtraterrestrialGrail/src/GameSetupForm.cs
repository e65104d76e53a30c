/*
 * Runs the setup screen that comes before play. It builds a 48-card attribute deck, shuffles it
 * and deals it evenly to two, three or four players. Players then take turns claiming the eight
 * planets. After that, the human moves surplus cards from hand into owned planets, while each
 * computer player splits its hand by fixed rules. The constructor runs the first steps in a fixed
 * order, and then planet-button clicks and ComputerPickEnvelopes alternate through envelope_queue
 * until no planet is left. At that point EnvelopeSetup reveals the distribution controls. The
 * shared Board holds hands, planet owners and planet cards, and btnStartGame_Click hands it to the
 * game form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExtraterrestrialGrail.Properties;
using System.Media;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Owns all setup state for one game. It is hidden rather than closed when play starts, because
    /// its FormClosed handler exits the whole application.
    /// </summary>
    public class GameSetupForm : Form
    {

        // game fields
        private Options game_options;
        /// <summary>
        /// Not read or changed here; it is only passed on to the game form.
        /// </summary>
        private HighScore game_high_score;
        /// <summary>
        /// Receives the setup instructions. timerGameSetup_Tick polls it once a second for queued
        /// text.
        /// </summary>
        private InstructionForm game_instruction_form;
        /// <summary>
        /// Built from game_options in the constructor. It is the single record of character tokens,
        /// grail control, planet owners and planet envelope cards, and the same instance goes to
        /// the game form.
        /// </summary>
        private Board game_board;
        /// <summary>
        /// Indexed like the character tokens. The constructor fills slots 1 and up, one per
        /// computer player, and leaves slot 0, the human, unset.
        /// </summary>
        private ComputerAI[] game_computer_ai;

        // end game fields


        // game setup fields
        private List<AttributeCard> deck_of_attribute_cards;
        /// <summary>
        /// Card descriptions. SetupNumberOfCardsInAttributeCardDescription appends a copy count to
        /// each one before they reach the info box and the game form.
        /// </summary>
        private AttributeCardDescription attribute_card_description;
        /// <summary>
        /// Reads the XML file named "EGdeck", if it exists, into xml_deck_of_attribute_cards.
        /// </summary>
        private EgXmlInterface eg_xml_interface_deck;
        /// <summary>
        /// Custom deck loaded from XML. InitializeDeckOfAttributeCards uses it only when the option
        /// is on, it holds exactly 47 cards and it has no grail.
        /// </summary>
        private DeckOfAttributeCards xml_deck_of_attribute_cards;

        /// <summary>
        /// Planet-picking turn order. The front of the queue is whoever picks next, and each pick
        /// moves that player to the back.
        /// </summary>
        private Queue<Player> envelope_queue = new Queue<Player>();
        /// <summary>
        /// Planets not yet claimed. PickEnvelopes shuffles them, and every pick removes one, by the
        /// computer or by a button click.
        /// </summary>
        private List<Galaxy> available_planet_envelopes = new List<Galaxy>();

        /// <summary>
        /// Stays null when music is disabled or when the SoundPlayer constructor throws, which is
        /// why StopAllMusic checks for null.
        /// </summary>
        private SoundPlayer sound_player_game_music;

        /// <summary>
        /// One generator shared by every random choice in setup: AI aggressiveness, the deck
        /// shuffle, planet order, turn order and the computers' card choices.
        /// </summary>
        private Random Randomizer;
        // end game setup fields



        public GameSetupForm(Options o, HighScore h, InstructionForm i_form)
        {
            // Must run first, because every later step writes to controls it creates.
            InitializeComponent();

            game_options = o;
            // The board comes from the options and fixes the player count used by dealing, planet
            // picking and the computer-hand setup.
            game_board = new Board(game_options);
            game_high_score = h;
            game_instruction_form = i_form;

            // Runs before DisplayCharacterCards so that the life points shown to the user already
            // include the difficulty multiplier.
            AdjustGameDifficulty();
            StartMusic();
            // Created after music starts but before the AI loop and the shuffles, which are its
            // first users.
            Randomizer = new Random();

            int r = -1;
            // The array is sized by the original player count. Index 0 belongs to the human, so
            // the loop starting at 1 creates only computer players.
            int players = game_board.GetOriginalNumberOfPlayers();
            game_computer_ai = new ComputerAI[players];
            for (int i = 1; i < players; i++)
            {
                game_computer_ai[i] = new ComputerAI();
                r = Randomizer.Next(0, 11); // use random number between 0 and 10, inclusive
                // Each computer gets its own level. DetermineAttributeCardsHandVersusPlanet
                // compares it against 7 for keeping the grail and against 6 for drawing an extra
                // weapon.
                game_computer_ai[i].SetAggressivenessLevel(r);
            }


            // game setup stuff
            deck_of_attribute_cards = new List<AttributeCard>();
            xml_deck_of_attribute_cards = new DeckOfAttributeCards();
            attribute_card_description = new AttributeCardDescription();
            eg_xml_interface_deck = new EgXmlInterface("EGdeck");
            // When the file is absent, the deck object stays as constructed.
            // InitializeDeckOfAttributeCards then uses the built-in deck unless the object reports
            // exactly 47 cards.
            if (eg_xml_interface_deck.DoesThisXmlFileExist() == true)
            {
                eg_xml_interface_deck.ReadNodeValues(ref xml_deck_of_attribute_cards);
            }

            // This order matters. The deck must exist before counts are appended to the
            // descriptions. It must be shuffled before dealing. Dealing must happen before the
            // hand is displayed and before the grail owner is recorded.
            InitializeDeckOfAttributeCards();
            SetupNumberOfCardsInAttributeCardDescription();
            ShuffleDeckOfAttributeCards();
            DealDeckOfAttributeCards();
            DisplayCharacterCards();
            DisplayUserAttributeHand();
            // Returns once the computers have picked up to the human's first turn, so the planet
            // buttons are live when the form appears.
            PickEnvelopes();
            DisplayUserAlien();
            

            // Ticks once a second until btnStartGame_Click stops it.
            this.timerGameSetup.Start();

            this.game_instruction_form.InstructionsGameSetupPickYourPlanets();
            // Clears the card picture, since no card is selected yet.
            this.picSelectedAttributeCard.Image = null;
            
        }

        /// <summary>
        /// Scales only the human's life points (token 0); computer tokens are left alone. EASY
        /// triples them and MEDIUM doubles them, for example 10 becomes 30 or 20, while HARD keeps
        /// 10. The original value is reset too, so any later comparison against it uses the scaled
        /// number.
        /// </summary>
        private void AdjustGameDifficulty()
        {
            int lifepoints = 0;
            // The switch has no default, so any other difficulty value leaves life points as they
            // are.
            switch (this.game_options.GetGameDifficulty())
            {
                case Difficulty.EASY:
                    lifepoints = this.game_board.GetCharacterToken()[0].GetLifePoints();
                    lifepoints = lifepoints * 3;
                    this.game_board.GetCharacterToken()[0].SetLifePoints(lifepoints);
                    this.game_board.GetCharacterToken()[0].SetOriginalLifePoints(lifepoints);
                    break;
                case Difficulty.MEDIUM:
                    lifepoints = this.game_board.GetCharacterToken()[0].GetLifePoints();
                    lifepoints = lifepoints * 2;
                    this.game_board.GetCharacterToken()[0].SetLifePoints(lifepoints);
                    this.game_board.GetCharacterToken()[0].SetOriginalLifePoints(lifepoints);
                    break;
                case Difficulty.HARD:
                    break;
            }
        }

        /// <summary>
        /// Looks for EGTheme.wav in the local application data folder and loops it for the whole
        /// setup screen. Failures are reported in a message box instead of being thrown, so setup
        /// goes on without music.
        /// </summary>
        private void StartMusic()
        {
            string s = EgXmlInterface.GetLocalApplicationDataFolder() + "\\EGTheme.wav";
            if (this.game_options.GetDisableGameMusic() == false)
            {
                try
                {
                    this.sound_player_game_music = new SoundPlayer(s);
                    this.sound_player_game_music.PlayLooping();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(s + ",m," + exception.ToString(), "Error");
                }
            }
        }
        /// <summary>
        /// Called when the game form takes over. The null check covers the cases where music was
        /// disabled or the player was never created.
        /// </summary>
        private void StopAllMusic()
        {
            if (this.sound_player_game_music != null)
            {
                this.sound_player_game_music.Stop();
            }
        }

        /// <summary>
        /// Always produces 48 cards, which the shuffle and the deal depend on. A custom deck of 47
        /// non-grail cards gets THE_GRAIL appended as the 48th. Otherwise the full or simple
        /// built-in list is used, each of which has exactly 48 entries with one grail.
        /// </summary>
        private void InitializeDeckOfAttributeCards()
        {
            // All three checks must pass. A custom deck of the wrong size, or one that already
            // holds the grail, falls back to the built-in list.
            if (this.game_options.GetUseCustomDeckOfAttributeCards()
                &&
                this.xml_deck_of_attribute_cards.GetNumberOfAttributeCardsInDeck() == 47
                &&
                !this.xml_deck_of_attribute_cards.ContainsAttributeCard(AttributeCard.THE_GRAIL)
                )
            {
                for (int i = 0; i < this.xml_deck_of_attribute_cards.GetNumberOfAttributeCardsInDeck(); i++)
                {
                    AddAttributeCardToDeck(this.xml_deck_of_attribute_cards.GetAttributeCard(i));
                }
                AddAttributeCardToDeck(AttributeCard.THE_GRAIL);
            }
            else
            {
                // The full deck has many different cards in ones, twos and threes. Simple mode
                // uses a smaller set of kinds, each with three to six copies.
                if (!this.game_options.GetSimpleMode())
                {
                    AddAttributeCardToDeck(AttributeCard.IMMUNITY_PILL);
                    AddAttributeCardToDeck(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.THERMAL_GARMENT);
                    AddAttributeCardToDeck(AttributeCard.THERMAL_GARMENT);
                    AddAttributeCardToDeck(AttributeCard.MUG_GLOVES);
                    AddAttributeCardToDeck(AttributeCard.DECRYPTING_HEADSET);
                    AddAttributeCardToDeck(AttributeCard.EBOOLIAN_VIRUS);
                    AddAttributeCardToDeck(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.NITROUS_OXIDE_CANISTER);
                    AddAttributeCardToDeck(AttributeCard.HEAT_PUMP);
                    AddAttributeCardToDeck(AttributeCard.FREEZE_PUMP);
                    AddAttributeCardToDeck(AttributeCard.BODY_SUIT);
                    AddAttributeCardToDeck(AttributeCard.TIME_ALTERING_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.INTELLIGENCE_BOOSTER);
                    AddAttributeCardToDeck(AttributeCard.MISSILE);
                    AddAttributeCardToDeck(AttributeCard.MISSILE);
                    AddAttributeCardToDeck(AttributeCard.MASK_SELECTOR);
                    AddAttributeCardToDeck(AttributeCard.RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.STUN_RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FLASHLIGHT);
                    AddAttributeCardToDeck(AttributeCard.FLASHLIGHT);
                    AddAttributeCardToDeck(AttributeCard.FLASHLIGHT);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.RESPIRATION_HEADGEAR);
                    AddAttributeCardToDeck(AttributeCard.RESPIRATION_HEADGEAR);
                    AddAttributeCardToDeck(AttributeCard.RESPIRATION_HEADGEAR);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.LASER_RIFLE);
                    AddAttributeCardToDeck(AttributeCard.ROPE);
                    AddAttributeCardToDeck(AttributeCard.ROPE);
                    AddAttributeCardToDeck(AttributeCard.ROPE);
                    AddAttributeCardToDeck(AttributeCard.ROCKET_BOOTS);
                    AddAttributeCardToDeck(AttributeCard.GAS_MASK);
                    AddAttributeCardToDeck(AttributeCard.THE_GRAIL);
                }
                else // simple mode
                {
                    AddAttributeCardToDeck(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                    AddAttributeCardToDeck(AttributeCard.NITROUS_OXIDE_CANISTER);
                    AddAttributeCardToDeck(AttributeCard.NITROUS_OXIDE_CANISTER);
                    AddAttributeCardToDeck(AttributeCard.NITROUS_OXIDE_CANISTER);
                    AddAttributeCardToDeck(AttributeCard.NITROUS_OXIDE_CANISTER);
                    AddAttributeCardToDeck(AttributeCard.STUN_RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.STUN_RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.STUN_RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.MISSILE);
                    AddAttributeCardToDeck(AttributeCard.MISSILE);
                    AddAttributeCardToDeck(AttributeCard.MISSILE);
                    AddAttributeCardToDeck(AttributeCard.RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.RAY_GUN);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.BOMB);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.GRENADE);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.FOOD);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.BOOBY_TRAP);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.WHIP);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.SUPER_FOOD);
                    AddAttributeCardToDeck(AttributeCard.ROCKET_BOOTS);
                    AddAttributeCardToDeck(AttributeCard.ROCKET_BOOTS);
                    AddAttributeCardToDeck(AttributeCard.ROCKET_BOOTS);
                    AddAttributeCardToDeck(AttributeCard.THE_GRAIL);
                }
            }

        }


        /// <summary>
        /// Appends to the unshuffled deck, so the card order follows the calls until
        /// ShuffleDeckOfAttributeCards runs.
        /// </summary>
        private void AddAttributeCardToDeck(AttributeCard c)
        {
            this.deck_of_attribute_cards.Add(c);
        }

        /// <summary>
        /// Appends a copy count to each card kind's description exactly once. The first copy of a
        /// kind counts every match in the deck and stores the extended text. Later copies see the
        /// "of these cards in a deck." suffix and skip. For example, three GRENADE entries in the
        /// full deck give " There are 3 of these cards in a deck.", and the single LASER_RIFLE gets
        /// the singular sentence.
        /// </summary>
        private void SetupNumberOfCardsInAttributeCardDescription()
        {
            for (int i = 0; i < this.deck_of_attribute_cards.Count; i++)
            {
                AttributeCard a = this.deck_of_attribute_cards[i];
                string s = this.attribute_card_description.GetAttributeCardDescription(a);
                // This suffix test is the only guard against appending twice, so any change to the
                // appended wording must keep this phrase.
                if (!s.Contains("of these cards in a deck."))
                {
                    int number_of_copies = 0;
                    for (int j = 0; j < this.deck_of_attribute_cards.Count; j++)
                    {
                        if (a == this.deck_of_attribute_cards[j])
                        {
                            number_of_copies++;
                        }
                    }
                    if (number_of_copies == 1)
                    {
                        s += " There is 1 of these cards in a deck.";
                    }
                    else
                    {
                        s += " There are " + number_of_copies.ToString() + " of these cards in a deck.";
                    }
                    this.attribute_card_description.SetAttributeCardDescription(a, s);
                }
            }
        }

        // shuffle deck of attribute cards randomly
        private void ShuffleDeckOfAttributeCards()
        {
            // Five passes. Each pass swaps every position 0–47 with a random position 0–47. The
            // bounds assume the deck holds exactly 48 cards.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 48; j++)
                {
                    AttributeCard card_to_move = this.deck_of_attribute_cards[j];
                    int r1 = this.Randomizer.Next(0, 48);
                    this.deck_of_attribute_cards[j] = this.deck_of_attribute_cards[r1];
                    this.deck_of_attribute_cards[r1] = card_to_move;
                }
            }
        }

        // this deals the deck of attribute cards
        private void DealDeckOfAttributeCards()
        {
            // Deals contiguous blocks from the shuffled deck: 24 each for two players, 16 each for
            // three, 12 each for four, which uses all 48 cards in every case. index runs across
            // all blocks, so a player's block starts where the previous one ended. Whoever
            // receives THE_GRAIL is recorded as its controller on the board.
            int index = 0;
            // The switch has no default, so any other player count deals nothing.
            switch (this.game_board.GetNumberOfPlayers())
            {
                case 2:
                    for (int i = 0; i < 24; i++)
                    {
                        this.game_board.GetCharacterToken()[0].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_ONE);
                        }
                        index++;

                    }
                    for (int i = 0; i < 24; i++)
                    {
                        this.game_board.GetCharacterToken()[1].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_TWO);
                        }
                        index++;
                    }
                    break;
                case 3:
                    for (int i = 0; i < 16; i++)
                    {
                        this.game_board.GetCharacterToken()[0].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_ONE);
                        }
                        index++;
                    }
                    for (int i = 0; i < 16; i++)
                    {
                        this.game_board.GetCharacterToken()[1].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_TWO);
                        }
                        index++;
                    }
                    for (int i = 0; i < 16; i++)
                    {
                        this.game_board.GetCharacterToken()[2].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_THREE);
                        }
                        index++;
                    }
                    break;
                case 4:
                    for (int i = 0; i < 12; i++)
                    {
                        this.game_board.GetCharacterToken()[0].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_ONE);
                        }
                        index++;
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        this.game_board.GetCharacterToken()[1].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_TWO);
                        }
                        index++;
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        this.game_board.GetCharacterToken()[2].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_THREE);
                        }
                        index++;
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        this.game_board.GetCharacterToken()[3].AddAttributeCard(this.deck_of_attribute_cards[index]);
                        if (this.deck_of_attribute_cards[index] == AttributeCard.THE_GRAIL)
                        {
                            this.game_board.SetGrailControl(Player.PLAYER_FOUR);
                        }
                        index++;
                    }
                    break;
            }


        }

        // show cards in characters on screen
        private void DisplayCharacterCards()
        {
            // The human's details are appended to the text box, so this relies on being called
            // only once, from the constructor.
            this.lblUserCharacter.Text = "User Character (Player 1): " + this.game_board.GetCharacterToken()[0].GetAlienName();
            this.rtxHumanDetails.Text += "INT level: " + this.game_board.GetCharacterToken()[0].GetIntLevel().ToString() + "\n";
            this.rtxHumanDetails.Text += "Home planet: " + this.game_board.GetCharacterToken()[0].GetHomePlanet() + "\n";
            this.rtxHumanDetails.Text += "Temperature Preference: " + this.game_board.GetCharacterToken()[0].GetTempPref().ToString() + "\n";
            this.rtxHumanDetails.Text += "Life points: " + this.game_board.GetCharacterToken()[0].GetLifePoints() + "\n";
            this.rtxHumanDetails.Text += "Token color: " + this.game_board.GetCharacterToken()[0].GetAlienTokenColor() + "\n";
            this.rtxHumanDetails.Text += "Natural Attack Modifier: +" + this.game_board.GetCharacterToken()[0].GetNaturalAttackModifier() + "\n";
            this.rtxHumanDetails.Text += "See in dark: " + this.game_board.GetCharacterToken()[0].CanISeeInDark() + "\n";
            this.rtxHumanDetails.Text += "Sustain any temperature: " + this.game_board.GetCharacterToken()[0].CanISustainAnyTemp() + "\n";
            this.rtxHumanDetails.Text += "Breathe any atmosphere: " + this.game_board.GetCharacterToken()[0].CanIBreatheAnyAtmosphere() + "\n";
            this.rtxHumanDetails.Text += "Character Advantage(s): " + this.game_board.GetCharacterToken()[0].GetCharacterAdvantages() + "\n";
            // Labels for players not in the game are hidden. With two players, only
            // lblComputerCharacter2 stays visible.
            switch (this.game_board.GetNumberOfPlayers())
            {
                case 2:
                    this.lblComputerCharacter2.Text = "Computer Character (Player 2): " + this.game_board.GetCharacterToken()[1].GetAlienName();
                    this.lblComputerCharacter3.Hide();
                    this.lblComputerCharacter4.Hide();
                    break;
                case 3:
                    this.lblComputerCharacter2.Text = "Computer Character (Player 2): " + this.game_board.GetCharacterToken()[1].GetAlienName();
                    this.lblComputerCharacter3.Text = "Computer Character (Player 3): " + this.game_board.GetCharacterToken()[2].GetAlienName();
                    this.lblComputerCharacter4.Hide();
                    break;
                case 4:
                    this.lblComputerCharacter2.Text = "Computer Character (Player 2): " + this.game_board.GetCharacterToken()[1].GetAlienName();
                    this.lblComputerCharacter3.Text = "Computer Character (Player 3): " + this.game_board.GetCharacterToken()[2].GetAlienName();
                    this.lblComputerCharacter4.Text = "Computer Character (Player 4): " + this.game_board.GetCharacterToken()[3].GetAlienName();
                    break;
            }
        }

        // show user's hand of attribute cards in their hand list box
        private void DisplayUserAttributeHand()
        {
            // Fills the hand list box from token 0. The box is sorted, so the display order is
            // alphabetical rather than the dealt order.
            for (int i = 0; i < this.game_board.GetCharacterToken()[0].GetAttributeHand().Count; i++)
            {
                this.lsxAttributeCards.Items.Add(this.game_board.GetCharacterToken()[0].GetAttributeHand()[i]);
            }
        }


        // using a Queue, determine the order to choose envelopes
        // using a List, pick the position of envelopes
        private void PickEnvelopes()
        {
            // Sets up planet picking. It shuffles the eight planets, builds the player queue,
            // shuffles the turn order, then lets computers pick until it is the human's turn.
            int number = 0;

            this.available_planet_envelopes.Add(Galaxy.BLIENO);
            this.available_planet_envelopes.Add(Galaxy.PHLAEIOUB);
            this.available_planet_envelopes.Add(Galaxy.ZAZAZBEE);
            this.available_planet_envelopes.Add(Galaxy.OBRIDLENGILE);
            this.available_planet_envelopes.Add(Galaxy.FRXTLN);
            this.available_planet_envelopes.Add(Galaxy.TEON);
            this.available_planet_envelopes.Add(Galaxy.VRILB);
            this.available_planet_envelopes.Add(Galaxy.TAVOOSH);

            // randomize Galaxy order first
            int i = 0, j = 0;
            Galaxy g;
            // Five passes of random swaps over all eight positions, the same pattern as the deck
            // shuffle.
            for (i = 0; i < 5; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    g = this.available_planet_envelopes[j];
                    number = this.Randomizer.Next(0, 8);
                    this.available_planet_envelopes[j] = this.available_planet_envelopes[number];
                    this.available_planet_envelopes[number] = g;
                }
            }

            // next, enqueue the players taking part in the game
            if (this.game_board.GetNumberOfPlayers() >= 2)
            {
                this.envelope_queue.Enqueue(Player.PLAYER_ONE);
                this.envelope_queue.Enqueue(Player.PLAYER_TWO);
                if (this.game_board.GetNumberOfPlayers() >= 3)
                {
                    this.envelope_queue.Enqueue(Player.PLAYER_THREE);
                    if (this.game_board.GetNumberOfPlayers() == 4)
                    {
                        this.envelope_queue.Enqueue(Player.PLAYER_FOUR);
                    }
                }
            }


            List<Player> players = new List<Player>();
            Player p;
            // Dequeuing and re-enqueuing each entry copies the queue into players while leaving
            // the queue unchanged.
            int cnt = this.envelope_queue.Count;
            for (i = 0; i < cnt; i++)
            {
                p = this.envelope_queue.Dequeue();
                players.Add(p);
                this.envelope_queue.Enqueue(p);
            }

            // Eight passes of random swaps over the players list give the random turn order.
            for (j = 0; j < 8; j++)
            {
                for (i = 0; i < cnt; i++)
                {
                    p = players[i];
                    number = this.Randomizer.Next(0, cnt);
                    players[i] = players[number];
                    players[number] = p;
                }
            }

            // get ready to enqueue
            envelope_queue.Clear();

            for (i = 0; i < cnt; i++)
            {
                this.envelope_queue.Enqueue(players[i]);
            }

            // have the computer pick envelopes
            ComputerPickEnvelopes();
        }


        /// <summary>
        /// Runs computer turns until the human is at the front or every planet is taken. Each
        /// computer takes a random remaining planet and goes to the back of the queue. The eight
        /// planets are shared out in turn order. Two players get four each, four players get two
        /// each, and with three players the first two in the queue get three while the third gets
        /// two.
        /// </summary>
        private void ComputerPickEnvelopes()
        {
            // have the computer choose envelopes, first come, first serve basis
            if (this.available_planet_envelopes.Count > 0)
            {
                Player player;
                int number = 0;

                // The human is always in the queue, so the loop always stops, either at the
                // human's turn or when the planets run out.
                while (this.envelope_queue.Peek() != Player.PLAYER_ONE && this.available_planet_envelopes.Count > 0)
                {
                    player = this.envelope_queue.Dequeue();
                    number = this.Randomizer.Next(0, this.available_planet_envelopes.Count);
                    Galaxy chosen_planet = this.available_planet_envelopes[number];
                    SetEnvelope(chosen_planet, player);
                    this.available_planet_envelopes.RemoveAt(number);
                    this.envelope_queue.Enqueue(player);
                }

                // Once the last planet is gone, no more picks can happen, so the distribution
                // phase starts here. This can happen right after a human click.
                if (this.available_planet_envelopes.Count == 0)
                {
                    EnvelopeSetup();
                }
            }
            else
            {
                // Reached when a click took the last planet before any computer turn ran.
                EnvelopeSetup();
            }

        }

        /// <summary>
        /// Disables the planet button so it can't be picked again, records the owner on the board
        /// and shows the owner on the label near that button.
        /// </summary>
        private void SetEnvelope(Galaxy g, Player p)
        {
            // The owner label shows the Player enum's member name. A computer pick disables the
            // button here, which keeps the human from picking an already claimed planet.
            switch (g)
            {
                case Galaxy.BLIENO:
                    this.btnBlieno.Enabled = false;
                    this.game_board.SetControlOfBLIENO(p);
                    this.lblBlienoOwner.Text = p.ToString();
                    break;
                case Galaxy.PHLAEIOUB:
                    this.btnPhlaeioub.Enabled = false;
                    this.game_board.SetControlOfPHLAEIOUB(p);
                    this.lblPhlaeioubOwner.Text = p.ToString();
                    break;
                case Galaxy.ZAZAZBEE:
                    this.btnZazabee.Enabled = false;
                    this.game_board.SetControlOfZAZAZBEE(p);
                    this.lblZazabeeOwner.Text = p.ToString();
                    break;
                case Galaxy.OBRIDLENGILE:
                    this.btnObridlengile.Enabled = false;
                    this.game_board.SetControlOfOBRIDLENGILE(p);
                    this.lblObridlengileOwner.Text = p.ToString();
                    break;
                case Galaxy.FRXTLN:
                    this.btnFrxtln.Enabled = false;
                    this.game_board.SetControlOfFRXTLN(p);
                    this.lblFrxtlnOwner.Text = p.ToString();
                    break;
                case Galaxy.TEON:
                    this.btnTeon.Enabled = false;
                    this.game_board.SetControlOfTEON(p);
                    this.lblTeonOwner.Text = p.ToString();
                    break;
                case Galaxy.VRILB:
                    this.btnVrilb.Enabled = false;
                    this.game_board.SetControlOfVRILB(p);
                    this.lblVrilbOwner.Text = p.ToString();
                    break;
                case Galaxy.TAVOOSH:
                    this.btnTavoosh.Enabled = false;
                    this.game_board.SetControlOfTAVOOSH(p);
                    this.lblTavooshOwner.Text = p.ToString();
                    break;
            }
        }



        /// <summary>
        /// Starts from the blank resource image and lets LoadAlienImage replace it through the ref
        /// argument, based on the human's alien type.
        /// </summary>
        private void DisplayUserAlien()
        {
            ExtraterrestrialGrailGraphics egg = new ExtraterrestrialGrailGraphics();
            Image image = Resources.blank;
            Alien alien = this.game_board.GetCharacterToken()[0].GetAlienType();
            egg.LoadAlienImage(ref image, alien);
            this.ptxUserCharacter.Image = image;
        }


        // once all planets are picked, show the controls for distributing cards into planets
        private void EnvelopeSetup()
        {
            // The distribution controls and the start button start hidden in InitializeComponent.
            // Showing them here means they only appear after all eight planets are owned.
            this.lblSetupMessage.Text = "Distribute attribute cards into planets";
            this.lblYourPlanets.Show();
            this.cboPlanetEnvelope.Show();
            this.lsxEnvelopeAttributeCards.Show();
            this.btnFromHandToEnvelope.Show();
            this.btnFromEnvelopeToHand.Show();
            this.btnStartGame.Show();
            // Only planets owned by the human go into the drop-down, so cards can be moved only
            // into the human's own planets.
            if (this.game_board.WhichPlayerHasControlOfBLIENO() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.BLIENO);
            }
            if (this.game_board.WhichPlayerHasControlOfPHLAEIOUB() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.PHLAEIOUB);
            }
            if (this.game_board.WhichPlayerHasControlOfZAZAZBEE() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.ZAZAZBEE);
            }
            if (this.game_board.WhichPlayerHasControlOfOBRIDLENGILE() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.OBRIDLENGILE);
            }
            if (this.game_board.WhichPlayerHasControlOfFRXTLN() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.FRXTLN);
            }
            if (this.game_board.WhichPlayerHasControlOfTEON() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.TEON);
            }
            if (this.game_board.WhichPlayerHasControlOfVRILB() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.VRILB);
            }
            if (this.game_board.WhichPlayerHasControlOfTAVOOSH() == Player.PLAYER_ONE)
            {
                this.cboPlanetEnvelope.Items.Add(Galaxy.TAVOOSH);
            }

            // Switches the instruction text from planet picking to card distribution.
            this.game_instruction_form.InstructionsGameSetupDistributeAttributeCards();
            
        }

        // move to game form
        private void btnStartGame_Click(object sender, EventArgs e)
        {
            // The six-card limit must match DetermineIfStartButtonIsHighlighted and the text of
            // lblYourAttributeCards.
            if (this.lsxAttributeCards.Items.Count > 6)
            {
                // The game is not started while more than six cards stay in the hand list. The
                // user must move the extras into planets first.
                MessageBox.Show("You can only hold a maximum of 6 attribute cards in your hand before starting the game. The cards shown on the left side of the screen are the cards currently in your hand. Distribute them into your planets by selecting a planet from the right dropdown and pressing the arrow button.", "6 attribute cards maximum in your hand");
            }
            else
            {
                // The human's hand is rebuilt from the list box. Cards moved into planets are
                // already on the board, so what remains in the list becomes the final hand.
                InitializeUserAttributeHand();
                if (this.game_board.GetNumberOfPlayers() >= 2)
                {
                    // Computer players are set up in number order, and only those taking part in
                    // the game.
                    InitializeComputerAttributeHand(Player.PLAYER_TWO);
                    if (this.game_board.GetNumberOfPlayers() >= 3)
                    {
                        InitializeComputerAttributeHand(Player.PLAYER_THREE);
                        if (this.game_board.GetNumberOfPlayers() == 4)
                        {
                            InitializeComputerAttributeHand(Player.PLAYER_FOUR);
                        }
                    }
                }
                StopAllMusic();
                this.timerGameSetup.Stop();
                // Hide, not Close, so GameSetupForm_FormClosed does not fire and exit the
                // application while the game form is running.
                this.Hide();
                // The game form receives the same board, AI array and extended descriptions, so
                // everything set up here carries into play.
                ExtraterrestrialGrailGameForm egform = new ExtraterrestrialGrailGameForm(this.game_board, this.game_options, this.game_high_score, this.game_computer_ai, this.attribute_card_description,this.game_instruction_form);
                egform.Show(); // move to game screen
            }
            
        }


        // closing the game
        private void GameSetupForm_FormClosed(object sender, EventArgs e)
        {
            // Closing this setup window ends the whole program, which is why the start button
            // hides it instead.
            Application.Exit();
        }

        // asking user what attribute cards they want
        private void InitializeUserAttributeHand()
        {
            // The items are cast back to AttributeCard. The list box holds only cards, added by
            // DisplayUserAttributeHand and btnFromEnvelopeToHand_Click.
            List<AttributeCard> user_cards = new List<AttributeCard>();
            for (int i = 0; i < this.lsxAttributeCards.Items.Count; i++)
            {
                user_cards.Add((AttributeCard)this.lsxAttributeCards.Items[i]);
            }
            this.game_board.GetCharacterToken()[0].SetAttributeHand(user_cards);
        }

        // automatically give computer attriubte cards
        // first, create two lists, one for the hand, and one for planet cards
        // then, setup what cards to keep, and what cards will be given to the planets
        // then, assign the cards to the planets
        private void InitializeComputerAttributeHand(Player p)
        {
            // Finds which planets this computer owns. Every player owns at least two of the eight,
            // so the random planet choice below always has a target.
            List<Galaxy> owned_planets = new List<Galaxy>();
            // create list of planets the computer has possession of
            if (this.game_board.WhichPlayerHasControlOfBLIENO() == p)
            {
                owned_planets.Add(Galaxy.BLIENO);
            }
            if (this.game_board.WhichPlayerHasControlOfPHLAEIOUB() == p)
            {
                owned_planets.Add(Galaxy.PHLAEIOUB);
            }
            if (this.game_board.WhichPlayerHasControlOfZAZAZBEE() == p)
            {
                owned_planets.Add(Galaxy.ZAZAZBEE);
            }
            if (this.game_board.WhichPlayerHasControlOfOBRIDLENGILE() == p)
            {
                owned_planets.Add(Galaxy.OBRIDLENGILE);
            }
            if (this.game_board.WhichPlayerHasControlOfFRXTLN() == p)
            {
                owned_planets.Add(Galaxy.FRXTLN);
            }
            if (this.game_board.WhichPlayerHasControlOfTEON() == p)
            {
                owned_planets.Add(Galaxy.TEON);
            }
            if (this.game_board.WhichPlayerHasControlOfVRILB() == p)
            {
                owned_planets.Add(Galaxy.VRILB);
            }
            if (this.game_board.WhichPlayerHasControlOfTAVOOSH() == p)
            {
                owned_planets.Add(Galaxy.TAVOOSH);
            }
            // end create list of planets the computer has possession of
            int player_index = (int)p;
            // Turns the Player value into the zero-based index used by the character tokens and by
            // game_computer_ai, by subtracting one from its enum value.
            player_index--;
            int planet_index = -1;
            int card_index = -1;
            List<AttributeCard> the_hand = new List<AttributeCard>();
            List<AttributeCard> the_planet = new List<AttributeCard>();



            // this sets up which cards are kept in the hand, and which are put in the planet
            #region Determine Which Cards To Put In Hand And Which To Put In Planet

            the_hand = this.game_board.GetCharacterToken()[player_index].GetAttributeHand();

            // Splits the cards into hand and planet before the grail and goal checks run. The
            // grail check then reads the token, and any grail placed in a planet is recorded when
            // the planet cards are assigned below.
            DetermineAttributeCardsHandVersusPlanet(player_index, ref the_hand, ref the_planet);
            CheckToSeeIfComputerHasPossessionOfTheGrail(player_index, p, the_planet);
            CheckToMakeSureThatIWontBeChasingMyself(player_index, p);
            // Own planets are ruled out as grail targets only when this computer does not hold the
            // grail.
            if (this.game_computer_ai[player_index].GetDoIHaveTheGrail() == false)
            {
                CheckToMakeSureThatIWontBeChasingMyPlanets(player_index, owned_planets);
            }
            CheckToRuleOutTheExtraNonPlayingPlayers(player_index);

            #endregion
            // assign the cards to the planets
            #region Assign Cards To Planets

            while (the_planet.Count > 0)
            {
                // Each planet card goes to a random owned planet, so one planet may get many cards
                // and another none. Where the grail lands is recorded in the AI so it knows its
                // own hiding place.
                planet_index = this.Randomizer.Next(0, owned_planets.Count);
                card_index = this.Randomizer.Next(0, the_planet.Count);
                if (the_planet[card_index] == AttributeCard.THE_GRAIL)
                {
                    this.game_computer_ai[player_index].SetIPlacedTheGrailHere(owned_planets[planet_index]);
                }
                this.game_board.AddPlanetEnvelopeCard(owned_planets[planet_index], the_planet[card_index]);
                the_planet.RemoveAt(card_index);
            }


            #endregion
            // Goals are set last, after every check flag and the grail location are in place.
            this.game_computer_ai[player_index].HaveTheComputerSetGoals(player_index, ref this.game_board);
        }

        // rules on how computer decides hand versus planet
        public void DetermineAttributeCardsHandVersusPlanet(int i, ref List<AttributeCard> hand, ref List<AttributeCard> planet)
        {
            // Empties the incoming hand into temp, so hand is rebuilt from nothing. Each rule
            // below then moves cards from temp to hand or to planet. Whatever is left is topped up
            // into the hand or dumped into planet. The keep rules do not check the hand size, so
            // the hand can end with more than six cards.
            List<AttributeCard> temp = new List<AttributeCard>();
            while(hand.Count > 0)
            {
                temp.Add(hand[0]);
                hand.RemoveAt(0);
            }

            Alien alien_type = this.game_board.GetCharacterToken()[i].GetAlienType();
            


            // put booby traps in planet
            RemoveCardFromHandToPlanet(ref temp, AttributeCard.BOOBY_TRAP, ref planet);
            
            // put ebolian viruses in planet
            RemoveCardFromHandToPlanet(ref temp, AttributeCard.EBOOLIAN_VIRUS, ref planet);
            
            // based on aggr level, put or keep the grail
            if (this.game_computer_ai[i].GetAggressivenessLevel() >= 7)
            {
                TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.THE_GRAIL, ref planet);
            }
            else
            {
                RemoveCardFromHandToPlanet(ref temp, AttributeCard.THE_GRAIL, ref planet);
            }

            // if this alien doesn't breathe any atmosphere naturally...
            if (this.game_board.GetCharacterToken()[i].CanIBreatheAnyAtmosphere() == false)
            {
                TakeThisCardAndPutDuplicatesInPlanet(ref temp,ref hand, AttributeCard.GAS_MASK, ref planet);
                // The respiration headgear is tried only when no gas mask was kept, so at most one
                // of the two is held.
                if (!hand.Contains(AttributeCard.GAS_MASK))
                {
                    TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.RESPIRATION_HEADGEAR, ref planet);
                }
            }

            // if this alien doesn't sustain any temperature naturally...
            if (this.game_board.GetCharacterToken()[i].CanISustainAnyTemp() == false)
            {
                // if character likes cold temperatures...
                if (temp.Contains(AttributeCard.FREEZE_PUMP) && this.game_board.GetCharacterToken()[i].GetTempPref() == TemperaturePreference.COLD)
                {
                    TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.FREEZE_PUMP, ref planet);
                }
                else // if character likes warm to hot temperatures...
                {
                    TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.THERMAL_GARMENT, ref planet);
                }
                // if character likes hot temperatures...
                if (temp.Contains(AttributeCard.HEAT_PUMP) && this.game_board.GetCharacterToken()[i].GetTempPref() == TemperaturePreference.HOT)
                {
                    TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.HEAT_PUMP, ref planet);
                }
                else // if character likes warm to cold temperatures...
                {
                    TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.THERMAL_GARMENT, ref planet);
                }


            }

            // keep one mug gloves in hand, extras to planet
            TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.MUG_GLOVES, ref planet);

            // if character cannot see in the dark, and mug gloves are not available keep a flashlight in hand
            if (!hand.Contains(AttributeCard.MUG_GLOVES) && this.game_board.GetCharacterToken()[i].CanISeeInDark() == false)
            {
                TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.FLASHLIGHT, ref planet);
            }


            // keep one rope in hand, extras to planet
            if (!(alien_type == Alien.GAUP || alien_type == Alien.YULMA || alien_type == Alien.NEDUT))
            {
                // GAUP, YULMA and NEDUT keep no rope here. Their ropes stay in temp and may still
                // be drawn by the top-up or end up in a planet.
                TakeThisCardAndPutDuplicatesInPlanet(ref temp, ref hand, AttributeCard.ROPE, ref planet);
            }
            #region remaining cards
            // next get cards from weapons group
            GrabCardFromWeaponGroup(ref temp, ref hand);

            // next get cards from special group
            GrabCardFromSpecialGroup(ref temp, ref hand);

            // if there are still less than 6 cards in hand, ok to do repeat of above
            if (DoIHaveLessThanSixCards(hand) == true)
            {
                // Aggressiveness 6 or more favours a second weapon; lower levels take a second
                // special.
                if (this.game_computer_ai[i].GetAggressivenessLevel() >= 6)
                {
                    GrabCardFromWeaponGroup(ref temp, ref hand);
                }
                else
                {
                    GrabCardFromSpecialGroup(ref temp, ref hand);
                }
            }
            if (DoIHaveLessThanSixCards(hand) == true)
            {
                GrabCardFromWeaponGroup(ref temp, ref hand);
            }
            #endregion

            // if there are still less than 6 cards in hand, get whatever is left in the temp list
            GiveHandAtLeastSixCards(ref hand,ref temp);

            // empty anything that is left into the planet
            EmptyTempIntoPlanet(ref temp, ref planet);
        }

        // moves every copy of a card from the temp list to the planet list
        public void RemoveCardFromHandToPlanet(ref List<AttributeCard> temp, AttributeCard card, ref List<AttributeCard> planet)
        {
            // Moves all copies. List.Remove drops the first match, and the loop repeats until
            // Contains finds none.
            while (temp.Contains(card))
            {
                temp.Remove(card);
                planet.Add(card);
            }
        }

        // automatically grants at least 6 cards into the hand list
        public void GiveHandAtLeastSixCards(ref List<AttributeCard> hand, ref List<AttributeCard> temp)
        {
            // Tops the hand up to exactly six with random cards from temp; a hand already at six or
            // more is left as is. temp must hold enough cards: with temp empty, Next(0, 0) returns
            // 0 and temp[0] throws.
            int number = -1;
            while (hand.Count < 6)
            {
                number = this.Randomizer.Next(0, temp.Count);
                hand.Add(temp[number]);
                temp.RemoveAt(number);
            }
        }

        // moves one copy of a card from the temp list into the hand; other copies go to the planet list
        public void TakeThisCardAndPutDuplicatesInPlanet(ref List<AttributeCard> temp, ref List<AttributeCard> hand, AttributeCard card, ref List<AttributeCard> planet)
        {
            if (temp.Contains(card))
            {
                temp.Remove(card);
                hand.Add(card);
                while (temp.Contains(card))
                {
                    temp.Remove(card);
                    planet.Add(card);
                }
            }
        }


        // add a card from weapons list into the hand
        public void GrabCardFromWeaponGroup(ref List<AttributeCard> temp, ref List<AttributeCard> hand)
        {
            // Ten random draws with replacement over the six weapons, stopping at the first one
            // present in temp, so a weapon in temp can still be missed. Nothing is added once the hand
            // holds six.
            if (hand.Count < 6)
            {
                List<AttributeCard> weapon_list = new List<AttributeCard>();
                weapon_list.Add(AttributeCard.BOMB);
                weapon_list.Add(AttributeCard.GRENADE);
                weapon_list.Add(AttributeCard.LASER_RIFLE);
                weapon_list.Add(AttributeCard.MISSILE);
                weapon_list.Add(AttributeCard.RAY_GUN);
                weapon_list.Add(AttributeCard.WHIP);
                int number = -1;
                // taken_card stays BLANK until a card is taken, and that ends the loop. BLANK is not in
                // the weapon list.
                AttributeCard taken_card = AttributeCard.BLANK;
                AttributeCard drawn_card = AttributeCard.BLANK;

                // give it 10 times to randomly find a card
                for (int i = 0; i < 10 && taken_card == AttributeCard.BLANK; i++)
                {
                    number = this.Randomizer.Next(0, 6);
                    drawn_card = weapon_list[number];
                    if (temp.Contains(drawn_card))
                    {
                        temp.Remove(drawn_card);
                        hand.Add(drawn_card);
                        taken_card = drawn_card;
                    }
                }
                
            }
        }

        // add a card from specials list into the hand
        public void GrabCardFromSpecialGroup(ref List<AttributeCard> temp, ref List<AttributeCard> hand)
        {
            // Twelve random draws with replacement over the twelve special cards, stopping at the
            // first one found in temp. Nothing is added once the hand holds six. Cards outside
            // both this list and the weapon list reach the hand only through the later top-up.
            if (hand.Count < 6)
            {
                List<AttributeCard> special_list = new List<AttributeCard>();
                special_list.Add(AttributeCard.DECRYPTING_HEADSET);
                special_list.Add(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
                special_list.Add(AttributeCard.FOOD);
                special_list.Add(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                special_list.Add(AttributeCard.IMMUNITY_PILL);
                special_list.Add(AttributeCard.INTELLIGENCE_BOOSTER);
                special_list.Add(AttributeCard.MASK_SELECTOR);
                special_list.Add(AttributeCard.NITROUS_OXIDE_CANISTER);
                special_list.Add(AttributeCard.ROCKET_BOOTS);
                special_list.Add(AttributeCard.STUN_RAY_GUN);
                special_list.Add(AttributeCard.SUPER_FOOD);
                special_list.Add(AttributeCard.TIME_ALTERING_DEVICE);

                int number = -1;
                AttributeCard taken_card = AttributeCard.BLANK;
                AttributeCard drawn_card = AttributeCard.BLANK;

                // give it 12 times to randomly find a card
                for (int i = 0; i < 12 && taken_card == AttributeCard.BLANK; i++)
                {
                    number = this.Randomizer.Next(0, 12);
                    drawn_card = special_list[number];
                    if (temp.Contains(drawn_card))
                    {
                        temp.Remove(drawn_card);
                        hand.Add(drawn_card);
                        taken_card = drawn_card;
                    }
                }
                
            }
        }

        // anything left over in the temp list goes into the planet
        public void EmptyTempIntoPlanet(ref List<AttributeCard> temp, ref List<AttributeCard> planet)
        {
            // Moves the cards in their current order. temp ends empty.
            AttributeCard card = AttributeCard.BLANK;
            while (temp.Count > 0)
            {
                card = temp[0];
                temp.RemoveAt(0);
                planet.Add(card);
            }
        }

        // checks to see if I have less than 6
        public bool DoIHaveLessThanSixCards(List<AttributeCard> hand)
        {
            // Six is the hand limit used throughout the computer's split rules.
            if (hand.Count < 6)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Sets the AI's grail flag when the token now holds the grail. Whenever the flag is set,
        /// this player's own hand is marked as already checked, so the AI does not look for the
        /// grail in its own hand.
        /// </summary>
        private void CheckToSeeIfComputerHasPossessionOfTheGrail(int i, Player p, List<AttributeCard> planet_hand)
        {
            if (this.game_board.GetCharacterToken()[i].ContainsAttributeCard(AttributeCard.THE_GRAIL) == true)
            {
                this.game_computer_ai[i].SetDoIHaveTheGrail(true);
            }
            if (this.game_computer_ai[i].GetDoIHaveTheGrail() == true)
            {
                this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
            }
        }

        // makes sure that I, the computer player, will not set goals on my own hand for the grail
        private void CheckToMakeSureThatIWontBeChasingMyself(int i, Player p)
        {
            // Every named player gets the same call: this computer's own hand is marked as checked
            // for the grail. Any other Player value changes nothing.
            switch (p)
            {
                case Player.PLAYER_ONE:
                    this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
                    break;
                case Player.PLAYER_TWO:
                    this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
                    break;
                case Player.PLAYER_THREE:
                    this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
                    break;
                case Player.PLAYER_FOUR:
                    this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(p, true);
                    break;
            }
        }

        // makes sure I won't chase my own planets
        private void CheckToMakeSureThatIWontBeChasingMyPlanets(int i, List<Galaxy> planets_owned)
        {
            // Marks each planet this computer owns as already searched. Its goals then point at
            // other players' planets.
            for (int j = 0; j < planets_owned.Count; j++)
            {
                switch (planets_owned[j])
                {
                    case Galaxy.BLIENO:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.FRXTLN:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.OBRIDLENGILE:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.PHLAEIOUB:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.TAVOOSH:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.TEON:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.VRILB:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                    case Galaxy.ZAZAZBEE:
                        this.game_computer_ai[i].SetDidICheckThisPlanetForTheGrail(planets_owned[j], true);
                        break;
                }
            }
        }

        // if the game isn't setup w/ 4 players, this rules out the remaining players who won't be going for the grail
        private void CheckToRuleOutTheExtraNonPlayingPlayers(int i)
        {
            // Players beyond the game's count are marked as already checked. With two players,
            // players three and four are ruled out; with three, only player four; with four, none.
            int n = this.game_board.GetNumberOfPlayers();
            if (n == 2)
            {
                this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(Player.PLAYER_THREE, true);
                this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(Player.PLAYER_FOUR, true);
            }
            if (n == 3)
            {
                this.game_computer_ai[i].SetDidICheckThisPlayerForTheGrail(Player.PLAYER_FOUR, true);
            }
        }

        // when selecting a different planet in the combo box, refresh the cards into the planet listing
        private void cboPlanetEnvelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the right-hand list from the board for the newly selected planet.
            PlanetEnvelopeRefresh();
        }

        // this refreshes the listing of all the cards (known by user) in the planet envelope
        private void PlanetEnvelopeRefresh()
        {
            // Clears and rebuilds the planet list from the board each time, so the board stays the
            // single record of planet contents. With no planet selected, the list is left as it
            // is.
            if (this.cboPlanetEnvelope.SelectedItem != null)
            {
                this.lsxEnvelopeAttributeCards.Items.Clear();
                int index = 0;
                switch ((Galaxy)this.cboPlanetEnvelope.SelectedItem)
                {
                    case Galaxy.BLIENO:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.BLIENO);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.BLIENO, i));
                        }
                        break;
                    case Galaxy.PHLAEIOUB:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.PHLAEIOUB);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.PHLAEIOUB, i));
                        }
                        break;
                    case Galaxy.ZAZAZBEE:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.ZAZAZBEE);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.ZAZAZBEE, i));
                        }
                        break;
                    case Galaxy.OBRIDLENGILE:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.OBRIDLENGILE);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.OBRIDLENGILE, i));
                        }
                        break;
                    case Galaxy.FRXTLN:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.FRXTLN);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.FRXTLN, i));
                        }
                        break;
                    case Galaxy.TEON:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.TEON);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.TEON, i));
                        }
                        break;
                    case Galaxy.VRILB:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.VRILB);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.VRILB, i));
                        }
                        break;
                    case Galaxy.TAVOOSH:
                        index = this.game_board.GetPlanetEnvelopeCount(Galaxy.TAVOOSH);
                        for (int i = 0; i < index; i++)
                        {
                            this.lsxEnvelopeAttributeCards.Items.Add(this.game_board.GetPlanetEnvelopeCard(Galaxy.TAVOOSH, i));
                        }
                        break;
                }

            }
        }

        // click a button to move attribute cards from hand to planet list
        private void btnFromHandToEnvelope_Click(object sender, EventArgs e)
        {
            if (this.cboPlanetEnvelope.SelectedItem != null)
            {
                // The selected cards are copied into cards before anything is removed. Removing
                // list box items while reading SelectedItems would change that collection while it
                // is still being read.
                int number_of_items_selected = this.lsxAttributeCards.SelectedItems.Count;
                List<AttributeCard> cards = new List<AttributeCard>();
                if (number_of_items_selected > 0)
                {
                    for (int i = 0; i < number_of_items_selected; i++)
                    {
                        this.game_board.AddPlanetEnvelopeCard((Galaxy)this.cboPlanetEnvelope.SelectedItem, (AttributeCard)this.lsxAttributeCards.SelectedItems[i]);
                        cards.Add((AttributeCard)this.lsxAttributeCards.SelectedItems[i]);
                    }
                }
                for (int i = 0; i < number_of_items_selected; i++)
                {
                    // Items.Remove takes out one matching entry per call, so a card selected twice
                    // as two separate entries is removed twice.
                    this.lsxAttributeCards.Items.Remove(cards[i]);
                }
                PlanetEnvelopeRefresh();
                this.lsxAttributeCards.Refresh();
            }
            else
            {
                // Without a selected planet, nothing moves and the instructions explain why.
                this.game_instruction_form.ClearInstructionForm();
                this.game_instruction_form.AddText("In order to move an attribute card from your hand to a planet, you must first select a planet from the right dropdown.");
            }
            // Runs after every move attempt, so the start button's colours always match the
            // current hand count.
            DetermineIfStartButtonIsHighlighted();
        }

        // click a button to move attribute cards from planet list to hand
        private void btnFromEnvelopeToHand_Click(object sender, EventArgs e)
        {
           
            if (this.cboPlanetEnvelope.SelectedItem != null)
            {
                // The reverse of btnFromHandToEnvelope_Click. Cards go into the hand list first
                // and are then removed from the board one value at a time. PlanetEnvelopeRefresh
                // then redraws the planet list from the board.
                int number_of_items_selected = this.lsxEnvelopeAttributeCards.SelectedItems.Count;
                List<AttributeCard> cards = new List<AttributeCard>();
                if (number_of_items_selected > 0)
                {
                    for (int i = 0; i < number_of_items_selected; i++)
                    {
                        this.lsxAttributeCards.Items.Add(this.lsxEnvelopeAttributeCards.SelectedItems[i]);
                        cards.Add((AttributeCard)this.lsxEnvelopeAttributeCards.SelectedItems[i]);
                    }
                }
                for (int i = 0; i < number_of_items_selected; i++)
                {
                    this.game_board.RemovePlanetEnvelopeCard((Galaxy)this.cboPlanetEnvelope.SelectedItem, cards[i]);
                }
                PlanetEnvelopeRefresh();
                this.lsxAttributeCards.Refresh();
            }
            DetermineIfStartButtonIsHighlighted();
        }




        // the next 8 handlers are the planet buttons

        private void btnBlieno_Click(object sender, EventArgs e)
        {
            // A click is possible only on the human's turn. ComputerPickEnvelopes always stops
            // with the human at the front or with every planet taken and every button disabled. So
            // the dequeue here always moves the human to the back before the computers pick again.
            this.btnBlieno.Enabled = false;
            SetEnvelope(Galaxy.BLIENO, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.BLIENO);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for TEON.
        /// </summary>
        private void btnTeon_Click(object sender, EventArgs e)
        {
            this.btnTeon.Enabled = false;
            SetEnvelope(Galaxy.TEON, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.TEON);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for FRXTLN.
        /// </summary>
        private void btnFrxtln_Click(object sender, EventArgs e)
        {
            this.btnFrxtln.Enabled = false;
            SetEnvelope(Galaxy.FRXTLN, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.FRXTLN);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for ZAZAZBEE.
        /// </summary>
        private void btnZazabee_Click(object sender, EventArgs e)
        {
            this.btnZazabee.Enabled = false;
            SetEnvelope(Galaxy.ZAZAZBEE, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.ZAZAZBEE);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for PHLAEIOUB.
        /// </summary>
        private void btnPhlaeioub_Click(object sender, EventArgs e)
        {
            this.btnPhlaeioub.Enabled = false;
            SetEnvelope(Galaxy.PHLAEIOUB, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.PHLAEIOUB);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for TAVOOSH.
        /// </summary>
        private void btnTavoosh_Click(object sender, EventArgs e)
        {
            this.btnTavoosh.Enabled = false;
            SetEnvelope(Galaxy.TAVOOSH, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.TAVOOSH);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for OBRIDLENGILE.
        /// </summary>
        private void btnObridlengile_Click(object sender, EventArgs e)
        {
            this.btnObridlengile.Enabled = false;
            SetEnvelope(Galaxy.OBRIDLENGILE, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.OBRIDLENGILE);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        /// <summary>
        /// Same steps as btnBlieno_Click, for VRILB.
        /// </summary>
        private void btnVrilb_Click(object sender, EventArgs e)
        {
            this.btnVrilb.Enabled = false;
            SetEnvelope(Galaxy.VRILB, Player.PLAYER_ONE);
            this.available_planet_envelopes.Remove(Galaxy.VRILB);
            Player tmp = this.envelope_queue.Dequeue();
            this.envelope_queue.Enqueue(tmp);
            ComputerPickEnvelopes();
        }

        // update textbox with more information when selecting attribute card from listbox
        private void lsxAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lsxAttributeCards.SelectedItem != null)
            {
                // The info text and picture change only when exactly one card is selected. With a
                // multi-selection, the last single card stays shown.
                if (this.lsxAttributeCards.SelectedItems.Count == 1)
                {
                    AttributeCard selected_attribute_card = (AttributeCard) this.lsxAttributeCards.SelectedItem;
                    this.rtxAttributeCardInfo.Text = this.attribute_card_description.GetAttributeCardDescription(selected_attribute_card);
                    SelectedAttributeCardChangedUpdatePicture(selected_attribute_card);
                }
            }
        }

        private void lsxEnvelopeAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lsxEnvelopeAttributeCards.SelectedItem != null)
            {
                // Same single-selection rule as the hand list. The description text includes the
                // copy count appended at startup.
                if (this.lsxEnvelopeAttributeCards.SelectedItems.Count == 1)
                {
                    AttributeCard selected_attribute_card = (AttributeCard) this.lsxEnvelopeAttributeCards.SelectedItem;
                    this.rtxAttributeCardInfo.Text = this.attribute_card_description.GetAttributeCardDescription(selected_attribute_card);
                    SelectedAttributeCardChangedUpdatePicture(selected_attribute_card);
                }
            }
        }

        /// <summary>
        /// Starts from the blank resource and lets LoadAttributeCardImage replace it. The picture
        /// box is AutoSize, so it resizes to each card image.
        /// </summary>
        private void SelectedAttributeCardChangedUpdatePicture(AttributeCard attribute_card)
        {
            ExtraterrestrialGrailGraphics egg = new ExtraterrestrialGrailGraphics();
            Image image = Resources.blank;
            egg.LoadAttributeCardImage(ref image, attribute_card);
            this.picSelectedAttributeCard.Image = image;
        }



        // highlight the start button when they have 6 or fewer cards
        private void DetermineIfStartButtonIsHighlighted()
        {
            // More than six cards shows plain black on white. Six or fewer shows red on black, the
            // same limit that btnStartGame_Click checks.
            if (this.lsxAttributeCards.Items.Count > 6)
            {
                this.btnStartGame.ForeColor = Color.Black;
                this.btnStartGame.BackColor = Color.White;
            }
            else
            {
                this.btnStartGame.ForeColor = Color.Red;
                this.btnStartGame.BackColor = Color.Black;
            }
        }

        private void timerGameSetup_Tick(object sender, EventArgs e)
        {
            // Only this form's timer triggers the poll, so the instruction form shows any queued
            // text within about a second.
            if (sender == this.timerGameSetup)
            {
                this.game_instruction_form.IsThereQueuedText();
            }
        }

        /// <summary>
        /// Container for the timer and tooltip, released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. Both card lists are sorted and allow multi-selection
        /// with Ctrl and Shift. The planet drop-down, planet card list, arrow buttons, "your
        /// planets" label and start button start hidden until EnvelopeSetup shows them. Each planet
        /// button's Click is wired to its handler, and the timer's interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameSetupForm));
            this.lsxAttributeCards = new System.Windows.Forms.ListBox();
            this.btnFrxtln = new System.Windows.Forms.Button();
            this.btnZazabee = new System.Windows.Forms.Button();
            this.btnPhlaeioub = new System.Windows.Forms.Button();
            this.btnTavoosh = new System.Windows.Forms.Button();
            this.btnObridlengile = new System.Windows.Forms.Button();
            this.btnVrilb = new System.Windows.Forms.Button();
            this.btnBlieno = new System.Windows.Forms.Button();
            this.btnTeon = new System.Windows.Forms.Button();
            this.btnStartGame = new System.Windows.Forms.Button();
            this.cboPlanetEnvelope = new System.Windows.Forms.ComboBox();
            this.lsxEnvelopeAttributeCards = new System.Windows.Forms.ListBox();
            this.lblUserCharacter = new System.Windows.Forms.Label();
            this.rtxHumanDetails = new System.Windows.Forms.RichTextBox();
            this.lblComputerCharacter2 = new System.Windows.Forms.Label();
            this.lblComputerCharacter3 = new System.Windows.Forms.Label();
            this.lblComputerCharacter4 = new System.Windows.Forms.Label();
            this.lblFrxtlnOwner = new System.Windows.Forms.Label();
            this.lblZazabeeOwner = new System.Windows.Forms.Label();
            this.lblPhlaeioubOwner = new System.Windows.Forms.Label();
            this.lblTavooshOwner = new System.Windows.Forms.Label();
            this.lblObridlengileOwner = new System.Windows.Forms.Label();
            this.lblVrilbOwner = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTeonOwner = new System.Windows.Forms.Label();
            this.lblYourAttributeCards = new System.Windows.Forms.Label();
            this.lblYourPlanets = new System.Windows.Forms.Label();
            this.lblBlienoOwner = new System.Windows.Forms.Label();
            this.btnFromEnvelopeToHand = new System.Windows.Forms.Button();
            this.btnFromHandToEnvelope = new System.Windows.Forms.Button();
            this.lblComputerCharacters = new System.Windows.Forms.Label();
            this.lblSetupMessage = new System.Windows.Forms.Label();
            this.rtxAttributeCardInfo = new System.Windows.Forms.RichTextBox();
            this.timerGameSetup = new System.Windows.Forms.Timer(this.components);
            this.picSelectedAttributeCard = new System.Windows.Forms.PictureBox();
            this.ptxUserCharacter = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxUserCharacter)).BeginInit();
            this.SuspendLayout();
            // 
            // lsxAttributeCards
            // 
            this.lsxAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsxAttributeCards.FormattingEnabled = true;
            this.lsxAttributeCards.ItemHeight = 16;
            this.lsxAttributeCards.Location = new System.Drawing.Point(16, 271);
            this.lsxAttributeCards.Name = "lsxAttributeCards";
            this.lsxAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxAttributeCards.Size = new System.Drawing.Size(367, 308);
            this.lsxAttributeCards.Sorted = true;
            this.lsxAttributeCards.TabIndex = 100;
            this.lsxAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxAttributeCards_SelectedIndexChanged);
            // 
            // btnFrxtln
            // 
            this.btnFrxtln.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnFrxtln.Location = new System.Drawing.Point(595, 12);
            this.btnFrxtln.Name = "btnFrxtln";
            this.btnFrxtln.Size = new System.Drawing.Size(85, 46);
            this.btnFrxtln.TabIndex = 1;
            this.btnFrxtln.Text = "Frxtln";
            this.toolTip1.SetToolTip(this.btnFrxtln, "Click to select planet Frxtln as one of the planets you will start with control over.");
            this.btnFrxtln.UseVisualStyleBackColor = true;
            this.btnFrxtln.Click += new System.EventHandler(this.btnFrxtln_Click);
            // 
            // btnZazabee
            // 
            this.btnZazabee.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnZazabee.Location = new System.Drawing.Point(716, 12);
            this.btnZazabee.Name = "btnZazabee";
            this.btnZazabee.Size = new System.Drawing.Size(108, 46);
            this.btnZazabee.TabIndex = 2;
            this.btnZazabee.Text = "Zazabee";
            this.toolTip1.SetToolTip(this.btnZazabee, "Click to select planet Zazabee as one of the planets you will start with control over.");
            this.btnZazabee.UseVisualStyleBackColor = true;
            this.btnZazabee.Click += new System.EventHandler(this.btnZazabee_Click);
            // 
            // btnPhlaeioub
            // 
            this.btnPhlaeioub.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnPhlaeioub.Location = new System.Drawing.Point(830, 42);
            this.btnPhlaeioub.Name = "btnPhlaeioub";
            this.btnPhlaeioub.Size = new System.Drawing.Size(110, 46);
            this.btnPhlaeioub.TabIndex = 3;
            this.btnPhlaeioub.Text = "Phlaeioub";
            this.toolTip1.SetToolTip(this.btnPhlaeioub, "Click to select planet Phlaeioub as one of the planets you will start with control over.");
            this.btnPhlaeioub.UseVisualStyleBackColor = true;
            this.btnPhlaeioub.Click += new System.EventHandler(this.btnPhlaeioub_Click);
            // 
            // btnTavoosh
            // 
            this.btnTavoosh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnTavoosh.Location = new System.Drawing.Point(728, 116);
            this.btnTavoosh.Name = "btnTavoosh";
            this.btnTavoosh.Size = new System.Drawing.Size(103, 42);
            this.btnTavoosh.TabIndex = 4;
            this.btnTavoosh.Text = "Tavoosh";
            this.toolTip1.SetToolTip(this.btnTavoosh, "Click to select planet Tavoosh as one of the planets you will start with control over.");
            this.btnTavoosh.UseVisualStyleBackColor = true;
            this.btnTavoosh.Click += new System.EventHandler(this.btnTavoosh_Click);
            // 
            // btnObridlengile
            // 
            this.btnObridlengile.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnObridlengile.Location = new System.Drawing.Point(577, 116);
            this.btnObridlengile.Name = "btnObridlengile";
            this.btnObridlengile.Size = new System.Drawing.Size(135, 44);
            this.btnObridlengile.TabIndex = 5;
            this.btnObridlengile.Text = "Obridlengile";
            this.toolTip1.SetToolTip(this.btnObridlengile, "Click to select planet Obridlengile as one of the planets you will start with control over.");
            this.btnObridlengile.UseVisualStyleBackColor = true;
            this.btnObridlengile.Click += new System.EventHandler(this.btnObridlengile_Click);
            // 
            // btnVrilb
            // 
            this.btnVrilb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnVrilb.Location = new System.Drawing.Point(442, 116);
            this.btnVrilb.Name = "btnVrilb";
            this.btnVrilb.Size = new System.Drawing.Size(115, 42);
            this.btnVrilb.TabIndex = 6;
            this.btnVrilb.Text = "Vrilb";
            this.toolTip1.SetToolTip(this.btnVrilb, "Click to select planet Vrilb as one of the planets you will start with control over.");
            this.btnVrilb.UseVisualStyleBackColor = true;
            this.btnVrilb.Click += new System.EventHandler(this.btnVrilb_Click);
            // 
            // btnBlieno
            // 
            this.btnBlieno.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnBlieno.Location = new System.Drawing.Point(380, 42);
            this.btnBlieno.Name = "btnBlieno";
            this.btnBlieno.Size = new System.Drawing.Size(87, 46);
            this.btnBlieno.TabIndex = 7;
            this.btnBlieno.Text = "Blieno";
            this.toolTip1.SetToolTip(this.btnBlieno, "Click to select planet Blieno as one of the planets you will start with control over.");
            this.btnBlieno.UseVisualStyleBackColor = true;
            this.btnBlieno.Click += new System.EventHandler(this.btnBlieno_Click);
            // 
            // btnTeon
            // 
            this.btnTeon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeon.Location = new System.Drawing.Point(473, 12);
            this.btnTeon.Name = "btnTeon";
            this.btnTeon.Size = new System.Drawing.Size(84, 46);
            this.btnTeon.TabIndex = 8;
            this.btnTeon.Text = "Teon";
            this.toolTip1.SetToolTip(this.btnTeon, "Click to select planet Teon as one of the planets you will start with control over.");
            this.btnTeon.UseVisualStyleBackColor = true;
            this.btnTeon.Click += new System.EventHandler(this.btnTeon_Click);
            // 
            // btnStartGame
            // 
            this.btnStartGame.BackColor = System.Drawing.Color.White;
            this.btnStartGame.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartGame.ForeColor = System.Drawing.Color.Black;
            this.btnStartGame.Location = new System.Drawing.Point(15, 667);
            this.btnStartGame.Name = "btnStartGame";
            this.btnStartGame.Size = new System.Drawing.Size(942, 50);
            this.btnStartGame.TabIndex = 160;
            this.btnStartGame.Text = "Start Game";
            this.toolTip1.SetToolTip(this.btnStartGame, "Click to start the game of Extraterrestrial Grail!");
            this.btnStartGame.UseVisualStyleBackColor = false;
            this.btnStartGame.Visible = false;
            this.btnStartGame.Click += new System.EventHandler(this.btnStartGame_Click);
            // 
            // cboPlanetEnvelope
            // 
            this.cboPlanetEnvelope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlanetEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanetEnvelope.FormattingEnabled = true;
            this.cboPlanetEnvelope.Location = new System.Drawing.Point(526, 271);
            this.cboPlanetEnvelope.Name = "cboPlanetEnvelope";
            this.cboPlanetEnvelope.Size = new System.Drawing.Size(431, 24);
            this.cboPlanetEnvelope.Sorted = true;
            this.cboPlanetEnvelope.TabIndex = 140;
            this.toolTip1.SetToolTip(this.cboPlanetEnvelope, "Click to select a planet to place your extra attribute cards into.");
            this.cboPlanetEnvelope.Visible = false;
            this.cboPlanetEnvelope.SelectedIndexChanged += new System.EventHandler(this.cboPlanetEnvelope_SelectedIndexChanged);
            // 
            // lsxEnvelopeAttributeCards
            // 
            this.lsxEnvelopeAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxEnvelopeAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsxEnvelopeAttributeCards.FormattingEnabled = true;
            this.lsxEnvelopeAttributeCards.ItemHeight = 16;
            this.lsxEnvelopeAttributeCards.Location = new System.Drawing.Point(526, 310);
            this.lsxEnvelopeAttributeCards.Name = "lsxEnvelopeAttributeCards";
            this.lsxEnvelopeAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxEnvelopeAttributeCards.Size = new System.Drawing.Size(431, 260);
            this.lsxEnvelopeAttributeCards.Sorted = true;
            this.lsxEnvelopeAttributeCards.TabIndex = 150;
            this.lsxEnvelopeAttributeCards.Visible = false;
            this.lsxEnvelopeAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxEnvelopeAttributeCards_SelectedIndexChanged);
            // 
            // lblUserCharacter
            // 
            this.lblUserCharacter.AutoSize = true;
            this.lblUserCharacter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblUserCharacter.Location = new System.Drawing.Point(11, 9);
            this.lblUserCharacter.Name = "lblUserCharacter";
            this.lblUserCharacter.Size = new System.Drawing.Size(118, 17);
            this.lblUserCharacter.TabIndex = 14;
            this.lblUserCharacter.Text = "User Character";
            // 
            // rtxHumanDetails
            // 
            this.rtxHumanDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxHumanDetails.Location = new System.Drawing.Point(16, 34);
            this.rtxHumanDetails.Name = "rtxHumanDetails";
            this.rtxHumanDetails.ReadOnly = true;
            this.rtxHumanDetails.Size = new System.Drawing.Size(242, 96);
            this.rtxHumanDetails.TabIndex = 15;
            this.rtxHumanDetails.TabStop = false;
            this.rtxHumanDetails.Text = "";
            // 
            // lblComputerCharacter2
            // 
            this.lblComputerCharacter2.AutoSize = true;
            this.lblComputerCharacter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerCharacter2.Location = new System.Drawing.Point(11, 167);
            this.lblComputerCharacter2.Name = "lblComputerCharacter2";
            this.lblComputerCharacter2.Size = new System.Drawing.Size(73, 16);
            this.lblComputerCharacter2.TabIndex = 16;
            this.lblComputerCharacter2.Text = "Computer1";
            // 
            // lblComputerCharacter3
            // 
            this.lblComputerCharacter3.AutoSize = true;
            this.lblComputerCharacter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerCharacter3.Location = new System.Drawing.Point(11, 189);
            this.lblComputerCharacter3.Name = "lblComputerCharacter3";
            this.lblComputerCharacter3.Size = new System.Drawing.Size(73, 16);
            this.lblComputerCharacter3.TabIndex = 17;
            this.lblComputerCharacter3.Text = "Computer2";
            // 
            // lblComputerCharacter4
            // 
            this.lblComputerCharacter4.AutoSize = true;
            this.lblComputerCharacter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerCharacter4.Location = new System.Drawing.Point(11, 211);
            this.lblComputerCharacter4.Name = "lblComputerCharacter4";
            this.lblComputerCharacter4.Size = new System.Drawing.Size(73, 16);
            this.lblComputerCharacter4.TabIndex = 18;
            this.lblComputerCharacter4.Text = "Computer3";
            // 
            // lblFrxtlnOwner
            // 
            this.lblFrxtlnOwner.AutoSize = true;
            this.lblFrxtlnOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrxtlnOwner.Location = new System.Drawing.Point(592, 61);
            this.lblFrxtlnOwner.Name = "lblFrxtlnOwner";
            this.lblFrxtlnOwner.Size = new System.Drawing.Size(56, 15);
            this.lblFrxtlnOwner.TabIndex = 19;
            this.lblFrxtlnOwner.Text = "Available";
            // 
            // lblZazabeeOwner
            // 
            this.lblZazabeeOwner.AutoSize = true;
            this.lblZazabeeOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZazabeeOwner.Location = new System.Drawing.Point(713, 61);
            this.lblZazabeeOwner.Name = "lblZazabeeOwner";
            this.lblZazabeeOwner.Size = new System.Drawing.Size(56, 15);
            this.lblZazabeeOwner.TabIndex = 20;
            this.lblZazabeeOwner.Text = "Available";
            // 
            // lblPhlaeioubOwner
            // 
            this.lblPhlaeioubOwner.AutoSize = true;
            this.lblPhlaeioubOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhlaeioubOwner.Location = new System.Drawing.Point(846, 91);
            this.lblPhlaeioubOwner.Name = "lblPhlaeioubOwner";
            this.lblPhlaeioubOwner.Size = new System.Drawing.Size(56, 15);
            this.lblPhlaeioubOwner.TabIndex = 21;
            this.lblPhlaeioubOwner.Text = "Available";
            // 
            // lblTavooshOwner
            // 
            this.lblTavooshOwner.AutoSize = true;
            this.lblTavooshOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTavooshOwner.Location = new System.Drawing.Point(738, 161);
            this.lblTavooshOwner.Name = "lblTavooshOwner";
            this.lblTavooshOwner.Size = new System.Drawing.Size(56, 15);
            this.lblTavooshOwner.TabIndex = 22;
            this.lblTavooshOwner.Text = "Available";
            // 
            // lblObridlengileOwner
            // 
            this.lblObridlengileOwner.AutoSize = true;
            this.lblObridlengileOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObridlengileOwner.Location = new System.Drawing.Point(598, 163);
            this.lblObridlengileOwner.Name = "lblObridlengileOwner";
            this.lblObridlengileOwner.Size = new System.Drawing.Size(56, 15);
            this.lblObridlengileOwner.TabIndex = 23;
            this.lblObridlengileOwner.Text = "Available";
            // 
            // lblVrilbOwner
            // 
            this.lblVrilbOwner.AutoSize = true;
            this.lblVrilbOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVrilbOwner.Location = new System.Drawing.Point(470, 161);
            this.lblVrilbOwner.Name = "lblVrilbOwner";
            this.lblVrilbOwner.Size = new System.Drawing.Size(56, 15);
            this.lblVrilbOwner.TabIndex = 24;
            this.lblVrilbOwner.Text = "Available";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(299, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 13);
            this.label11.TabIndex = 25;
            // 
            // lblTeonOwner
            // 
            this.lblTeonOwner.AutoSize = true;
            this.lblTeonOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeonOwner.Location = new System.Drawing.Point(486, 61);
            this.lblTeonOwner.Name = "lblTeonOwner";
            this.lblTeonOwner.Size = new System.Drawing.Size(56, 15);
            this.lblTeonOwner.TabIndex = 26;
            this.lblTeonOwner.Text = "Available";
            // 
            // lblYourAttributeCards
            // 
            this.lblYourAttributeCards.AutoSize = true;
            this.lblYourAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYourAttributeCards.Location = new System.Drawing.Point(13, 243);
            this.lblYourAttributeCards.Name = "lblYourAttributeCards";
            this.lblYourAttributeCards.Size = new System.Drawing.Size(408, 16);
            this.lblYourAttributeCards.TabIndex = 27;
            this.lblYourAttributeCards.Text = "The attribute cards in your hand (hold ctrl to multi-select, 6 maximum)";
            // 
            // lblYourPlanets
            // 
            this.lblYourPlanets.AutoSize = true;
            this.lblYourPlanets.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblYourPlanets.Location = new System.Drawing.Point(583, 242);
            this.lblYourPlanets.Name = "lblYourPlanets";
            this.lblYourPlanets.Size = new System.Drawing.Size(333, 17);
            this.lblYourPlanets.TabIndex = 28;
            this.lblYourPlanets.Text = "Your planets (click the combobox to select a planet)";
            this.lblYourPlanets.Visible = false;
            // 
            // lblBlienoOwner
            // 
            this.lblBlienoOwner.AutoSize = true;
            this.lblBlienoOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlienoOwner.Location = new System.Drawing.Point(389, 91);
            this.lblBlienoOwner.Name = "lblBlienoOwner";
            this.lblBlienoOwner.Size = new System.Drawing.Size(56, 15);
            this.lblBlienoOwner.TabIndex = 29;
            this.lblBlienoOwner.Text = "Available";
            // 
            // btnFromEnvelopeToHand
            // 
            this.btnFromEnvelopeToHand.Image = global::ExtraterrestrialGrail.Properties.Resources.left_arrow;
            this.btnFromEnvelopeToHand.Location = new System.Drawing.Point(407, 378);
            this.btnFromEnvelopeToHand.Name = "btnFromEnvelopeToHand";
            this.btnFromEnvelopeToHand.Size = new System.Drawing.Size(100, 52);
            this.btnFromEnvelopeToHand.TabIndex = 130;
            this.toolTip1.SetToolTip(this.btnFromEnvelopeToHand, "Click to move the selected attribute card(s) from the planet on the right into your hand on the left.");
            this.btnFromEnvelopeToHand.UseVisualStyleBackColor = true;
            this.btnFromEnvelopeToHand.Visible = false;
            this.btnFromEnvelopeToHand.Click += new System.EventHandler(this.btnFromEnvelopeToHand_Click);
            // 
            // btnFromHandToEnvelope
            // 
            this.btnFromHandToEnvelope.Image = global::ExtraterrestrialGrail.Properties.Resources.right_arrow;
            this.btnFromHandToEnvelope.Location = new System.Drawing.Point(407, 310);
            this.btnFromHandToEnvelope.Name = "btnFromHandToEnvelope";
            this.btnFromHandToEnvelope.Size = new System.Drawing.Size(100, 52);
            this.btnFromHandToEnvelope.TabIndex = 120;
            this.toolTip1.SetToolTip(this.btnFromHandToEnvelope, "Click to move the selected attribute card(s) from your hand on the left into the selected planet on the right.");
            this.btnFromHandToEnvelope.UseVisualStyleBackColor = true;
            this.btnFromHandToEnvelope.Visible = false;
            this.btnFromHandToEnvelope.Click += new System.EventHandler(this.btnFromHandToEnvelope_Click);
            // 
            // lblComputerCharacters
            // 
            this.lblComputerCharacters.AutoSize = true;
            this.lblComputerCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComputerCharacters.Location = new System.Drawing.Point(68, 142);
            this.lblComputerCharacters.Name = "lblComputerCharacters";
            this.lblComputerCharacters.Size = new System.Drawing.Size(134, 16);
            this.lblComputerCharacters.TabIndex = 30;
            this.lblComputerCharacters.Text = "Computer Characters";
            // 
            // lblSetupMessage
            // 
            this.lblSetupMessage.AutoSize = true;
            this.lblSetupMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupMessage.ForeColor = System.Drawing.Color.Red;
            this.lblSetupMessage.Location = new System.Drawing.Point(453, 198);
            this.lblSetupMessage.Name = "lblSetupMessage";
            this.lblSetupMessage.Size = new System.Drawing.Size(460, 29);
            this.lblSetupMessage.TabIndex = 32;
            this.lblSetupMessage.Text = "Pick your planets (click buttons above)";
            // 
            // rtxAttributeCardInfo
            // 
            this.rtxAttributeCardInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAttributeCardInfo.Location = new System.Drawing.Point(16, 591);
            this.rtxAttributeCardInfo.Name = "rtxAttributeCardInfo";
            this.rtxAttributeCardInfo.ReadOnly = true;
            this.rtxAttributeCardInfo.Size = new System.Drawing.Size(942, 70);
            this.rtxAttributeCardInfo.TabIndex = 33;
            this.rtxAttributeCardInfo.TabStop = false;
            this.rtxAttributeCardInfo.Text = "";
            // 
            // timerGameSetup
            // 
            this.timerGameSetup.Interval = 1000;
            this.timerGameSetup.Tick += new System.EventHandler(this.timerGameSetup_Tick);
            // 
            // picSelectedAttributeCard
            // 
            this.picSelectedAttributeCard.Location = new System.Drawing.Point(407, 462);
            this.picSelectedAttributeCard.Name = "picSelectedAttributeCard";
            this.picSelectedAttributeCard.Size = new System.Drawing.Size(100, 111);
            this.picSelectedAttributeCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSelectedAttributeCard.TabIndex = 34;
            this.picSelectedAttributeCard.TabStop = false;
            // 
            // ptxUserCharacter
            // 
            this.ptxUserCharacter.BackColor = System.Drawing.Color.Transparent;
            this.ptxUserCharacter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptxUserCharacter.Location = new System.Drawing.Point(264, 34);
            this.ptxUserCharacter.Name = "ptxUserCharacter";
            this.ptxUserCharacter.Size = new System.Drawing.Size(110, 115);
            this.ptxUserCharacter.TabIndex = 35;
            this.ptxUserCharacter.TabStop = false;
            // 
            // GameSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 722);
            this.Controls.Add(this.ptxUserCharacter);
            this.Controls.Add(this.picSelectedAttributeCard);
            this.Controls.Add(this.rtxAttributeCardInfo);
            this.Controls.Add(this.lblSetupMessage);
            this.Controls.Add(this.lblComputerCharacters);
            this.Controls.Add(this.lblBlienoOwner);
            this.Controls.Add(this.lblYourPlanets);
            this.Controls.Add(this.lblYourAttributeCards);
            this.Controls.Add(this.lblTeonOwner);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblVrilbOwner);
            this.Controls.Add(this.lblObridlengileOwner);
            this.Controls.Add(this.lblTavooshOwner);
            this.Controls.Add(this.lblPhlaeioubOwner);
            this.Controls.Add(this.lblZazabeeOwner);
            this.Controls.Add(this.lblFrxtlnOwner);
            this.Controls.Add(this.lblComputerCharacter4);
            this.Controls.Add(this.lblComputerCharacter3);
            this.Controls.Add(this.lblComputerCharacter2);
            this.Controls.Add(this.rtxHumanDetails);
            this.Controls.Add(this.lblUserCharacter);
            this.Controls.Add(this.lsxEnvelopeAttributeCards);
            this.Controls.Add(this.cboPlanetEnvelope);
            this.Controls.Add(this.btnStartGame);
            this.Controls.Add(this.btnFromEnvelopeToHand);
            this.Controls.Add(this.btnFromHandToEnvelope);
            this.Controls.Add(this.btnTeon);
            this.Controls.Add(this.btnBlieno);
            this.Controls.Add(this.btnVrilb);
            this.Controls.Add(this.btnObridlengile);
            this.Controls.Add(this.btnTavoosh);
            this.Controls.Add(this.btnPhlaeioub);
            this.Controls.Add(this.btnZazabee);
            this.Controls.Add(this.btnFrxtln);
            this.Controls.Add(this.lsxAttributeCards);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GameSetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planet and Attribute Card Setup";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GameSetupForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxUserCharacter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The hand list. Its items are AttributeCard values, and the setup code counts and casts
        /// them when enforcing the six-card limit and building the human's final hand.
        /// </summary>
        private System.Windows.Forms.ListBox lsxAttributeCards;
        private System.Windows.Forms.Button btnFrxtln;
        private System.Windows.Forms.Button btnZazabee;
        private System.Windows.Forms.Button btnPhlaeioub;
        private System.Windows.Forms.Button btnTavoosh;
        private System.Windows.Forms.Button btnObridlengile;
        private System.Windows.Forms.Button btnVrilb;
        private System.Windows.Forms.Button btnBlieno;
        private System.Windows.Forms.Button btnTeon;
        /// <summary>
        /// Both arrow buttons stay hidden until all planets are owned, and their handlers work only
        /// when a planet is selected in cboPlanetEnvelope.
        /// </summary>
        private System.Windows.Forms.Button btnFromHandToEnvelope;
        private System.Windows.Forms.Button btnFromEnvelopeToHand;
        private System.Windows.Forms.Button btnStartGame;
        /// <summary>
        /// Holds only planets the human owns. Its selection decides which board envelope the arrow
        /// buttons and PlanetEnvelopeRefresh use.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPlanetEnvelope;
        private System.Windows.Forms.ListBox lsxEnvelopeAttributeCards;
        private System.Windows.Forms.Label lblUserCharacter;
        private System.Windows.Forms.RichTextBox rtxHumanDetails;
        private System.Windows.Forms.Label lblComputerCharacter2;
        private System.Windows.Forms.Label lblComputerCharacter3;
        private System.Windows.Forms.Label lblComputerCharacter4;
        /// <summary>
        /// Each owner label starts as "Available", and SetEnvelope overwrites it with the claiming
        /// player's name.
        /// </summary>
        private System.Windows.Forms.Label lblFrxtlnOwner;
        private System.Windows.Forms.Label lblZazabeeOwner;
        private System.Windows.Forms.Label lblPhlaeioubOwner;
        private System.Windows.Forms.Label lblTavooshOwner;
        private System.Windows.Forms.Label lblObridlengileOwner;
        private System.Windows.Forms.Label lblVrilbOwner;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTeonOwner;
        private System.Windows.Forms.Label lblYourAttributeCards;
        private System.Windows.Forms.Label lblYourPlanets;
        private System.Windows.Forms.Label lblBlienoOwner;
        private System.Windows.Forms.Label lblComputerCharacters;
        private System.Windows.Forms.Label lblSetupMessage;
        private System.Windows.Forms.RichTextBox rtxAttributeCardInfo;
        /// <summary>
        /// Started in the constructor and stopped when play starts. Each tick polls the instruction
        /// form for queued text.
        /// </summary>
        private System.Windows.Forms.Timer timerGameSetup;
        private System.Windows.Forms.PictureBox picSelectedAttributeCard;
        private System.Windows.Forms.PictureBox ptxUserCharacter;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
