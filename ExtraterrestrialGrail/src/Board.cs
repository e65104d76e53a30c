/*
 * Holds the whole state of one game: a 64-space ring board, each player's current and
 * previous-turn position, who controls each of the eight planets and the grail, the cards in each
 * planet's envelope, per-planet infection flags, the character tokens and a rotating turn queue.
 * The constructor reads the player count and an optional starting alien from Options, shuffles the
 * turn order, deals distinct aliens to a UserCharacter in slot 0 and ComputerCharacters in the
 * other slots, and lays out the board. During play, NextTurn rotates the queue,
 * SetCharacterLocation keeps the position fields and the board's player columns in step, and
 * UpdatePreviousTurnPosition must run each round before anyone moves so that DidIMoveLastTurn has
 * a snapshot to compare against. KillCharacter removes one player from the queue, the planets, the
 * board and the count in a single call. Most per-planet methods dispatch on Galaxy through a
 * switch and give a no-op, false, zero, blank or empty result for non-planet values.
 */
using System;
using System.Collections.Generic;

namespace ExtraterrestrialGrail {
    public class Board {
        /// <summary>
        /// Grail and planet owners start as Player.NOBODY. KillCharacter resets any planet field
        /// held by the dead player back to NOBODY.
        /// </summary>
        private Player control_of_grail;
        private Player control_of_FRXTLN;
        private Player control_of_ZAZAZBEE;
        private Player control_of_PHLAEIOUB;
        private Player control_of_TAVOOSH;
        private Player control_of_OBRIDLENGILE;
        private Player control_of_VRILB;
        private Player control_of_BLIENO;
        private Player control_of_TEON;

        //each player's Character, by character index 0-3 (see GetCharacterIndex)
        private Character[] character_token;
        /// <summary>
        /// One card list per planet. GetPlanetEnvelopeListOfCards hands out these same list objects
        /// and SetPlanetEnvelopeListOfCards replaces them, so a list may be shared with callers.
        /// </summary>
        private List<AttributeCard> planet_envelope_FRXTLN;
        private List<AttributeCard> planet_envelope_ZAZAZBEE;
        private List<AttributeCard> planet_envelope_PHLAEIOUB;
        private List<AttributeCard> planet_envelope_TAVOOSH;
        private List<AttributeCard> planet_envelope_OBRIDLENGILE;
        private List<AttributeCard> planet_envelope_VRILB;
        private List<AttributeCard> planet_envelope_BLIENO;
        private List<AttributeCard> planet_envelope_TEON;
        /// <summary>
        /// Per-planet infection flags. InfectPlanetWithEboolianVirus only ever sets them to true,
        /// and nothing in this class sets them back.
        /// </summary>
        private bool is_FRXTLN_infected;
        private bool is_ZAZAZBEE_infected;
        private bool is_PHLAEIOUB_infected;
        private bool is_TAVOOSH_infected;
        private bool is_OBRIDLENGILE_infected;
        private bool is_VRILB_infected;
        private bool is_BLIENO_infected;
        private bool is_TEON_infected;

        //stores the original number of players at the start of the game
        private int original_number_of_players;

        //use this to keep track of the number of players still alive
        private int number_of_players;

        //order of turns queue, always numbered from current players' index back to themselves
        private Queue<Player> order_of_turns_queue;

        //represents the game board and the four players' current locations
        private int[,] board_index;

        //stores where players are located on the current turn
        private int player_one_current_position;
        private int player_two_current_position;
        private int player_three_current_position;
        private int player_four_current_position;

        //stores where players were last turn, before they moved, used to tell if a player moved last turn
        private int player_one_previous_turn_position;
        private int player_two_previous_turn_position;
        private int player_three_previous_turn_position;
        private int player_four_previous_turn_position;

        //this will initially be -1
        private int previous_position_of_last_dead_player;

        /// <summary>
        /// A single generator drives both the turn shuffle and the alien draws. It has to exist
        /// before DetermineOrderOfTurns runs, which is why the constructor creates it first.
        /// </summary>
        private Random Randomizer;

