/*
 * Queues tutorial messages, each paired with an alien picture and an Attribute card picture, and
 * shows them one at a time in a borderless, always-on-top strip. The Instructions methods decide
 * whether a tip applies, checking the tutorial switch and, for one-time tips, a flag of their own.
 * They then push text through the AddText overloads into three parallel queues. Nothing reaches
 * the screen until a caller polls IsThereQueuedText. A shown message stays until space, escape or
 * the Close button runs ClearInstructionForm, which empties the text box so the next poll can show
 * the following message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ExtraterrestrialGrail.Properties;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// The form holds both the message display and all tutorial state. A new instance starts with
    /// every one-time flag cleared and empty queues, so keeping one instance for the whole game is
    /// what keeps each one-time tip from repeating.
    /// </summary>
    public class InstructionForm : Form
    {
        /// <summary>
        /// The three queues are kept in step: every AddText overload enqueues exactly one item into
        /// each. The Nth text, alien image and card image therefore belong together, and
        /// IsThereQueuedText can take one of each. Any new way of adding a message must enqueue
        /// into all three, or later messages get the wrong pictures and an image Dequeue can hit an
        /// empty queue.
        /// </summary>
        private Queue<string> instruction_form_text;
        private Queue<Image> instruction_form_alien_image;
        private Queue<Image> instruction_form_attribute_card_image;
        /// <summary>
        /// Master switch tested by every Instructions method; while false they queue nothing.
        /// Turning it off does not empty the queues, so messages already queued still appear when
        /// polled.
        /// </summary>
        private bool enable_tutorial;

        /// <summary>
        /// Each first_time flag starts false and becomes true the first time its tip is queued;
        /// nothing in this class sets one back, so each such tip is queued at most once per form
        /// instance. A flag is only set while the tutorial is enabled, so a tip skipped while it
        /// was off can still appear after it is turned on.
        /// </summary>
        private bool first_time_starting_turn;
        private bool first_time_explain_pink_nebula;
        private bool first_time_hyperspace_portal;

        private bool first_time_visit_planet_FRXTLN;
        private bool first_time_visit_planet_ZAZAZBEE;
        private bool first_time_visit_planet_PHLAEIOUB;
        private bool first_time_visit_planet_TAVOOSH;
        private bool first_time_visit_planet_OBRIDLENGILE;
        private bool first_time_visit_planet_VRILB;
        private bool first_time_visit_planet_BLIENO;
        private bool first_time_visit_planet_TEON;

        private bool first_time_damage_from_temperature;
        private bool first_time_damage_from_breathing;
        private bool first_time_damage_from_eboolian_virus;

        private bool first_time_stunned_from_nitrous;
        private bool first_time_booby_trap;

        private bool first_time_move_button;
        private bool first_time_search_planet_button;
        private bool first_time_search_planet_for_cards_form;
        private bool first_time_battle;
        private bool first_time_victor_user_form;

        /// <summary>
        /// Disposed in Dispose only when not null; InitializeComponent here never assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Both picture boxes receive the images dequeued with each message and are reset to the
        /// blank resource when the message is dismissed.
        /// </summary>
        private PictureBox ptxAlien;
        private PictureBox picAttributeCard;
        /// <summary>
        /// Read-only text box whose contents double as the "a message is showing" marker: while it
        /// is empty, the next IsThereQueuedText call may display the next queued message. It also
        /// carries the KeyDown handler that dismisses messages.
        /// </summary>
        private RichTextBox rtxInstructionText;
        private Button btnClose;

        /// <summary>
        /// Builds the controls, then starts with empty queues, the tutorial off and no tip yet
        /// shown. Within this class only IsThereQueuedText calls Show, so the form stays hidden
        /// until messages are queued and polled.
        /// </summary>
        public InstructionForm()
        {
            // tutorial instructions
            InitializeComponent();
            instruction_form_text = new Queue<string>();
            instruction_form_alien_image = new Queue<Image>();
            instruction_form_attribute_card_image = new Queue<Image>();
            enable_tutorial = false;

            first_time_starting_turn = false;
            first_time_explain_pink_nebula = false;
            first_time_hyperspace_portal = false;

            first_time_visit_planet_FRXTLN = false;
            first_time_visit_planet_ZAZAZBEE = false;
            first_time_visit_planet_PHLAEIOUB = false;
            first_time_visit_planet_TAVOOSH = false;
            first_time_visit_planet_OBRIDLENGILE = false;
            first_time_visit_planet_VRILB = false;
            first_time_visit_planet_BLIENO = false;
            first_time_visit_planet_TEON = false;

            first_time_damage_from_temperature = false;
            first_time_damage_from_breathing = false;
            first_time_damage_from_eboolian_virus = false;

            first_time_stunned_from_nitrous = false;
            first_time_booby_trap = false;

            first_time_move_button = false;
            first_time_search_planet_button = false;
            first_time_search_planet_for_cards_form = false;
            first_time_battle = false;
            first_time_victor_user_form = false;
        }

        public bool GetEnableTutorial()
        {
            return enable_tutorial;
        }

        /// <summary>
        /// Only flips the switch; queued messages and one-time flags are left as they are.
        /// </summary>
        public void SetEnableTutorial(bool enable)
        {
            enable_tutorial = enable;
        }

        /// <summary>
        /// Space or escape dismisses the current message the same way as the Close button. The
        /// handler sits on the text box, so these keys only act while it has keyboard focus.
        /// </summary>
        private void rtxInstructionText_KeyDown(object sender, KeyEventArgs e)
        {
            // If space or escape is pushed
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape)
            {
                ClearInstructionForm();
            }
        }

        /// <summary>
        /// Hides the form and blanks the text and both pictures but leaves the queues untouched.
        /// The emptied text box is what lets the next IsThereQueuedText call show the following
        /// message. Until that call, any remaining messages just wait in the queues.
        /// </summary>
        public void ClearInstructionForm()
        {
            Hide();
            rtxInstructionText.Text = "";
            Image image = Resources.blank;
            ptxAlien.Image = image;
            picAttributeCard.Image = image;
        }

        /// <summary>
        /// Text-only message: both picture slots get the blank resource so the three queues stay
        /// the same length.
        /// </summary>
        public void AddText(string text)
        {
            // Add instruction
            instruction_form_text.Enqueue(text);
            Image image = Resources.blank;

            // Add alien image
            instruction_form_alien_image.Enqueue(image);
            // Add attribute card image
            instruction_form_attribute_card_image.Enqueue(image);
        }

        /// <summary>
        /// A fresh graphics helper is made per call. The image starts as the blank resource and is
        /// passed by ref, so if the loader leaves the reference as it is, the alien slot stays
        /// blank.
        /// </summary>
        public void AddText(string text, Alien alien)
        {
            // Add instruction
            instruction_form_text.Enqueue(text);
            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();
            Image image = Resources.blank;

            // Add alien image
            eg_graphics.LoadAlienImage(ref image, alien);
            instruction_form_alien_image.Enqueue(image);
            // Add attribute card image
            image = Resources.blank;
            // The reset just above keeps the loaded alien picture out of the card queue; the card
            // slot for this overload is always blank.
            instruction_form_attribute_card_image.Enqueue(image);
        }

        /// <summary>
        /// Mirror of the alien overload: the card picture is loaded through the ref parameter and
        /// the alien slot is reset to blank before queuing. Card and alien images are enqueued in
        /// the opposite order, which is harmless because each goes to its own queue.
        /// </summary>
        public void AddText(string text, AttributeCard attribute_card)
        {
            // Add instruction
            instruction_form_text.Enqueue(text);
            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();
            Image image = Resources.blank;

            // Add attribute card image
            eg_graphics.LoadAttributeCardImage(ref image, attribute_card);
            instruction_form_attribute_card_image.Enqueue(image);
            // Add alien image
            image = Resources.blank;
            instruction_form_alien_image.Enqueue(image);
        }

        public void AddText(string text, Alien alien, AttributeCard attribute_card)
        {
            // Add instruction
            instruction_form_text.Enqueue(text);
            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();
            Image image = Resources.blank;

            // Add attribute card image
            eg_graphics.LoadAttributeCardImage(ref image, attribute_card);
            instruction_form_attribute_card_image.Enqueue(image);
            // Add alien image
            image = Resources.blank;
            // The variable is reset to blank before this load, so if the loader leaves the
            // reference as it is, the alien slot falls back to blank rather than repeating the
            // card picture.
            eg_graphics.LoadAlienImage(ref image, alien);
            instruction_form_alien_image.Enqueue(image);
        }

        /// <summary>
        /// Meant to be polled repeatedly. Trace with two messages queued and nothing shown: the
        /// first call dequeues message 1, shows it and returns true. A second call while message 1
        /// is still up finds Count 1 and non-empty text, so it only refocuses and returns true.
        /// After Close, a third call shows message 2 and returns true. After Close again, a fourth
        /// call returns false. Note that while the last message is on screen the call already
        /// returns false, because its entries have left the queues.
        /// </summary>
        public bool IsThereQueuedText()
        {
            // If there is queued up text to display, then pop it off the text queue
            if (instruction_form_text.Count > 0)
            {
                // If there is no text being displayed, then start displaying the queued up text
                if (this.rtxInstructionText.Text == "")
                {
                    // One item is taken from each queue together so the text and both pictures of
                    // a single AddText call are shown side by side.
                    this.rtxInstructionText.Text = instruction_form_text.Dequeue();
                    this.ptxAlien.Image = instruction_form_alien_image.Dequeue();
                    this.picAttributeCard.Image = instruction_form_attribute_card_image.Dequeue();

                    // Show comes first so the form is placed by its CenterScreen start position.
                    // The current X is then kept and Y forced to 0, so the strip stays
                    // horizontally where it appeared and sits at the top of the screen.
                    Show();

                    // Move instructions to top of the screen
                    int x = Location.X;
                    Location = new Point(x, 0);
                }
                // Runs on every call that finds queued text, even when a message is already
                // showing, so each poll pulls focus back to the form.
                if (!Focused)
                {
                    Focus();
                }
                return true;
            }
            // False means nothing is waiting in the queue, not that the form is hidden.
            return false;
        }

        /*---------------------------------------
         * Instructions for various in-game tips
         ---------------------------------------*/
        public void InstructionsGameSetupPickYourPlanets()
        {
            // The setup tips have no one-time flag, so each call with the tutorial on queues both
            // messages again.
            if (enable_tutorial)
            {
                AddText("The order of choosing planets is completely random. " +
                    "Pick your planets by clicking on the buttons with the planet name in the top right-hand corner of the window.");
                AddText("If a planet button has been grayed out and there is a player listed underneath it then you cannot chose that planet envelope.");
            }
        }

        /// <summary>
        /// Five messages queued in one call; the player steps through them one dismissal at a time.
        /// No one-time flag guards them.
        /// </summary>
        public void InstructionsGameSetupDistributeAttributeCards()
        {
            if (enable_tutorial)
            {
                AddText("Now that all of the planets have been chosen, now you have to distribute your Attribute cards into them. " +
                    "You can only hold 6 Attribute cards in your hand so the rest must go into the planets.");
                AddText("The list of Attribute cards on the left-hand side are currently in your hand. The list on the right-hand side shows what cards are in a particular planet.");
                AddText("To select which planet you wish to put your Attribute cards into, simply click on the combo dropdown under the text \"Your planets\" on the right-hand side.");
                AddText("After you have selected a planet, click on the card(s) you wish to move on the left side and press the arrow button to transfer the cards from your hand to planet.");
                AddText("Once you have 6 or less cards left in your hand, click the Start Game button at the bottom of the screen to begin playing Extraterrestrial Grail!");
            }
        }

        /// <summary>
        /// Character token 0 is treated as the user and tokens 1 up to GetNumberOfPlayers() - 1 as
        /// enemies. With three players and four cards in hand, this queues the intro, four card
        /// lines, the ? button hint, two enemy lines (x = 1 and 2), and so on. There is no one-time
        /// flag, so a second call queues the whole sequence again.
        /// </summary>
        public void InstructionsInitialGameTutorialSetup(Board board)
        {
            if (enable_tutorial)
            {
                // The opening rule messages show the Grail card picture with a blank alien slot.
                AddText("Welcome to the game of Extraterrestrial Grail! Please press spacebar, escape, or the Close button in order to continue...", AttributeCard.THE_GRAIL);
                AddText("The object of the game is to have possession of the Grail in your hand before time runs out. " +
                    "Whoever does not have the Grail in their hand, their alien and planet is blown to smithereens (they lose).", AttributeCard.THE_GRAIL);
                AddText("If no one has the Grail at the end of the game, then everyone loses.", AttributeCard.THE_GRAIL);
                AddText("You are the alien " + board.GetCharacterToken()[0].GetAlienName() + " and your home planet is " + board.GetCharacterToken()[0].GetHomePlanet() + ". " +
                    board.GetCharacterToken()[0].GetAlienName() + " starts with " + board.GetCharacterToken()[0].GetLifePoints() +
                    " life points. The thin red bar underneath an alien indicates which alien is you.", board.GetCharacterToken()[0].GetAlienType());
                // One message per card in the user's hand, each showing the user's alien and that
                // card; an empty hand adds none.
                for (int x = 0; x < board.GetCharacterToken()[0].GetAttributeHandCount(); x++)
                {
                    AddText("You have the " + board.GetCharacterToken()[0].GetAttributeCard(x) + " Attribute card in your hand.", board.GetCharacterToken()[0].GetAlienType(),
                        board.GetCharacterToken()[0].GetAttributeCard(x));
                }
                AddText("The ? button next to the USE button for the Attribute cards will explain the card description in detail.");
                // Starts at 1 to skip the user; with one player the loop body never runs.
                for (int x = 1; x < board.GetNumberOfPlayers(); x++)
                {
                    AddText(board.GetCharacterToken()[x].GetAlienName() + " is your enemy.", board.GetCharacterToken()[x].GetAlienType());
                }
                AddText("The INFO buttons for each alien give information about that alien such as intelligence, temperature preference, life points, and special abilities.");
                AddText("Hover your mouse over a planet, pink nebula, or blue hyperspace tunnel in order to gain tooltip information regarding the object.");

                // If you have the Grail card in your hand
                if (board.GetCharacterToken()[0].ContainsAttributeCard(AttributeCard.THE_GRAIL))
                {
                    AddText("Since you have the Grail card in your hand, you must protect it by hiding and running from the other aliens. Or, you could try killing them all off to keep them from stealing the Grail from you. Your choice.");
                }
                // If you placed the Grail card on a planet
                else if (board.GetGrailControl() == Player.PLAYER_ONE)
                {
                    // Reached when the user does not hold the Grail but grail control is
                    // PLAYER_ONE. Planets are checked in a fixed order, and the first envelope
                    // that holds THE_GRAIL and is controlled by PLAYER_ONE is chosen. STAR is the
                    // not-found marker. Example: with the Grail on TEON under player one's
                    // control, BLIENO through TAVOOSH fail and TEON is picked.
                    Galaxy planet_with_grail = Galaxy.STAR;
                    if (board.ContainsPlanetEnvelopeCard(Galaxy.BLIENO, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfBLIENO() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.BLIENO;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.FRXTLN, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfFRXTLN() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.FRXTLN;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.OBRIDLENGILE, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfOBRIDLENGILE() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.OBRIDLENGILE;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.PHLAEIOUB, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfPHLAEIOUB() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.PHLAEIOUB;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.TAVOOSH, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfTAVOOSH() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.TAVOOSH;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.TEON, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfTEON() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.TEON;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.VRILB, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfVRILB() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.VRILB;
                    else if (board.ContainsPlanetEnvelopeCard(Galaxy.ZAZAZBEE, AttributeCard.THE_GRAIL) && board.WhichPlayerHasControlOfZAZAZBEE() == Player.PLAYER_ONE)
                        planet_with_grail = Galaxy.ZAZAZBEE;

                    // If no planet matched, no Grail message is queued at all; the search hint in
                    // the else branch does not run in that case either.
                    if (planet_with_grail != Galaxy.STAR)
                    {
                        AddText("Since you placed the Grail card on planet " + planet_with_grail + ", you must protect that planet from other aliens searching it.");
                    }
                }
                else
                {
                    // Reached when the user neither holds the Grail nor has grail control
                    // PLAYER_ONE.
                    AddText("Since you don't have the Grail card, you must look for it by searching planets and by battling other aliens.");
                }
                AddText("The yellow flashing bar over an alien indicates which alien is currently using their turn. You may turn off this tutorial at any time by typing " +
                    "\"`tutorial off\" into the text box.");
            }
        }

        /// <summary>
        /// Shown once with the passed alien's picture; the text assumes that alien is the user.
        /// </summary>
        public void InstructionsStartingTurn(Alien alien)
        {
            if (!first_time_starting_turn && enable_tutorial)
            {
                first_time_starting_turn = true;
                AddText("It is " + alien + "'s turn (this is you!)", alien);
            }
        }

        /// <summary>
        /// The six outcomes are split across two messages queued together, so they appear back to
        /// back.
        /// </summary>
        public void InstructionsPinkNebula()
        {
            if (!first_time_explain_pink_nebula && enable_tutorial)
            {
                first_time_explain_pink_nebula = true;
                AddText("If you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn");
                AddText("4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
            }
        }

        public void InstructionsHyperspacePortal()
        {
            if (!first_time_hyperspace_portal && enable_tutorial)
            {
                first_time_hyperspace_portal = true;
                AddText("If you land on a blue hyperspace tunnel, then you can move to anywhere you want on the same turn " +
                    "(except to another hyperspace tunnel or your current position). If you do not choose before your turn ends then you will stay put.");
            }
        }

        /// <summary>
        /// Each planet has its own flag, so the first landing on each of the eight planets gives
        /// one description. Landing on a second planet still shows that planet's tip.
        /// </summary>
        public void InstructionsFRXTLN()
        {
            if (!first_time_visit_planet_FRXTLN && enable_tutorial)
            {
                first_time_visit_planet_FRXTLN = true;
                AddText("You landed on planet Frxtln which is a dark and cold planet.");
            }
        }

        public void InstructionsZAZAZBEE()
        {
            if (!first_time_visit_planet_ZAZAZBEE && enable_tutorial)
            {
                first_time_visit_planet_ZAZAZBEE = true;
                AddText("You landed on planet Zazabee which is a cold planet with mountains.");
            }
        }

        public void InstructionsPHLAEIOUB()
        {
            if (!first_time_visit_planet_PHLAEIOUB && enable_tutorial)
            {
                first_time_visit_planet_PHLAEIOUB = true;
                AddText("You landed on planet Phlaeioub which is a planet with moderate temperatures.");
            }
        }

        public void InstructionsTAVOOSH()
        {
            if (!first_time_visit_planet_TAVOOSH && enable_tutorial)
            {
                first_time_visit_planet_TAVOOSH = true;
                AddText("You landed on planet Tavoosh which is a hot planet with mountains.");
            }
        }

        public void InstructionsOBRIDLENGILE()
        {
            if (!first_time_visit_planet_OBRIDLENGILE && enable_tutorial)
            {
                first_time_visit_planet_OBRIDLENGILE = true;
                AddText("You landed on planet Obridlengile which is a dark planet with moderate temperatures.");
            }
        }

        public void InstructionsVRILB()
        {
            if (!first_time_visit_planet_VRILB && enable_tutorial)
            {
                first_time_visit_planet_VRILB = true;
                AddText("You landed on planet Vrilb which is a hot planet.");
            }
        }

        public void InstructionsBLIENO()
        {
            if (!first_time_visit_planet_BLIENO && enable_tutorial)
            {
                first_time_visit_planet_BLIENO = true;
                AddText("You landed on planet Blieno which is a cold planet with mountains.");
            }
        }

        public void InstructionsTEON()
        {
            if (!first_time_visit_planet_TEON && enable_tutorial)
            {
                first_time_visit_planet_TEON = true;
                AddText("You landed on planet Teon which is a hot planet.");
            }
        }

        /// <summary>
        /// Only the first temperature damage of the game produces tips, whatever the planet; later
        /// damage elsewhere queues nothing. The alien's preference is passed in, while the planet's
        /// temperature is derived below.
        /// </summary>
        public void InstructionsTemperature(Alien alien, TemperaturePreference alien_temp_pref, Galaxy planet)
        {
            if (!first_time_damage_from_temperature && enable_tutorial)
            {
                first_time_damage_from_temperature = true;
                // Planets not listed below, PHLAEIOUB and OBRIDLENGILE among them, fall through as
                // MODERATE. Example: planet = TEON gives HOT, planet = BLIENO gives COLD.
                TemperaturePreference planet_temperature = TemperaturePreference.MODERATE;
                switch (planet)
                {
                    case Galaxy.TAVOOSH:
                    case Galaxy.VRILB:
                    case Galaxy.TEON:
                    {
                        planet_temperature = TemperaturePreference.HOT;
                        break;
                    }
                    case Galaxy.FRXTLN:
                    case Galaxy.ZAZAZBEE:
                    case Galaxy.BLIENO:
                    {
                        planet_temperature = TemperaturePreference.COLD;
                        break;
                    }
                }
                // Both messages show the alien's picture and no card.
                AddText(alien + " is an alien that prefers " + alien_temp_pref + " temperatures.",alien);
                AddText(alien + " landed on the surface of a planet which has " + planet_temperature + " temperatures. Since " + alien + " cannot handle those temperatures, it loses one life point.",alien);
            }
        }

        /// <summary>
        /// Queued once with the alien's picture; later breathing damage adds no message.
        /// </summary>
        public void InstructionsBreathing(Alien alien)
        {
            if (!first_time_damage_from_breathing && enable_tutorial)
            {
                first_time_damage_from_breathing = true;
                AddText(alien + " cannot breathe in a planet atmosphere that is not your home planet unless you have a GAS_MASK " + 
                    "or RESPIRATION_HEADGEAR. The damage to " + alien + "'s respiratiory system is one life point.", alien);
            }
        }

        /// <summary>
        /// Shows the alien together with the EBOOLIAN_VIRUS card, and names the planet where
        /// contact happened.
        /// </summary>
        public void InstructionsEboolianVirus(Alien alien, Galaxy planet)
        {
            if (!first_time_damage_from_eboolian_virus && enable_tutorial)
            {
                first_time_damage_from_eboolian_virus = true;
                AddText(alien + " has become in contact with the EBOOLIAN_VIRUS on planet " + planet + ". " + alien + " will lose one life point at the beginning of each turn. If " + alien + 
                    " lands on another planet, then that planet will become infected with the EBOOLIAN_VIRUS as well.", alien, AttributeCard.EBOOLIAN_VIRUS);
            }
        }

        /// <summary>
        /// Queued once, pairing the stunned alien with the NITROUS_OXIDE_CANISTER card.
        /// </summary>
        public void InstructionsStunnedFromNitrous(Alien alien)
        {
            if (!first_time_stunned_from_nitrous && enable_tutorial)
            {
                first_time_stunned_from_nitrous = true;
                AddText(alien + " is stunned from the NITROUS_OXIDE_CANISTER and loses their current turn.", alien, AttributeCard.NITROUS_OXIDE_CANISTER);
            }
        }

        /// <summary>
        /// Queued once, pairing the trapped alien with the BOOBY_TRAP card. The text covers
        /// multiple traps, so later traps need no further tip.
        /// </summary>
        public void InstructionsBoobyTrap(Alien alien)
        {
            if (!first_time_booby_trap && enable_tutorial)
            {
                first_time_booby_trap = true;
                AddText(alien + " has been caught in a BOOBY_TRAP and will lose two life points for each trap (only 1 life point per trap if wearing a BODY_SUIT).", alien, AttributeCard.BOOBY_TRAP);
            }
        }

        /// <summary>
        /// Five movement messages are queued in one call and shown one per dismissal.
        /// </summary>
        public void InstructionsMove()
        {
            if (!first_time_move_button && enable_tutorial)
            {
                first_time_move_button = true;
                AddText("The game of Extraterrestrial Grail is played with a six-sided die (i.e. you can roll a 1, 2, 3, 4, 5, or 6). " +
                    "The alien's intelligence (INT) determines if you subtract or add from your roll when attempting to move. ");
                AddText("Normal = whatever you roll is how far you can move. ");
                AddText("Stupid = subtract 1 from your dice roll to move, if you roll a 1 then you do not move that turn. Smart = add 1 to your dice roll to move, (ex: if you roll a 6, then move 7 spaces)");
                AddText("Each star/nebula/portal/planet counts as 1 space. Anytime you have the opportunity " +
                    "to pass by a planet on your move, you can choose to end your turn by landing on the planet instead of moving past it.");
                AddText("Anytime you have the opportunity to pass by a player on your move, " +
                    "you can choose to stop. You may start a battle if you wish.");
            }
        }

        /// <summary>
        /// The flag is set before the control check. If the first search happens on a planet the
        /// user already controls, the two control messages are never queued later, since later
        /// calls skip the whole block.
        /// </summary>
        public void InstructionsSearchPlanet(bool i_have_control_of_this_planet)
        {
            if (!first_time_search_planet_button && enable_tutorial)
            {
                first_time_search_planet_button = true;
                AddText("If a planet is dark then you must have a Flashlight, Mug Gloves, or a similar ability in order to search a planet for Attribute cards. ");
                AddText("If a planet contains mountains then you must have a Rope or a similar ability in order to search a planet for Attribute cards.");
                if (!i_have_control_of_this_planet)
                {
                    AddText("Since you don't have control of this planet, then any harmful Attribute cards (ex: BOOBY_TRAP, NITROUS_OXIDE_CANISTER, EBOOLIAN_VIRUS) " +
                        "will take into effect when searching this planet. ");
                    AddText("In order to take control of a planet, you must search the planet for Attribute cards.");
                }
            }
        }

        /// <summary>
        /// Queued once, the first time the planet search card form is opened with the tutorial on.
        /// </summary>
        public void InstructionsSearchPlanetForCardsForm()
        {
            if (!first_time_search_planet_for_cards_form && enable_tutorial)
            {
                first_time_search_planet_for_cards_form = true;
                AddText("The Attribute cards listed on the left side are the cards that your alien is currently holding in their hand (6 maximum). " +
                    "The Attribute cards on the right side are the cards that are currently stored on the planet. ");
                AddText("In order to move a card from hand to planet or planet to hand, then select the card(s) and press the arrow button.");
            }
        }

        /// <summary>
        /// Queued once, naming the attacker and defender as passed; the battle tip appears only for
        /// the first battle.
        /// </summary>
        public void InstructionsBattle(Alien attacker, Alien defender)
        {
            if (!first_time_battle && enable_tutorial)
            {
                first_time_battle = true;
                AddText(attacker + " has initiated a battle with " + defender + ". When it is your current turn in a battle, you have four options to choose from: natural attack, run, use an Attribute card, or end your battle turn. ");
                AddText("The flashing yellow bars on the side of an alien indicates that the alien is currently in their battle turn.");
            }
        }

        /// <summary>
        /// Three messages queued once, the first time the user wins a battle with the tutorial on.
        /// </summary>
        public void InstructionsVictorUserForm()
        {
            if (!first_time_victor_user_form && enable_tutorial)
            {
                first_time_victor_user_form = true;
                AddText("Since you have defeated the enemy, you get to choose whether or not you want any of their Attribute cards. ");
                AddText("The Attribute cards listed on the left side are the cards that your alien is currently holding in their hand (6 maximum). " +
                    "The Attribute cards on the right side are the cards that the dead alien used to possess. ");
                AddText("The extra cards that have not been selected by the battle victor are placed inside the closest planet’s envelope.");
            }
        }

        /// <summary>
        /// No one-time flag: every call with the tutorial on queues the warning again, so the
        /// caller controls how often it appears.
        /// </summary>
        public void InstructionsNoGrailWithFiveMinutesLeft()
        {
            if (enable_tutorial)
            {
                AddText("There are only 5 minutes left in the game and you do not have the Grail in your hand. In order to win the game of Extraterrestrial Grail, you must have the Grail in your hand when time runs out or you must be the last alien alive with the Grail.");
            }
        }

        /// <summary>
        /// Also unguarded by a flag; each call queues another copy.
        /// </summary>
        public void InstructionsDead()
        {
            if (enable_tutorial)
            {
                AddText("You have been killed, better luck next time. You can click on the new game button in order to start again.");
            }
        }

        /// <summary>
        /// Same dismissal path as space or escape.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ClearInstructionForm();
        }

        /// <summary>
        /// Releases the components container when present, then lets the base Form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 994 by 188 black, borderless, topmost strip kept out of the taskbar. The
        /// alien picture is on the left, the text in the middle, and the Close button above the
        /// card picture on the right. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
        /// setup so layout is done once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InstructionForm));
            this.ptxAlien = new PictureBox();
            this.picAttributeCard = new PictureBox();
            this.rtxInstructionText = new RichTextBox();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.ptxAlien)).BeginInit();
            ((ISupportInitialize)(this.picAttributeCard)).BeginInit();
            this.SuspendLayout();
            // 
            // ptxAlien
            // 
            this.ptxAlien.BackColor = Color.Transparent;
            this.ptxAlien.BackgroundImageLayout = ImageLayout.Stretch;
            this.ptxAlien.Location = new Point(12, 61);
            this.ptxAlien.Name = "ptxAlien";
            this.ptxAlien.Size = new Size(110, 115);
            this.ptxAlien.TabIndex = 1;
            this.ptxAlien.TabStop = false;
            // 
            // picAttributeCard
            // 
            this.picAttributeCard.BackgroundImageLayout = ImageLayout.Stretch;
            this.picAttributeCard.Location = new Point(882, 65);
            this.picAttributeCard.Name = "picAttributeCard";
            this.picAttributeCard.Size = new Size(100, 111);
            this.picAttributeCard.TabIndex = 4;
            this.picAttributeCard.TabStop = false;
            // 
            // rtxInstructionText
            // 
            this.rtxInstructionText.BackColor = Color.Black;
            this.rtxInstructionText.BorderStyle = BorderStyle.None;
            this.rtxInstructionText.Cursor = Cursors.IBeam;
            this.rtxInstructionText.Font = new Font("Courier New", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtxInstructionText.ForeColor = Color.White;
            this.rtxInstructionText.Location = new Point(128, 12);
            this.rtxInstructionText.Name = "rtxInstructionText";
            this.rtxInstructionText.ReadOnly = true;
            this.rtxInstructionText.ScrollBars = RichTextBoxScrollBars.None;
            this.rtxInstructionText.Size = new Size(748, 164);
            this.rtxInstructionText.TabIndex = 6;
            this.rtxInstructionText.Text = "";
            this.rtxInstructionText.KeyDown += new KeyEventHandler(this.rtxInstructionText_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.DodgerBlue;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(882, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 52);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // InstructionForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(994, 188);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rtxInstructionText);
            this.Controls.Add(this.picAttributeCard);
            this.Controls.Add(this.ptxAlien);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstructionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "In-Game Tutorial";
            this.TopMost = true;
            ((ISupportInitialize)(this.ptxAlien)).EndInit();
            ((ISupportInitialize)(this.picAttributeCard)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