        //when the game starts create the board object and initialize all of the variables
        public Board(Options options) {
            Randomizer = new Random();

            int starting_number_of_players = options.GetNumberOfPlayers();
            original_number_of_players = starting_number_of_players;
            number_of_players = starting_number_of_players;

            order_of_turns_queue = new Queue<Player>();
            // DetermineOrderOfTurns reads both number_of_players and Randomizer, so both must be
            // assigned before this call or the queue would come out empty or the call would fail.
            DetermineOrderOfTurns();

            control_of_grail = Player.NOBODY;
            control_of_FRXTLN = Player.NOBODY;
            control_of_ZAZAZBEE = Player.NOBODY;
            control_of_PHLAEIOUB = Player.NOBODY;
            control_of_TAVOOSH = Player.NOBODY;
            control_of_OBRIDLENGILE = Player.NOBODY;
            control_of_VRILB = Player.NOBODY;
            control_of_BLIENO = Player.NOBODY;
            control_of_TEON = Player.NOBODY;

            planet_envelope_BLIENO = new List<AttributeCard>();
            planet_envelope_PHLAEIOUB = new List<AttributeCard>();
            planet_envelope_ZAZAZBEE = new List<AttributeCard>();
            planet_envelope_OBRIDLENGILE = new List<AttributeCard>();
            planet_envelope_FRXTLN = new List<AttributeCard>();
            planet_envelope_TEON = new List<AttributeCard>();
            planet_envelope_VRILB = new List<AttributeCard>();
            planet_envelope_TAVOOSH = new List<AttributeCard>();

            is_FRXTLN_infected = false;
            is_ZAZAZBEE_infected = false;
            is_PHLAEIOUB_infected = false;
            is_TAVOOSH_infected = false;
            is_OBRIDLENGILE_infected = false;
            is_VRILB_infected = false;
            is_BLIENO_infected = false;
            is_TEON_infected = false;

            int random_index;
            Alien starting_alien = Alien.NULL;

            // Pool of the eight aliens. Each pick except the last is removed from the pool, so a
            // later draw cannot give two characters the same alien.
            List<Alien> list_of_possible_starting_aliens = new List<Alien>();

            list_of_possible_starting_aliens.Add(Alien.ANDONT);
            list_of_possible_starting_aliens.Add(Alien.CRATIC);
            list_of_possible_starting_aliens.Add(Alien.KRLB);
            list_of_possible_starting_aliens.Add(Alien.GAUP);
            list_of_possible_starting_aliens.Add(Alien.FUNGEN);
            list_of_possible_starting_aliens.Add(Alien.LONYA);
            list_of_possible_starting_aliens.Add(Alien.NEDUT);
            list_of_possible_starting_aliens.Add(Alien.YULMA);

            // Alien.NULL from Options means no preference, so the user's alien is drawn from all 8
            // entries and then removed. Otherwise the chosen alien is taken out of the pool so the
            // computer draws cannot repeat it.
            if (options.GetStartingAlien() == Alien.NULL) {
                random_index = Randomizer.Next(0, 8);
                starting_alien = list_of_possible_starting_aliens[random_index];
                list_of_possible_starting_aliens.RemoveAt(random_index);
            } else {
                starting_alien = options.GetStartingAlien();
                list_of_possible_starting_aliens.Remove(starting_alien);
            }

            character_token = new Character[4];

            character_token[0] = new UserCharacter(starting_alien);

            // Each draw's upper bound is the pool size left after earlier removals, because Next
            // excludes its upper bound. With 4 players the pool shrinks 8, 7, 6, 5, and the last
            // draw needs no removal. Player counts outside 2 to 4 match no case, so slots 1 to 3
            // stay null.
            switch (original_number_of_players) {
                case 2:
                random_index = Randomizer.Next(0, 7);
                starting_alien = list_of_possible_starting_aliens[random_index];
                character_token[1] = new ComputerCharacter(starting_alien);
                break;

                case 3:
                random_index = Randomizer.Next(0, 7);
                starting_alien = list_of_possible_starting_aliens[random_index];
                list_of_possible_starting_aliens.RemoveAt(random_index);
                character_token[1] = new ComputerCharacter(starting_alien);
                random_index = Randomizer.Next(0, 6);
                starting_alien = list_of_possible_starting_aliens[random_index];
                character_token[2] = new ComputerCharacter(starting_alien);
                break;

                case 4:
                random_index = Randomizer.Next(0, 7);
                starting_alien = list_of_possible_starting_aliens[random_index];
                list_of_possible_starting_aliens.RemoveAt(random_index);
                character_token[1] = new ComputerCharacter(starting_alien);
                random_index = Randomizer.Next(0, 6);
                starting_alien = list_of_possible_starting_aliens[random_index];
                list_of_possible_starting_aliens.RemoveAt(random_index);
                character_token[2] = new ComputerCharacter(starting_alien);
                random_index = Randomizer.Next(0, 5);
                starting_alien = list_of_possible_starting_aliens[random_index];
                character_token[3] = new ComputerCharacter(starting_alien);
                break;
            }

            // The board has 64 spaces in a ring, with 5 columns each. Column 0 holds the Galaxy
            // value of the space, and columns 1 to 4 hold a player marker or -1. Planets sit every
            // 8 spaces, from 0 up to 56.
            board_index = new int[64, 5];

            //set every position to a star
            for (int i = 1; i < 64; i++) {
                // Row 0 is skipped here because the block below writes FRXTLN into it.
                board_index[i, 0] = (int)Galaxy.STAR;
            }

            //fill in the normal galaxies with their positions
            board_index[0, 0] = (int)Galaxy.FRXTLN;
            board_index[8, 0] = (int)Galaxy.ZAZAZBEE;
            board_index[16, 0] = (int)Galaxy.PHLAEIOUB;
            board_index[24, 0] = (int)Galaxy.TAVOOSH;
            board_index[32, 0] = (int)Galaxy.OBRIDLENGILE;
            board_index[40, 0] = (int)Galaxy.VRILB;
            board_index[48, 0] = (int)Galaxy.BLIENO;
            board_index[56, 0] = (int)Galaxy.TEON;

            // These instruction stars and tunnels must match the position cases in
            // ConvertPositionToGalaxy, which takes the layout from its own switch rather than from
            // this column.
            board_index[5, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[11, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[14, 0] = (int)Galaxy.HYPERSPACE_TUNNEL;
            board_index[17, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[30, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[36, 0] = (int)Galaxy.HYPERSPACE_TUNNEL;
            board_index[38, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[43, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[50, 0] = (int)Galaxy.INSTRUCTION_STAR;
            board_index[54, 0] = (int)Galaxy.HYPERSPACE_TUNNEL;
            board_index[61, 0] = (int)Galaxy.INSTRUCTION_STAR;

            //clear every player column (1-4) to -1, meaning no player on that space
            for (int j = 1; j <= 4; j++) {
                for (int i = 0; i < 64; i++) {
                    board_index[i, j] = -1;
                }
            }

            // -1 marks a player not yet placed, and KillCharacter reuses it after death.
            // GetCharacterLocation returns it as is, and IsEnemyAlienHere(Player, int) and
            // FindDistanceBetweenTwoPlayers treat it as off the board.
            player_one_current_position = -1;
            player_two_current_position = -1;
            player_three_current_position = -1;
            player_four_current_position = -1;

            player_one_previous_turn_position = -1;
            player_two_previous_turn_position = -1;
            player_three_previous_turn_position = -1;
            player_four_previous_turn_position = -1;

            // Stays -1 until KillCharacter records a position. It can also be -1 after a death, if
            // the dead player had never been placed.
            previous_position_of_last_dead_player = -1;
        }

        /// <summary>
        /// Adds players one through number_of_players to a list, shuffles it and enqueues it in
        /// that order to give the turn order. A count below 2 adds nobody, so the queue stays
        /// empty, and NextTurn or GetCurrentTurnPlayer would then throw, as Queue&lt;T&gt; does
        /// when empty.
        /// </summary>
        private void DetermineOrderOfTurns() {
            List<Player> list_of_players = new List<Player>();
            if (number_of_players >= 2) {
                list_of_players.Add(Player.PLAYER_ONE);
                list_of_players.Add(Player.PLAYER_TWO);

                if (number_of_players >= 3) {
                    list_of_players.Add(Player.PLAYER_THREE);

                    if (number_of_players == 4) {
                        list_of_players.Add(Player.PLAYER_FOUR);
                    }
                }
            }

            Player temp;
            int swap_index;
            int count = list_of_players.Count;

            // Five passes, each swapping every slot with a random slot that may be the slot
            // itself. Next(0, count) excludes count, so swap_index always falls in 0 to count-1.
            for (int j = 0; j < 5; j++) {
                for (int i = 0; i < count; i++) {
                    temp = list_of_players[i];
                    swap_index = Randomizer.Next(0, count);
                    list_of_players[i] = list_of_players[swap_index];
                    list_of_players[swap_index] = temp;
                }
            }

            for (int i = 0; i < count; i++) {
                order_of_turns_queue.Enqueue(list_of_players[i]);
            }
        }

        /// <summary>
        /// Moves the front player to the back and returns it, so the queue rotates one step per
        /// call. For a queue [P2, P1, P3] it returns P2 and leaves [P1, P3, P2].
        /// GetCurrentTurnPlayer then reports P1, the player who goes next, not the one just
        /// returned.
        /// </summary>
        public Player NextTurn() {
            Player p = order_of_turns_queue.Dequeue();
            order_of_turns_queue.Enqueue(p);
            return p;
        }

        public Player GetCurrentTurnPlayer() {
            // Reads the front without rotating. Like Queue<T>.Peek, it throws when every player
            // has been removed.
            return order_of_turns_queue.Peek();
        }

        /// <summary>
        /// Returns the live queue, so a caller that changes it changes the turn order.
        /// KillCharacter installs a new queue object, so a reference taken earlier stops tracking
        /// the real order after a death.
        /// </summary>
        public Queue<Player> GetOrderOfTurnsQueue() {
            return order_of_turns_queue;
        }

        /// <summary>
        /// Removes p from play in one pass. It drops p from the turn queue, releases each planet p
        /// controls, clears p's board marker, records p's last position, resets both of p's
        /// position fields to -1 and lowers number_of_players. Each call decrements the count, so
        /// it should run once per death.
        /// </summary>
        public void KillCharacter(Player p) {
            Queue<Player> queue = new Queue<Player>();
            // The count is taken before the loop because the queue shrinks as entries are
            // dequeued. Visiting exactly count entries passes over each one once and keeps the
            // survivors in their original order, so [P3, P1, P2] without P1 becomes [P3, P2].
            int count = order_of_turns_queue.Count;

            //remove all instances of this character from the queue
            for (int j = 0; j < count; j++) {
                if (order_of_turns_queue.Peek() != p) {
                    queue.Enqueue(order_of_turns_queue.Dequeue());
                } else {
                    order_of_turns_queue.Dequeue();
                }
            }

            //replace the queue with the copy that leaves out p
            order_of_turns_queue = queue;

            if (control_of_FRXTLN == p) {
                control_of_FRXTLN = Player.NOBODY;
            }

            if (control_of_ZAZAZBEE == p) {
                control_of_ZAZAZBEE = Player.NOBODY;
            }

            if (control_of_PHLAEIOUB == p) {
                control_of_PHLAEIOUB = Player.NOBODY;
            }

            if (control_of_TAVOOSH == p) {
                control_of_TAVOOSH = Player.NOBODY;
            }

            if (control_of_OBRIDLENGILE == p) {
                control_of_OBRIDLENGILE = Player.NOBODY;
            }

            if (control_of_VRILB == p) {
                control_of_VRILB = Player.NOBODY;
            }

            if (control_of_BLIENO == p) {
                control_of_BLIENO = Player.NOBODY;
            }

            if (control_of_TEON == p) {
                control_of_TEON = Player.NOBODY;
            }

            // The board cell is cleared only when the player was on the board, since -1 is not a
            // valid row. Setting both current and previous to -1 makes DidIMoveLastTurn report
            // false for the dead player from then on.
            switch (p) {
                case Player.PLAYER_ONE:
                    if (player_one_current_position != -1) {
                        board_index[player_one_current_position, (int)p] = -1;
                    }
                    previous_position_of_last_dead_player = player_one_current_position;
                    player_one_current_position = player_one_previous_turn_position = -1;
                    break;

                case Player.PLAYER_TWO:
                    if (player_two_current_position != -1) {
                        board_index[player_two_current_position, (int)p] = -1;
                    }
                    previous_position_of_last_dead_player = player_two_current_position;
                    player_two_current_position = player_two_previous_turn_position = -1;
                    break;

                case Player.PLAYER_THREE:
                    if (player_three_current_position != -1) {
                        board_index[player_three_current_position, (int)p] = -1;
                    }
                    previous_position_of_last_dead_player = player_three_current_position;
                    player_three_current_position = player_three_previous_turn_position = -1;
                    break;

                case Player.PLAYER_FOUR:
                    if (player_four_current_position != -1) {
                        board_index[player_four_current_position, (int)p] = -1;
                    }
                    previous_position_of_last_dead_player = player_four_current_position;
                    player_four_current_position = player_four_previous_turn_position = -1;
                    break;
            }

            number_of_players--;
        }

        /// <summary>
        /// Appends a to the list for planet g, and ignores any other Galaxy value. Duplicates are
        /// allowed because the lists are plain List&lt;T&gt;.
        /// </summary>
        public void AddPlanetEnvelopeCard(Galaxy g, AttributeCard a) {
            switch(g) {
                case Galaxy.BLIENO:
                    planet_envelope_BLIENO.Add(a);
                    break;
                case Galaxy.PHLAEIOUB:
                    planet_envelope_PHLAEIOUB.Add(a);
                    break;
                case Galaxy.ZAZAZBEE:
                    planet_envelope_ZAZAZBEE.Add(a);
                    break;
                case Galaxy.OBRIDLENGILE:
                    planet_envelope_OBRIDLENGILE.Add(a);
                    break;
                case Galaxy.FRXTLN:
                    planet_envelope_FRXTLN.Add(a);
                    break;
                case Galaxy.TEON:
                    planet_envelope_TEON.Add(a);
                    break;
                case Galaxy.VRILB:
                    planet_envelope_VRILB.Add(a);
                    break;
                case Galaxy.TAVOOSH:
                    planet_envelope_TAVOOSH.Add(a);
                    break;
            }
        }

        /// <summary>
        /// Removes the first matching card from g's list. A card that is not there, or a non-planet
        /// g, changes nothing.
        /// </summary>
        public void RemovePlanetEnvelopeCard(Galaxy g, AttributeCard a) {
            switch(g) {
                case Galaxy.BLIENO:
					planet_envelope_BLIENO.Remove(a);
					break;
                case Galaxy.PHLAEIOUB:
					planet_envelope_PHLAEIOUB.Remove(a);
					break;
                case Galaxy.ZAZAZBEE:
					planet_envelope_ZAZAZBEE.Remove(a);
					break;
                case Galaxy.OBRIDLENGILE:
					planet_envelope_OBRIDLENGILE.Remove(a);
					break;
                case Galaxy.FRXTLN:
					planet_envelope_FRXTLN.Remove(a);
					break;
                case Galaxy.TEON:
					planet_envelope_TEON.Remove(a);
					break;
                case Galaxy.VRILB:
					planet_envelope_VRILB.Remove(a);
					break;
                case Galaxy.TAVOOSH:
					planet_envelope_TAVOOSH.Remove(a);
					break;
			}
        }

        /// <summary>
        /// False for a non-planet g as well as for a card that is not in the list.
        /// </summary>
        public bool ContainsPlanetEnvelopeCard(Galaxy g, AttributeCard a) {
            bool contains_planet_envelope_card = false;

            switch(g) {
                case Galaxy.BLIENO:
					if (planet_envelope_BLIENO.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.PHLAEIOUB:
					if (planet_envelope_PHLAEIOUB.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.ZAZAZBEE:
					if (planet_envelope_ZAZAZBEE.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.OBRIDLENGILE:
					if (planet_envelope_OBRIDLENGILE.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.FRXTLN:
					if (planet_envelope_FRXTLN.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.TEON:
					if (planet_envelope_TEON.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.VRILB:
					if (planet_envelope_VRILB.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
                case Galaxy.TAVOOSH:
					if (planet_envelope_TAVOOSH.Contains(a)) {
                        contains_planet_envelope_card = true;
                    }
					break;
			}
            return contains_planet_envelope_card;
        }

        /// <summary>
        /// Returns 0 for non-planet galaxies, so a loop bounded by this count calls
        /// GetPlanetEnvelopeCard zero times for them.
        /// </summary>
        public int GetPlanetEnvelopeCount(Galaxy g) {
            int count = 0;

            switch(g) {
                case Galaxy.BLIENO:
					count = planet_envelope_BLIENO.Count;
					break;
                case Galaxy.PHLAEIOUB:
					count = planet_envelope_PHLAEIOUB.Count;
					break;
                case Galaxy.ZAZAZBEE:
					count = planet_envelope_ZAZAZBEE.Count;
					break;
                case Galaxy.OBRIDLENGILE:
					count = planet_envelope_OBRIDLENGILE.Count;
					break;
                case Galaxy.FRXTLN:
					count = planet_envelope_FRXTLN.Count;
					break;
                case Galaxy.TEON:
					count = planet_envelope_TEON.Count;
					break;
                case Galaxy.VRILB:
					count = planet_envelope_VRILB.Count;
					break;
                case Galaxy.TAVOOSH:
                    count = planet_envelope_TAVOOSH.Count;
                    break;
                default:
                    count = 0;
                    break;
			}
            return count;
        }

        /// <summary>
        /// For planets, index must be in 0 to count-1, or List&lt;T&gt; throws
        /// ArgumentOutOfRangeException. Non-planet galaxies return BLANK whatever the index.
        /// </summary>
        public AttributeCard GetPlanetEnvelopeCard(Galaxy g, int index) {
            AttributeCard a = AttributeCard.BLANK;

            switch(g) {
                case Galaxy.BLIENO:
					a = planet_envelope_BLIENO[index];
					break;
                case Galaxy.PHLAEIOUB:
					a = planet_envelope_PHLAEIOUB[index];
					break;
                case Galaxy.ZAZAZBEE:
					a = planet_envelope_ZAZAZBEE[index];
					break;
                case Galaxy.OBRIDLENGILE:
					a = planet_envelope_OBRIDLENGILE[index];
					break;
                case Galaxy.FRXTLN:
					a = planet_envelope_FRXTLN[index];
					break;
                case Galaxy.TEON:
					a = planet_envelope_TEON[index];
					break;
                case Galaxy.VRILB:
					a = planet_envelope_VRILB[index];
					break;
                case Galaxy.TAVOOSH:
                    a = planet_envelope_TAVOOSH[index];
                    break;
                default:
                    a = AttributeCard.BLANK;
                    break;
			}

            return a;
        }

        /// <summary>
        /// Only the four player values are stored. Anything else, NOBODY included, leaves NOBODY as
        /// grail owner. The planet setters further down store p as given, without this check.
        /// </summary>
        public void SetGrailControl(Player the_player) {
            switch (the_player) {
                case Player.PLAYER_ONE:
                    control_of_grail = Player.PLAYER_ONE;
                    break;
                case Player.PLAYER_TWO:
                    control_of_grail = Player.PLAYER_TWO;
                    break;
                case Player.PLAYER_THREE:
                    control_of_grail = Player.PLAYER_THREE;
                    break;
                case Player.PLAYER_FOUR:
                    control_of_grail = Player.PLAYER_FOUR;
                    break;
                default:
                    control_of_grail = Player.NOBODY;
                    break;
            }
        }

        public Player GetGrailControl() {
            return control_of_grail;
        }

        public Player WhichPlayerHasControlOfFRXTLN() {
            return control_of_FRXTLN;
        }

        /// <summary>
        /// Turns the controlling Player into a character index with GetCharacterIndex and asks that
        /// character for its alien name. NOBODY, or any other non-player value, maps to -1 and
        /// yields the text NOBODY. The seven methods below repeat this pattern for their own
        /// planet.
        /// </summary>
        public string WhichAlienHasControlOfFRXTLN() {

            string alien_name = "";

            int index = GetCharacterIndex(control_of_FRXTLN);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        /// <summary>
        /// Stores p unchecked, so passing NOBODY is how control is released here. KillCharacter
        /// also clears this field directly.
        /// </summary>
        public void SetControlOfFRXTLN(Player p) {
            control_of_FRXTLN = p;
        }

        public Player WhichPlayerHasControlOfZAZAZBEE() {
            return control_of_ZAZAZBEE;
        }

        public string WhichAlienHasControlOfZAZAZBEE() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_ZAZAZBEE);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfZAZAZBEE(Player p) {
            control_of_ZAZAZBEE = p;
        }

        public Player WhichPlayerHasControlOfPHLAEIOUB() {
            return control_of_PHLAEIOUB;
        }

        public string WhichAlienHasControlOfPHLAEIOUB() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_PHLAEIOUB);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfPHLAEIOUB(Player p) {
            control_of_PHLAEIOUB = p;
        }

        public Player WhichPlayerHasControlOfTAVOOSH() {
            return control_of_TAVOOSH;
        }

        public string WhichAlienHasControlOfTAVOOSH() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_TAVOOSH);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfTAVOOSH(Player p) {
            control_of_TAVOOSH = p;
        }

        public Player WhichPlayerHasControlOfOBRIDLENGILE() {
            return control_of_OBRIDLENGILE;
        }

        public string WhichAlienHasControlOfOBRIDLENGILE() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_OBRIDLENGILE);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfOBRIDLENGILE(Player p) {
            control_of_OBRIDLENGILE = p;
        }

        public Player WhichPlayerHasControlOfVRILB() {
            return control_of_VRILB;
        }

        public string WhichAlienHasControlOfVRILB() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_VRILB);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfVRILB(Player p) {
            control_of_VRILB = p;
        }

        public Player WhichPlayerHasControlOfBLIENO() {
            return control_of_BLIENO;
        }

        public string WhichAlienHasControlOfBLIENO() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_BLIENO);

            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfBLIENO(Player p) {
            control_of_BLIENO = p;
        }

        public Player WhichPlayerHasControlOfTEON() {
            return control_of_TEON;
        }

        public string WhichAlienHasControlOfTEON() {
            string alien_name = "";

            int index = GetCharacterIndex(control_of_TEON);
            if (index == -1) {
                alien_name = "NOBODY";
            } else {
                alien_name = GetCharacterToken()[index].GetAlienName();
            }

            return alien_name;
        }

        public void SetControlOfTEON(Player p) {
            control_of_TEON = p;
        }

        /// <summary>
        /// Returns the live array indexed by GetCharacterIndex. Slots past the original player
        /// count are null, so with 2 players slots 2 and 3 hold nothing.
        /// </summary>
        public Character[] GetCharacterToken() {
            return character_token;
        }

        //use Player enum for the input parameter, and convert it into this function. it will then determine which index the player is
        public int GetCharacterIndex(Player p) {
            // -1 for NOBODY or any other non-player value. The WhichAlienHasControlOf methods test
            // for -1 before indexing character_token.
            int index = -1;

            switch(p) {
                case Player.PLAYER_ONE:
                    index = 0;
                    break;
                case Player.PLAYER_TWO:
                    index = 1;
                    break;
                case Player.PLAYER_THREE:
                    index = 2;
                    break;
                case Player.PLAYER_FOUR:
                    index = 3;
                    break;
            }
            return index;
        }

        /// <summary>
        /// Returns the new location after updating both the position field and the board. Passing
        /// -1 clears p's old mark without writing a new one, which takes p off the board. Rows
        /// above 63 throw, so a raw position should go through WrapLocation first.
        /// </summary>
        public int SetCharacterLocation(Player p, int location) {
            if (location != -1) {
                // The column is the player's own integer value, so it must fall in 1 to 4 to land
                // in a player column. The value stored there equals that column, which
                // IsEnemyAlienHere(Player, int) and IsImageOfEnemyAlienHere compare against.
                board_index[location, (int)p] = (int)p;
            }

            int return_value = -1;

            switch (p) {
                case Player.PLAYER_ONE:
                    // The old row is cleared only when it differs from the new one, because the
                    // mark was just written there. Moving to the same row would otherwise erase
                    // it.
                    if (player_one_current_position != -1 && player_one_current_position != location) {
                        board_index[player_one_current_position, (int)p] = -1;
                    }
                    return_value = player_one_current_position = location;
                    break;

                case Player.PLAYER_TWO:
                    if (player_two_current_position != -1 && player_two_current_position != location) {
                        board_index[player_two_current_position, (int)p] = -1;
                    }
                    return_value = player_two_current_position = location;
                    break;

                case Player.PLAYER_THREE:
                    if (player_three_current_position != -1 && player_three_current_position != location) {
                        board_index[player_three_current_position, (int)p] = -1;
                    }
                    return_value = player_three_current_position = location;
                    break;

                case Player.PLAYER_FOUR:
                    if (player_four_current_position != -1 && player_four_current_position != location) {
                        board_index[player_four_current_position, (int)p] = -1;
                    }
                    return_value = player_four_current_position = location;
                    break;
            }

            return return_value;
        }

        //this function is called each round, before any characters are moved
        public void UpdatePreviousTurnPosition() {
            // Copies each current position into its previous-turn field. If this runs after the
            // moves instead of before, every player looks stationary to DidIMoveLastTurn.
            player_one_previous_turn_position = player_one_current_position;
            player_two_previous_turn_position = player_two_current_position;
            player_three_previous_turn_position = player_three_current_position;
            player_four_previous_turn_position = player_four_current_position;
        }

        public int GetNumberOfPlayers() {
            return number_of_players;
        }

        /// <summary>
        /// Changes only the counter, and leaves the turn queue and the board as they are.
        /// </summary>
        public void SetNumberOfPlayers(int n) {
            number_of_players = n;
        }

        public int GetOriginalNumberOfPlayers() {
            return original_number_of_players;
        }
        
        /// <summary>
        /// Returns -1 for a player who is dead, not yet placed, or not one of the four player
        /// values.
        /// </summary>
        public int GetCharacterLocation(Player p) {
            int return_value = - 1;
            switch (p) {
                case Player.PLAYER_ONE:
                    return_value = player_one_current_position;
                    break;

                case Player.PLAYER_TWO:
                    return_value = player_two_current_position;
                    break;

                case Player.PLAYER_THREE:
                    return_value = player_three_current_position;
                    break;

                case Player.PLAYER_FOUR:
                    return_value = player_four_current_position;
                    break;
            }
            return return_value;
        }

        //to convert a position on the board into the galaxy
        public Galaxy ConvertPositionToGalaxy(int position) {

            Galaxy return_value = Galaxy.STAR;

            int value = -1;
            //read the space (this read also throws for positions past 63)
            if (position >= 0) {
                value = board_index[position, 0];
            } else {
                //out of range, return STAR galaxy (default)
                return return_value;
            }

            // Planets hold their own position as the marker, but instruction stars and tunnels
            // hold -2 and -1, so the cases are matched against the position.
            switch (position) {
                case 0:
                return_value = Galaxy.FRXTLN;
                break;

                case 8:
                return_value = Galaxy.ZAZAZBEE;
                break;

                case 16:
                return_value = Galaxy.PHLAEIOUB;
                break;

                case 24:
                return_value = Galaxy.TAVOOSH;
                break;

                case 32:
                return_value = Galaxy.OBRIDLENGILE;
                break;

                case 40:
                return_value = Galaxy.VRILB;
                break;

                case 48:
                return_value = Galaxy.BLIENO;
                break;

                case 56:
                return_value = Galaxy.TEON;
                break;

                // The eight instruction stars and three tunnels mirror the constructor's
                // assignments. For example, 14 gives HYPERSPACE_TUNNEL while 15 falls through to
                // STAR.
                case 5:
                case 11:
                case 17:
                case 30:
                case 38:
                case 43:
                case 50:
                case 61:
                return_value = Galaxy.INSTRUCTION_STAR;
                break;

                case 14:
                case 36:
                case 54:
                return_value = Galaxy.HYPERSPACE_TUNNEL;
                break;

                default:
                return_value = Galaxy.STAR;
                break;
            }

            return return_value;
        }

        /// <summary>
        /// The inverse of the planet cases above, from FRXTLN at 0 up to TEON at 56 in steps of 8.
        /// Every other Galaxy gives -1, which FindDistanceBetweenTwoPlayers treats as invalid and
        /// SetCharacterLocation treats as off the board.
        /// </summary>
        public int ConvertGalaxyToPosition(Galaxy g) {

            int position = -1;

            switch (g) {
                case Galaxy.FRXTLN:
                    position = 0;
                    break;

                case Galaxy.ZAZAZBEE:
                    position = 8;
                    break;

                case Galaxy.PHLAEIOUB:
                    position = 16;
                    break;

                case Galaxy.TAVOOSH:
                    position = 24;
                    break;

                case Galaxy.OBRIDLENGILE:
                    position = 32;
                    break;

                case Galaxy.VRILB:
                    position = 40;
                    break;

                case Galaxy.BLIENO:
                    position = 48;
                    break;

                case Galaxy.TEON:
                    position = 56;
                    break;
            }

            return position;
        }

        /// <summary>
        /// True when any of the four player columns on this row is set. position must be 0 to 63,
        /// since -1 is not checked here and would throw.
        /// </summary>
        public bool IsAlienHere(int position) {
            bool is_alien_here = false;

            for (int j = 1; j <= 4; j++) {
                if (board_index[position, j] != -1) {
                    is_alien_here = true;
                }
            }

            return is_alien_here;
        }
        /// <summary>
        /// True only when target's own marker sits on this space, because each player column holds
        /// either -1 or its player's value. A position of -1 returns false without touching the
        /// array.
        /// </summary>
        public bool IsEnemyAlienHere(Player target, int position) {
            bool is_enemy_alien_here = false;

            if (position != -1) {
                for (int j = 1; j <= 4; j++) {
                    if (board_index[position, j] == (int)target) {
                        is_enemy_alien_here = true;
                    }
                }
            }

            return is_enemy_alien_here;
        }

        /// <summary>
        /// Skips column 1 and reports any occupant of columns 2 to 4, so "enemy" here is relative
        /// to whichever player uses column 1. No -1 check is made.
        /// </summary>
        public bool IsEnemyAlienHere(int position) {

            bool is_enemy_alien_here = false;

            for (int j = 2; j <= 4; j++) {
                if (board_index[position, j] != -1) {
                    is_enemy_alien_here = true;
                }
            }

            return is_enemy_alien_here;
        }

        //like IsEnemyAlienHere(position), but appends the character indexes of the players on
        //this one space to the list, leaving out the initiator
        public void IsEnemyAlienHere(Player initiator, int position, ref List<int> list_of_character_indexes_who_are_within_8_spaces) {
    
            // Column j is read as the jth player, matching the (int)p column that
            // SetCharacterLocation writes, and is converted to a character index from 0 to 3. For
            // example, with initiator PLAYER_TWO on a space holding players one and two, only 0 is
            // added. The list is appended to and never cleared, so scanning the same space twice
            // adds its occupants twice.
            for (int j = 1; j <= 4; j++) {
                if (board_index[position, j] != -1) {
                    switch (j) {
                        case 1:
                        if (initiator != Player.PLAYER_ONE) {
                            list_of_character_indexes_who_are_within_8_spaces.Add(GetCharacterIndex(Player.PLAYER_ONE));
                        }
                        break;

                        case 2:
                        if (initiator != Player.PLAYER_TWO) {
                            list_of_character_indexes_who_are_within_8_spaces.Add(GetCharacterIndex(Player.PLAYER_TWO));
                        }
                        break;

                        case 3:
                        if (initiator != Player.PLAYER_THREE) {
                            list_of_character_indexes_who_are_within_8_spaces.Add(GetCharacterIndex(Player.PLAYER_THREE));
                        }
                        break;

                        case 4:
                        if (initiator != Player.PLAYER_FOUR) {
                            list_of_character_indexes_who_are_within_8_spaces.Add(GetCharacterIndex(Player.PLAYER_FOUR));
                        }
                        break;
                    }
                }      
            }
        }

        /// <summary>
        /// True when some column on the space holds a value other than -1 and other than current's
        /// marker. Since each column only ever holds its own player's value, that means a player
        /// other than current is there. position must be 0 to 63.
        /// </summary>
        public bool IsImageOfEnemyAlienHere(int position, Player current) {

            bool is_enemy_alien_here = false;
            for (int j = 1; j <= 4; j++) {
                if (board_index[position, j] != (int)current) {
                    if (board_index[position, j] != -1) {
                        is_enemy_alien_here = true;
                    }
                }
            }

            return is_enemy_alien_here;
        }

        /// <summary>
        /// Marks planet g as infected. Non-planet values do nothing, and repeated calls leave the
        /// flag true.
        /// </summary>
        public void InfectPlanetWithEboolianVirus(Galaxy g) {

            switch (g) {
                case Galaxy.BLIENO:
                is_BLIENO_infected = true;
                break;

                case Galaxy.FRXTLN:
                is_FRXTLN_infected = true;
                break;

                case Galaxy.OBRIDLENGILE:
                is_OBRIDLENGILE_infected = true;
                break;

                case Galaxy.PHLAEIOUB:
                is_PHLAEIOUB_infected = true;
                break;

                case Galaxy.TAVOOSH:
                is_TAVOOSH_infected = true;
                break;

                case Galaxy.TEON:
                is_TEON_infected = true;
                break;

                case Galaxy.VRILB:
                is_VRILB_infected = true;
                break;

                case Galaxy.ZAZAZBEE:
                is_ZAZAZBEE_infected = true;
                break;
            }
        }

        /// <summary>
        /// False for non-planet galaxies and for planets never passed to
        /// InfectPlanetWithEboolianVirus.
        /// </summary>
        public bool IsThisPlanetInfected(Galaxy g) {

            bool is_planet_infected = false;

            switch (g) {
                case Galaxy.BLIENO:
                if (is_BLIENO_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.FRXTLN:
                if (is_FRXTLN_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.OBRIDLENGILE:
                if (is_OBRIDLENGILE_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.PHLAEIOUB:
                if (is_PHLAEIOUB_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.TAVOOSH:
                if (is_TAVOOSH_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.TEON:
                if (is_TEON_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.VRILB:
                if (is_VRILB_infected) {

                    is_planet_infected = true;
                }
                break;

                case Galaxy.ZAZAZBEE:
                if (is_ZAZAZBEE_infected) {

                    is_planet_infected = true;
                }
                break;
            }

            return is_planet_infected;
        }

        /// <summary>
        /// Compares the current position with the snapshot taken by UpdatePreviousTurnPosition. A
        /// snapshot of 12 with a current position of 20 gives true, and 12 with 12 gives false. A
        /// dead player has both reset to -1, so it reports false, while a non-player value matches
        /// no case and reports true.
        /// </summary>
        public bool DidIMoveLastTurn(Player p) {
            bool did_i_move_last_turn = true;

            switch (p) {
                case Player.PLAYER_ONE:
                if (player_one_current_position == player_one_previous_turn_position) {
                    did_i_move_last_turn = false;
                }
                break;
                case Player.PLAYER_TWO:
                if (player_two_current_position == player_two_previous_turn_position) {
                    did_i_move_last_turn = false;
                }
                break;
                case Player.PLAYER_THREE:
                if (player_three_current_position == player_three_previous_turn_position) {
                    did_i_move_last_turn = false;
                }
                break;
                case Player.PLAYER_FOUR:
                if (player_four_current_position == player_four_previous_turn_position) {
                    did_i_move_last_turn = false;
                }
                break;
            }

            return did_i_move_last_turn;
        }

        /// <summary>
        /// -1 until someone dies, and also -1 if the last dead player was never on the board. Each
        /// death overwrites it.
        /// </summary>
        public int GetPreviousPositionOfLastDeadPlayer() {
            return  previous_position_of_last_dead_player;
        }

        /// <summary>
        /// For a planet this returns the board's own list, so changes made by the caller show up in
        /// the envelope. Other galaxies get a new empty list that is not stored.
        /// </summary>
        public List<AttributeCard> GetPlanetEnvelopeListOfCards(Galaxy g) {

            List<AttributeCard> return_list = new List<AttributeCard>();

            switch (g) {
                case Galaxy.BLIENO:
                return_list = planet_envelope_BLIENO;
                break;

                case Galaxy.FRXTLN:
                return_list = planet_envelope_FRXTLN;
                break;

                case Galaxy.OBRIDLENGILE:
                return_list = planet_envelope_OBRIDLENGILE;
                break;

                case Galaxy.PHLAEIOUB:
                return_list = planet_envelope_PHLAEIOUB;
                break;

                case Galaxy.TAVOOSH:
                return_list = planet_envelope_TAVOOSH;
                break;

                case Galaxy.TEON:
                return_list = planet_envelope_TEON;
                break;

                case Galaxy.VRILB:
                return_list = planet_envelope_VRILB;
                break;

                case Galaxy.ZAZAZBEE:
                return_list = planet_envelope_ZAZAZBEE;
                break;
            }

            return return_list;
        }

        /// <summary>
        /// Stores the caller's list object instead of copying it, so later Add and Remove calls
        /// change the caller's list too. Non-planet galaxies are ignored.
        /// </summary>
        public void SetPlanetEnvelopeListOfCards(Galaxy g, List<AttributeCard> list_of_cards) {

            switch (g) {
                case Galaxy.BLIENO:
                planet_envelope_BLIENO = list_of_cards;
                break;

                case Galaxy.FRXTLN:
                planet_envelope_FRXTLN = list_of_cards;
                break;

                case Galaxy.OBRIDLENGILE:
                planet_envelope_OBRIDLENGILE = list_of_cards;
                break;

                case Galaxy.PHLAEIOUB:
                planet_envelope_PHLAEIOUB = list_of_cards;
                break;

                case Galaxy.TAVOOSH:
                planet_envelope_TAVOOSH = list_of_cards;
                break;

                case Galaxy.TEON:
                planet_envelope_TEON = list_of_cards;
                break;

                case Galaxy.VRILB:
                planet_envelope_VRILB = list_of_cards;
                break;

                case Galaxy.ZAZAZBEE:
                planet_envelope_ZAZAZBEE = list_of_cards;
                break;
            }
        }

        /// <summary>
        /// Folds a position one lap back onto 0 to 63. A negative value is counted down from 64, so
        /// -1 gives 63 and -3 gives 61. A value of 64 or more is counted up from 0, so 64 gives 0
        /// and 70 gives 6. Only one lap is undone, so inputs must lie in -64 to 127 to come back in
        /// range.
        /// </summary>
        public static int WrapLocation(int position) {
            int return_position = position;

            if (position < 0) {
                return_position = 64;
                for (int i = position; i < 0; i++) {
                    return_position--;
                }
            }

            if (return_position >= 64) {
                return_position = 0;
                for (int i = position; i > 64; i--) {
                    return_position++;
                }
            }

            return return_position;
        }

        /// <summary>
        /// Returns the number of steps between two spaces the shorter way round the 64-space ring,
        /// or -1 if either position is -1. For 2 and 60, going down takes 6 steps (1, 0, 63, 62,
        /// 61, 60) against 58 going up, so the result is 6, and equal positions give 0. Both loops
        /// stop only on an exact match, so player_b_position must be in 0 to 63.
        /// </summary>
        public int FindDistanceBetweenTwoPlayers(int player_a_position, int player_b_position) {

            //if either player is dead, return -1 for invalid
            if (player_a_position == -1 || player_b_position == -1) {

                return -1;
            }

            int return_distance = -1;

            int left = 0;
            int right = 0;

            //count both ways around the board to see which way is shorter

            //from left to right
            for(int i = player_a_position; i != player_b_position; ) {
                i--;
                i = WrapLocation(i);
                left++;
            }

            //from right to left
            for(int i = player_a_position; i != player_b_position; ) {
                i++;
                i = WrapLocation(i);
                right++;
            }

            // A tie goes to the upward count. For opposite spaces such as 0 and 32, both counts
            // are 32.
            if (left < right) {
                return_distance = left;
            } else {
                return_distance = right;
            }

            return return_distance;
        }
    }
}
