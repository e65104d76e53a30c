/*
 * Holds the memory and goals of one computer-controlled player and turns them into choices among
 * the moves and cards the caller offers. HaveTheComputerSetGoals picks a target: a player to chase
 * at aggressiveness 6 or more, and otherwise the nearest unchecked planet. DecideWhereToMove then
 * returns the index in list_of_moves closest to that target or, while the grail is held, the index
 * furthest from the nearer alien. ChooseCardsFromEnvelope trades cards with an envelope and
 * records whether the grail was there, and NotifyComputerPlayerThatGrailIsPresent redirects the
 * chase. ResetMyPriorities clears the check flags whenever a search runs out of targets.
 */
using System;
using System.Collections.Generic;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// All state lives in instance fields. HaveTheComputerSetGoals is the method that assigns
    /// the_player_i_am, so ResetMyPriorities can only exclude the computer's own player once that
    /// method has run.
    /// </summary>
    public class ComputerAI
    {
        //AI's memory
        Random Randomizer;
        /// <summary>
        /// All check flags but the computer's own player flag are cleared together by
        /// ResetMyPriorities. A true flag removes that target from the pool of goals.
        /// </summary>
        bool i_have_the_grail;
        /// <summary>
        /// The four player flags are read by GetDidICheckThisPlayerForTheGrail and
        /// WhichPlayersThatIHaventSearched. A true flag keeps that player out of the level-6
        /// candidate list and out of random chase picks.
        /// </summary>
        bool have_i_checked_player_one_for_grail;
        bool have_i_checked_player_two_for_grail;
        bool have_i_checked_player_three_for_grail;
        bool have_i_checked_player_four_for_grail;
        /// <summary>
        /// The eight planet flags are set true by ChooseCardsFromEnvelope when the envelope of
        /// planet g has no grail. A true flag removes that planet from the nearest-planet search
        /// and from WhichPlanetsThatIHaventSearched.
        /// </summary>
        bool have_i_checked_FRXTLN_for_grail;
        bool have_i_checked_ZAZAZBEE_for_grail;
        bool have_i_checked_PHLAEIOUB_for_grail;
        bool have_i_checked_TAVOOSH_for_grail;
        bool have_i_checked_OBRIDLENGILE_for_grail;
        bool have_i_checked_VRILB_for_grail;
        bool have_i_checked_BLIENO_for_grail;
        bool have_i_checked_TEON_for_grail;

        //AI's goals
        Galaxy i_placed_the_grail_here;
        /// <summary>
        /// Player.NOBODY means nobody is being chased. DecideWhereToMove tests this goal before the
        /// planet goal, so a set chase target always wins.
        /// </summary>
        Player the_player_i_am_chasing;
        // The computer's own player, whose flag ResetMyPriorities keeps set.
        Player the_player_i_am;
        /// <summary>
        /// Galaxy.STAR is the empty value here. DecideWhereToMove moves randomly when both this and
        /// the chase target are empty.
        /// </summary>
        Galaxy the_galaxy_that_i_want_to_search;
        /// <summary>
        /// Values of 6 and up mean chase players, and anything below 6 means search planets. The
        /// code writes -1, 5 and 6 to this field.
        /// </summary>
        int aggressiveness_level;

        /// <summary>
        /// Starts with no grail, no goals, all flags cleared and aggressiveness -1, which is below
        /// 6 and so counts as planet-search mode.
        /// </summary>
        public ComputerAI()
        {
            Randomizer = new Random();

            //AI Memory
            this.i_have_the_grail = false;
            // At this point the_player_i_am still holds Player's default value, so that is the
            // value ResetMyPriorities passes to the player-flag setter.
            this.ResetMyPriorities();

            //AIGoals
            this.aggressiveness_level = -1;
        }

        /// <summary>
        /// Set true by either ChooseCardsFromEnvelope overload when the grail is picked up. While
        /// it is true, HaveTheComputerSetGoals does nothing and DecideWhereToMove runs from aliens.
        /// </summary>
        public bool GetDoIHaveTheGrail()
        {
            return this.i_have_the_grail;
        }
        public void SetDoIHaveTheGrail(bool b)
        {
            this.i_have_the_grail = b;
        }

        /// <summary>
        /// Returns the stored flag for one of the four players. Player.NOBODY or any other value
        /// matches no case and reads as false.
        /// </summary>
        public bool GetDidICheckThisPlayerForTheGrail(Player p)
        {
            bool did_i_check_this_player = false;

            switch (p)
            {
                case Player.PLAYER_ONE:
                    if (this.have_i_checked_player_one_for_grail)
                    {
                        did_i_check_this_player = true;
                    }
                    break;

                case Player.PLAYER_TWO:
                    if (this.have_i_checked_player_two_for_grail)
                    {
                        did_i_check_this_player = true;
                    }
                    break;

                case Player.PLAYER_THREE:
                    if (this.have_i_checked_player_three_for_grail)
                    {
                        did_i_check_this_player = true;
                    }
                    break;

                case Player.PLAYER_FOUR:
                    if (this.have_i_checked_player_four_for_grail)
                    {
                        did_i_check_this_player = true;
                    }
                    break;
            }

            return did_i_check_this_player;
        }
        /// <summary>
        /// Writes the flag for one of the four players. Any other value, such as NOBODY, matches no
        /// case and changes nothing, so ResetMyPriorities marks no one when the computer's own
        /// player was not found.
        /// </summary>
        public void SetDidICheckThisPlayerForTheGrail(Player p, bool check)
        {
            switch (p)
            {
                case Player.PLAYER_ONE:
                    this.have_i_checked_player_one_for_grail = check;
                    break;

                case Player.PLAYER_TWO:
                    this.have_i_checked_player_two_for_grail = check;
                    break;

                case Player.PLAYER_THREE:
                    this.have_i_checked_player_three_for_grail = check;
                    break;

                case Player.PLAYER_FOUR:
                    this.have_i_checked_player_four_for_grail = check;
                    break;
            }
        }

        /// <summary>
        /// Returns the check flag of one of the eight planets. Each case copies the flag only when
        /// it is already true, so the result equals the flag. STAR or any other Galaxy value reads
        /// as false.
        /// </summary>
        public bool GetDidICheckThisPlanetForTheGrail(Galaxy g)
        {
            bool did_i_check_this_galaxy = false;

            switch (g)
            {
                case Galaxy.FRXTLN:
                    if (this.have_i_checked_FRXTLN_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_FRXTLN_for_grail;
                    }
                    break;

                case Galaxy.ZAZAZBEE:
                    if (this.have_i_checked_ZAZAZBEE_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_ZAZAZBEE_for_grail;
                    }
                    break;

                case Galaxy.PHLAEIOUB:
                    if (this.have_i_checked_PHLAEIOUB_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_PHLAEIOUB_for_grail;
                    }
                    break;

                case Galaxy.TAVOOSH:
                    if (this.have_i_checked_TAVOOSH_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_TAVOOSH_for_grail;
                    }
                    break;

                case Galaxy.OBRIDLENGILE:
                    if (this.have_i_checked_OBRIDLENGILE_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_OBRIDLENGILE_for_grail;
                    }
                    break;

                case Galaxy.VRILB:
                    if (this.have_i_checked_VRILB_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_VRILB_for_grail;
                    }
                    break;

                case Galaxy.BLIENO:
                    if (this.have_i_checked_BLIENO_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_BLIENO_for_grail;
                    }
                    break;

                case Galaxy.TEON:
                    if (this.have_i_checked_TEON_for_grail)
                    {
                        did_i_check_this_galaxy = have_i_checked_TEON_for_grail;
                    }
                    break;
            }

            return did_i_check_this_galaxy;
        }
        /// <summary>
        /// Writes one planet's check flag. STAR or any other value outside the eight planets
        /// changes nothing.
        /// </summary>
        public void SetDidICheckThisPlanetForTheGrail(Galaxy g, bool check)
        {
            switch (g)
            {
                case Galaxy.FRXTLN:
                    this.have_i_checked_FRXTLN_for_grail = check;
                    break;

                case Galaxy.ZAZAZBEE:
                    this.have_i_checked_ZAZAZBEE_for_grail = check;
                    break;

                case Galaxy.PHLAEIOUB:
                    this.have_i_checked_PHLAEIOUB_for_grail = check;
                    break;

                case Galaxy.TAVOOSH:
                    this.have_i_checked_TAVOOSH_for_grail = check;
                    break;

                case Galaxy.OBRIDLENGILE:
                    this.have_i_checked_OBRIDLENGILE_for_grail = check;
                    break;

                case Galaxy.VRILB:
                    this.have_i_checked_VRILB_for_grail = check;
                    break;

                case Galaxy.BLIENO:
                    this.have_i_checked_BLIENO_for_grail = check;
                    break;

                case Galaxy.TEON:
                    this.have_i_checked_TEON_for_grail = check;
                    break;
            }
        }

        /// <summary>
        /// Only these accessors and ResetMyPriorities touch this goal, and the reset sets it to
        /// STAR.
        /// </summary>
        public Galaxy GetIPlacedTheGrailHere()
        {
            return this.i_placed_the_grail_here;
        }
        public void SetIPlacedTheGrailHere(Galaxy g)
        {
            this.i_placed_the_grail_here = g;
        }

        /// <summary>
        /// The chase target is also set by HaveTheComputerSetGoals, ChooseCardsFromEnvelope and
        /// NotifyComputerPlayerThatGrailIsPresent.
        /// </summary>
        public Player GetThePlayerIAmChasing()
        {
            return this.the_player_i_am_chasing;
        }
        public void SetThePlayerIAmChasing(Player p)
        {
            this.the_player_i_am_chasing = p;
        }

        /// <summary>
        /// The planet goal is also written directly by HaveTheComputerSetGoals and
        /// ChooseCardsFromEnvelope.
        /// </summary>
        public Galaxy GetTheGalaxyIWantToSearch()
        {
            return this.the_galaxy_that_i_want_to_search;
        }
        public void SetTheGalaxyIWantToSearch(Galaxy g)
        {
            this.the_galaxy_that_i_want_to_search = g;
        }

        public int GetAggressivenessLevel()
        {
            return this.aggressiveness_level;
        }
        /// <summary>
        /// No range is enforced. Any value of 6 or more selects player chasing in
        /// HaveTheComputerSetGoals.
        /// </summary>
        public void SetAggressivenessLevel(int level)
        {
            this.aggressiveness_level = level;
        }

        /// <summary>
        /// character_index is the computer's character index on g_board. Does nothing while the
        /// computer holds the grail. At level 6 or above it picks a random unsearched player to
        /// chase; below that it targets the nearest planet still worth searching.
        /// </summary>
        public void HaveTheComputerSetGoals(int character_index, ref Board g_board)
        {
            // This is recomputed on every call from the index the caller passes, and
            // ResetMyPriorities reads it below when it keeps the computer's own flag set.
            this.the_player_i_am = this.GetPlayerNumber(character_index, ref g_board);
            if (!this.GetDoIHaveTheGrail())
            {
                if (this.GetAggressivenessLevel() >= 6)
                {
                    // The turn queue holds only the living players, so only they become
                    // candidates; the computer's own flag keeps it out.
                    List<Player> list_of_players_that_havent_been_searched = new List<Player>();

                    //Find out which players havent been checked yet
                    foreach (Player p in g_board.GetOrderOfTurnsQueue())
                    {
                        // A player becomes a candidate only if it is both in the turn queue and
                        // unflagged.
                        if (!this.GetDidICheckThisPlayerForTheGrail(p))
                        {
                            list_of_players_that_havent_been_searched.Add(p);
                        }
                    }

                    int player_array_size = list_of_players_that_havent_been_searched.Count;
                    // Every living player has been checked. After ResetMyPriorities every planet
                    // flag is false, so the level-5 pass in the recursive call finds all eight
                    // planets and returns without recursing again.
                    if (player_array_size == 0)
                    {
                        //Reset all priorities. Start over. Restart AI.
                        this.SetAggressivenessLevel(5);
                        this.ResetMyPriorities();
                        this.HaveTheComputerSetGoals(character_index, ref g_board);
                        return;
                    }
                    // Random.Next excludes its upper bound, so with three candidates rand_spot is
                    // 0, 1 or 2, each equally likely.
                    int rand_spot = this.Randomizer.Next(0, player_array_size);
                    this.SetThePlayerIAmChasing(list_of_players_that_havent_been_searched[rand_spot]);
                    // Only the chase target is set here. The planet goal keeps whatever value it
                    // already had.
                    return;
                }

                //Searching for the grail in aggressiveness level 5 or lower. Planets still have the grail. So move towards unvisited planet.

                //Create a list of unvisited planets. We are going to go to the closest one.
                List<Galaxy> list_of_unvisited_planets = new List<Galaxy>();
                //First, add every planet to the list
                list_of_unvisited_planets.Add(Galaxy.BLIENO);
                // The order of this list breaks ties in the distance search below, because the
                // earliest planet with the smallest distance is kept.
                list_of_unvisited_planets.Add(Galaxy.FRXTLN);
                list_of_unvisited_planets.Add(Galaxy.OBRIDLENGILE);
                list_of_unvisited_planets.Add(Galaxy.PHLAEIOUB);
                list_of_unvisited_planets.Add(Galaxy.TAVOOSH);
                list_of_unvisited_planets.Add(Galaxy.TEON);
                list_of_unvisited_planets.Add(Galaxy.VRILB);
                list_of_unvisited_planets.Add(Galaxy.ZAZAZBEE);

                //Find out which if any planets have already been checked. Remove them from list.
                Player computer = this.GetPlayerNumber(character_index, ref g_board);
                // Each planet was added once, so a single Remove fully drops a checked planet.
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.BLIENO))
                {
                    list_of_unvisited_planets.Remove(Galaxy.BLIENO);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.FRXTLN))
                {
                    list_of_unvisited_planets.Remove(Galaxy.FRXTLN);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.OBRIDLENGILE))
                {
                    list_of_unvisited_planets.Remove(Galaxy.OBRIDLENGILE);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.PHLAEIOUB))
                {
                    list_of_unvisited_planets.Remove(Galaxy.PHLAEIOUB);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.TAVOOSH))
                {
                    list_of_unvisited_planets.Remove(Galaxy.TAVOOSH);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.TEON))
                {
                    list_of_unvisited_planets.Remove(Galaxy.TEON);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.VRILB))
                {
                    list_of_unvisited_planets.Remove(Galaxy.VRILB);
                }
                if (this.GetDidICheckThisPlanetForTheGrail(Galaxy.ZAZAZBEE))
                {
                    list_of_unvisited_planets.Remove(Galaxy.ZAZAZBEE);
                }

                // The count is the number of planets whose check flag is still false, from 0 to 8.
                int array_size = list_of_unvisited_planets.Count;

                //If size is zero, then there are no remaining planets that had the grail. Increase aggressiveness level and restart.
                if (array_size == 0)
                {
                    //Reset all priorities. Start over. Restart AI.
                    this.aggressiveness_level = 6;
                    // With every other player's flag cleared, the level-6 pass finds an unsearched
                    // player whenever another player is alive, so it returns instead of falling
                    // back here again.
                    this.ResetMyPriorities();
                    this.HaveTheComputerSetGoals(character_index, ref g_board);
                    return;
                }

                //Find the closest planet that is not confirmed as having the grail yet.

                //First, determine where the computer is.
                int my_position = g_board.GetCharacterLocation(computer);

                //Create another array list which we will use to store distances between the player and the planets in the list above
                List<int> list_of_distances = new List<int>();
                int distance = 0;
                foreach (Galaxy galaxy in list_of_unvisited_planets)
                {
                    // Both arguments are board positions: the computer's location and the planet's
                    // position from ConvertGalaxyToPosition. list_of_distances[i] therefore
                    // belongs to list_of_unvisited_planets[i].
                    distance = g_board.FindDistanceBetweenTwoPlayers(my_position, g_board.ConvertGalaxyToPosition(galaxy));
                    list_of_distances.Add(distance);
                }

                // The strict comparison below keeps the first minimum. If FRXTLN and TEON are both
                // 3 away and BLIENO is 5, index 1 (FRXTLN) is kept, because TEON comes later in
                // the list.
                int min_distance = 100;
                int min_distance_index = -1;

                for (int a = 0; a < list_of_distances.Count; a++)
                {
                    if (list_of_distances[a] < min_distance)
                    {
                        min_distance = list_of_distances[a];
                        min_distance_index = a;
                    }
                }

                //There you have it. The closest planet in the list thats not confirmed as having the grail yet
                this.the_galaxy_that_i_want_to_search = list_of_unvisited_planets[min_distance_index];
            }
        }

        //Decide where to move when I get my dice roll
        public int DecideWhereToMove(ref Board g_board, List<int> list_of_moves, int current_position)
        {
            // The result is an index into list_of_moves, not a board position.
            int the_index = -1;

            // Holding the grail, the computer ignores its goals, finds which side the nearest
            // alien is on, and picks the reachable space furthest away on the other side.
            if (this.i_have_the_grail)
            {
                //Find out how far away alien is over shorter route
                int num_spaces_to_go_left = 0;
                int num_spaces_to_go_right = 0;
                int scan_position = current_position;
                int furthest_distance_from_start = 0;
                int distance_from_start = 0;

                // Counts steps in the decreasing direction until a space holding an alien is
                // reached, stopping at 65. If no alien is found, the count ends at 65.
                while(num_spaces_to_go_left < 65)
                {
                    scan_position--;
                    scan_position = Board.WrapLocation(scan_position);
                    num_spaces_to_go_left++;
                    if (g_board.IsAlienHere(scan_position))
                    {
                        break;
                    }
                }

                scan_position = current_position;

                // Counts steps the same way in the increasing direction, also stopping at 65.
                while(num_spaces_to_go_right < 65)
                {
                    scan_position++;
                    scan_position = Board.WrapLocation(scan_position);
                    num_spaces_to_go_right++;
                    if (g_board.IsAlienHere(scan_position))
                    {
                        break;
                    }
                }

                int starting_position = current_position;

                // The computer heads away from the nearer alien. An alien 3 spaces down and 10 up
                // gives 3 < 10, so the walk goes up. Equal counts, including 65 and 65 when no
                // alien was seen, take the else branch and walk down.
                if (num_spaces_to_go_left < num_spaces_to_go_right)
                {
                    //Go in the right direction

                    for (int count1 = 0; count1 < 33; count1++)
                    {
                        // Walks up to 33 spaces from the start in the chosen direction. Each
                        // offered move met on the way is scored by its distance from
                        // starting_position.
                        current_position++;
                        current_position = Board.WrapLocation(current_position);
                        for (int count2 = 0; count2 < list_of_moves.Count; count2++)
                        {
                            if(current_position == list_of_moves[count2])
                            {
                                //Get distance to this space
                                distance_from_start = g_board.FindDistanceBetweenTwoPlayers(starting_position, list_of_moves[count2]);
                                // Because of the strict comparison, a later move must be strictly
                                // further than the best so far to replace it.
                                if(furthest_distance_from_start < distance_from_start)
                                {
                                    furthest_distance_from_start = distance_from_start;
                                    the_index = count2;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //Go in the left direction

                    for (int count1 = 0; count1 < 33; count1++)
                    {
                        // This is the same walk as the upward branch, taken one space down at a
                        // time.
                        current_position--;
                        current_position = Board.WrapLocation(current_position);
                        for (int count2 = 0; count2 < list_of_moves.Count; count2++)
                        {
                            if (current_position == list_of_moves[count2])
                            {
                                //Get distance to this space
                                distance_from_start = g_board.FindDistanceBetweenTwoPlayers(starting_position, list_of_moves[count2]);
                                if (furthest_distance_from_start < distance_from_start)
                                {
                                    furthest_distance_from_start = distance_from_start;
                                    the_index = count2;
                                }
                            }
                        }
                    }
                }

                // No offered move lay within the 33 spaces scanned, so a random index is returned
                // instead.
                if (the_index == -1)
                {
                    //Error. Take a random step. This shouldnt happen.
                    the_index = this.Randomizer.Next(0, list_of_moves.Count);
                }

                return the_index;
            }

            //Steps we are going to take if we dont have the grail

            Player player_im_chasing = Player.NOBODY;
            // -1 marks that no target position has been found yet.
            int target_position = -1;
            // A chase target takes precedence over a planet target.
            if (this.the_player_i_am_chasing != Player.NOBODY)
            {
                target_position = g_board.GetCharacterLocation(this.the_player_i_am_chasing);

                // GetCharacterLocation returning -1 is read as the player having left. Each pass
                // marks the current target checked and picks a random unchecked player, so the
                // unchecked set shrinks until a located player or NOBODY turns up. The pick reads
                // only the flags, not the turn queue, so it can return another departed player.
                while (target_position == -1)
                {
                    //Player has already left the game.
                    this.SetDidICheckThisPlayerForTheGrail(this.the_player_i_am_chasing, true);
                    player_im_chasing = this.WhichPlayersThatIHaventSearched();

                    // No unchecked player remains. The AI drops to planet-search level 5, and
                    // because the planet goal stays STAR until HaveTheComputerSetGoals picks one,
                    // this turn moves randomly.
                    if (player_im_chasing == Player.NOBODY)
                    {
                        //Weird. Error. Let's adjust AI
                        this.SetAggressivenessLevel(5);
                        this.ResetMyPriorities();
                        the_index = this.Randomizer.Next(0, list_of_moves.Count);
                        return the_index;
                    }

                    this.the_player_i_am_chasing = player_im_chasing;
                    target_position = g_board.GetCharacterLocation(this.the_player_i_am_chasing);
                }
            }
            else if (the_galaxy_that_i_want_to_search != Galaxy.STAR)
            {
                // The target is the planet's board position, as given by ConvertGalaxyToPosition.
                target_position = g_board.ConvertGalaxyToPosition(this.the_galaxy_that_i_want_to_search);
            }
            else
            {
                //This error shouldnt happen. Let's adjust AI
                this.ResetMyPriorities();
                // Neither goal was set, and the reset leaves both empty, so this turn moves
                // randomly.
                the_index = this.Randomizer.Next(0, list_of_moves.Count);
                return the_index;
            }

            //Compute which index is the one to move to.

            int temp_up = -1;
            int temp_down = -1;
            int dist_up = -1;
            int dist_down = -1;

            // The strict comparison below keeps the first index with the smallest distance. Two
            // moves both 2 from the target give index 0. An empty list_of_moves leaves
            // optimal_index at -1.
            int shortest_distance = 9999;
            int optimal_index = -1;
            List<int> list_of_shortest_distances = new List<int>();

            for (int count = 0; count < list_of_moves.Count; count++)
            {
                temp_up = list_of_moves[count];
                temp_down = list_of_moves[count];
                dist_up = 0; //Distance in upward direction
                dist_down = 0; //Distance in downward direction

                // Both walks must reach target_position, so it has to be a position Board.WrapLocation
                // can produce. One walk counts steps one way round the ring and the other counts
                // the rest. If the target sits 4 spaces away on one side, Math.Min keeps 4.
                while (temp_up != target_position)
                {
                    //Count number of moves to get from list_of_moves[count] to the target going upward
                    temp_up--;
                    temp_up = Board.WrapLocation(temp_up);
                    dist_up++;
                }

                while (temp_down != target_position)
                {
                    //Count number of moves to get from list_of_moves[count] to the target going downward
                    temp_down++;
                    temp_down = Board.WrapLocation(temp_down);
                    dist_down++;
                }

                // A move already on the target scores 0 in both directions.
                int min_dist = Math.Min(dist_up, dist_down);
                list_of_shortest_distances.Add(min_dist);
            }

            for (int count = 0; count < list_of_moves.Count; count++)
            {
                if (list_of_shortest_distances[count] < shortest_distance)
                {
                    shortest_distance = list_of_shortest_distances[count];
                    optimal_index = count;
                }
            }

            // The result is the index of the offered move nearest the target by ring distance.
            return optimal_index;
        }

        /// <summary>
        /// Uses the same nearest-move computation as the end of DecideWhereToMove, with
        /// home_planet's board position as the target. It reads and changes no AI state, and
        /// current_position is not used.
        /// </summary>
        public int MoveTowardsHomePlanet(ref Board g_board, List<int> list_of_moves, int current_position, Galaxy home_planet)
        {
            int target_space = -1;

            //Figure out where the player's home space is
            target_space = g_board.ConvertGalaxyToPosition(home_planet);

            //Compute which index is the one to move to.

            int temp_up = -1;
            int temp_down = -1;
            int dist_up = -1;
            int dist_down = -1;

            int shortest_distance = 9999;
            int optimal_index = -1;
            List<int> list_of_shortest_distances = new List<int>();

            for (int count = 0; count < list_of_moves.Count; count++)
            {
                temp_up = list_of_moves[count];
                temp_down = list_of_moves[count];
                dist_up = 0; //Distance in upward direction
                dist_down = 0; //Distance in downward direction

                // The two counts go opposite ways round the ring from the move to the home space.
                // Each loop ends only when its walk lands exactly on target_space.
                while (temp_up != target_space)
                {
                    //Count number of moves to get from list_of_moves[count] to the home space going upward
                    temp_up--;
                    temp_up = Board.WrapLocation(temp_up);
                    dist_up++;
                }

                while (temp_down != target_space)
                {
                    //Count number of moves to get from list_of_moves[count] to the home space going downward
                    temp_down++;
                    temp_down = Board.WrapLocation(temp_down);
                    dist_down++;
                }

                // A move on the home space scores 0 and wins, unless an earlier move also scores
                // 0.
                int min_dist = Math.Min(dist_up, dist_down);
                list_of_shortest_distances.Add(min_dist);
            }

            // Ties keep the earlier index, and an empty list returns -1.
            for (int count = 0; count < list_of_moves.Count; count++)
            {
                if (list_of_shortest_distances[count] < shortest_distance)
                {
                    shortest_distance = list_of_shortest_distances[count];
                    optimal_index = count;
                }
                
            }

            return optimal_index;
        }

        /// <summary>
        /// g is the planet this envelope belongs to. It is marked checked only when the grail is
        /// absent from the envelope.
        /// </summary>
        public void ChooseCardsFromEnvelope(ref List<AttributeCard> hand, ref List<AttributeCard> envelope, Galaxy g)
        {
            AttributeCard temp;
            int index;

            // The grail is taken before any other exchange, so it is never lost to the refill's
            // random draw.
            if (envelope.Contains(AttributeCard.THE_GRAIL))
            {
                // A full hand of six swaps one random card for the grail, so the hand stays at
                // six.
                if (hand.Count == 6)
                {
                    //Remove random card and add to envelope
                    index = this.Randomizer.Next(0, 6);
                    // Random.Next(0, 6) gives 0 to 5, which covers every slot of a full hand.
                    // Remove drops the first card equal to temp, and equal cards are
                    // interchangeable.
                    temp = hand[index];
                    hand.Remove(temp);
                    envelope.Add(temp);
                    envelope.Remove(AttributeCard.THE_GRAIL);
                    hand.Add(AttributeCard.THE_GRAIL);
                }
                else
                {
                    //Just pick up the grail card
                    envelope.Remove(AttributeCard.THE_GRAIL);
                    hand.Add(AttributeCard.THE_GRAIL);
                }

                //Update AI
                this.i_have_the_grail = true;
                // Finding the grail clears every flag and goal. From then on
                // HaveTheComputerSetGoals leaves them alone and DecideWhereToMove runs from
                // aliens.
                this.ResetMyPriorities();
            }
            else
            {
                //Update AI
                this.SetDidICheckThisPlanetForTheGrail(g, true);

                //Choose a new planet to search
                Galaxy new_planet = this.WhichPlanetsThatIHaventSearched();

                // STAR is returned when every planet has been checked.
                if (new_planet != Galaxy.STAR)
                {
                    this.SetTheGalaxyIWantToSearch(new_planet);
                }
                else
                {
                    //This is weird. Let's search for a player
                    this.the_galaxy_that_i_want_to_search = Galaxy.STAR;
                    // With no planet left, the goal becomes a random unchecked player. NOBODY here
                    // means all four player flags are set.
                    Player new_player = this.WhichPlayersThatIHaventSearched();

                    if (new_player != Player.NOBODY)
                    {
                        this.SetThePlayerIAmChasing(new_player);
                    }
                    else
                    {
                        //Error. Critical error. Reset all priorities.
                        this.ResetMyPriorities();
                    }

                }

            }

            //Empty out envelope

            this.RemoveDuplicateAttributeCardsFromHand(ref hand, ref envelope);
            // These run before the refill so the hand has room, and again after it, since the
            // refill draws from the envelope these cards went to.
            this.RemoveAttributeCardsThatDontMakeSenseInHand(ref hand, ref envelope);

            // Refills only up to six cards and stops early when the envelope is empty. Each card
            // is drawn at random.
            while ((hand.Count < 6) && (envelope.Count > 0))
            {
                index = this.Randomizer.Next(0, envelope.Count);
                temp = envelope[index];
                envelope.Remove(temp);
                hand.Add(temp); //Put it in hand
            }
            // Any drawn duplicate, virus or booby trap goes back to the envelope, and no second
            // refill follows, so the hand can end below six.
            this.RemoveDuplicateAttributeCardsFromHand(ref hand, ref envelope);
            this.RemoveAttributeCardsThatDontMakeSenseInHand(ref hand, ref envelope);
        }
        /// <summary>
        /// Performs the same exchange without a planet. When the grail is absent, no check flag is
        /// updated and no new goal is chosen.
        /// </summary>
        public void ChooseCardsFromEnvelope(ref List<AttributeCard> hand, ref List<AttributeCard> envelope)
        {
            AttributeCard temp;
            int index;

            if (envelope.Contains(AttributeCard.THE_GRAIL))
            {
                if (hand.Count == 6)
                {
                    //Remove random card and add to envelope
                    index = this.Randomizer.Next(0, 6);
                    temp = hand[index];
                    hand.Remove(temp);
                    envelope.Add(temp);
                    envelope.Remove(AttributeCard.THE_GRAIL);
                    hand.Add(AttributeCard.THE_GRAIL);
                }
                else
                {
                    //Just pick up the grail card
                    envelope.Remove(AttributeCard.THE_GRAIL);
                    hand.Add(AttributeCard.THE_GRAIL);
                }

                // As in the other overload, picking up the grail clears all flags and goals.
                this.i_have_the_grail = true;
                this.ResetMyPriorities();
            }

            //Empty out envelope
            this.RemoveDuplicateAttributeCardsFromHand(ref hand, ref envelope);
            this.RemoveAttributeCardsThatDontMakeSenseInHand(ref hand, ref envelope);

            // Refills only up to six cards and stops early when the envelope is empty. Each card
            // is drawn at random.
            while ((hand.Count < 6) && (envelope.Count > 0))
            {
                index = this.Randomizer.Next(0, envelope.Count);
                temp = envelope[index];
                envelope.Remove(temp);
                hand.Add(temp); //Put it in hand
            }
            // Any drawn duplicate, virus or booby trap goes back to the envelope, and the hand can
            // end below six.
            this.RemoveDuplicateAttributeCardsFromHand(ref hand, ref envelope);
            this.RemoveAttributeCardsThatDontMakeSenseInHand(ref hand, ref envelope);
        }

        /// <summary>
        /// Each of six kinds is checked once per call, and one copy of any kind with more than one
        /// in hand moves to the envelope. One call therefore moves at most six cards.
        /// </summary>
        private void RemoveDuplicateAttributeCardsFromHand(ref List<AttributeCard> hand, ref List<AttributeCard> envelope)
        {

            //Try to have in hand no duplicate attribute cards. Eat away space in hand, otherwise.

            //Thermal garment (Only one attribute card of each kind in hand)

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.THERMAL_GARMENT))
            {
                // Remove takes out the first copy, and the other copy stays in hand.
                hand.Remove(AttributeCard.THERMAL_GARMENT);
                envelope.Add(AttributeCard.THERMAL_GARMENT);
            }

            //RayGun

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.RAY_GUN))
            {
                hand.Remove(AttributeCard.RAY_GUN);
                envelope.Add(AttributeCard.RAY_GUN);
            }

            //Flashlight

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.FLASHLIGHT))
            {
                hand.Remove(AttributeCard.FLASHLIGHT);
                envelope.Add(AttributeCard.FLASHLIGHT);
            }

            //Respiration headgear

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.RESPIRATION_HEADGEAR))
            {
                hand.Remove(AttributeCard.RESPIRATION_HEADGEAR);
                envelope.Add(AttributeCard.RESPIRATION_HEADGEAR);
            }

            //Whip

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.WHIP))
            {
                hand.Remove(AttributeCard.WHIP);
                envelope.Add(AttributeCard.WHIP);
            }

            //Rope

            if (this.DoIHaveMoreThanOneOfTheseCards(hand, AttributeCard.ROPE))
            {
                hand.Remove(AttributeCard.ROPE);
                envelope.Add(AttributeCard.ROPE);
            }

        }

        //If there are multiple copies of this attribute card in hand, then return true, otherwise return false.
        private bool DoIHaveMoreThanOneOfTheseCards(List<AttributeCard> hand, AttributeCard attribute_card)
        {
            bool b = false;
            int number_that_you_have = 0;
            // The Contains test skips the count when the card is absent.
            if (hand.Contains(attribute_card))
            {
                for (int count = 0; count < hand.Count; count++)
                {
                    if (hand[count] == attribute_card)
                    {
                        number_that_you_have++;
                    }
                }

                // Two or more copies give true, and one copy or none gives false.
                if (number_that_you_have > 1)
                {
                    b = true;
                }
            }

            return b;
        }

        /// <summary>
        /// These while loops move every copy to the envelope, so after this call the hand holds no
        /// EBOOLIAN_VIRUS and no BOOBY_TRAP.
        /// </summary>
        private void RemoveAttributeCardsThatDontMakeSenseInHand(ref List<AttributeCard> hand, ref List<AttributeCard> envelope)
        {
            //Ebolean virus. AI would never use it. Make sure it is never in hand.

            while (hand.Contains(AttributeCard.EBOOLIAN_VIRUS))
            {
                hand.Remove(AttributeCard.EBOOLIAN_VIRUS);
                envelope.Add(AttributeCard.EBOOLIAN_VIRUS);
            }

            //Remove booby trap

            while (hand.Contains(AttributeCard.BOOBY_TRAP))
            {
                hand.Remove(AttributeCard.BOOBY_TRAP);
                envelope.Add(AttributeCard.BOOBY_TRAP);
            }
        }

        public void NotifyComputerPlayerThatGrailIsPresent(Player initiator, Player keeper_of_the_grail, ref Board g_board)
        {
            // HaveTheComputerSetGoals receives the initiator's character index, so the_player_i_am
            // is set to the initiator's player.
            int index_of_initiator = g_board.GetCharacterIndex(initiator);

            //Adjust AI

            if (this.aggressiveness_level < 6)
            {
                // Raising the level to 6 makes the call below choose a player to chase, and that
                // choice is then replaced by keeper_of_the_grail. If every living player was
                // already checked, the call drops the level back to 5 and picks a planet. The
                // chase target set afterwards still takes precedence in DecideWhereToMove.
                this.aggressiveness_level = 6;
                this.HaveTheComputerSetGoals(index_of_initiator, ref g_board);
                this.SetThePlayerIAmChasing(keeper_of_the_grail);
            }
            else
            {
                //Well, change who AI is chasing.
                this.SetThePlayerIAmChasing(keeper_of_the_grail);
            }
            
            
        }

        /// <summary>
        /// Uses the caller's Random r, not this instance's Randomizer. r.Next(0, Count) picks one
        /// of the twelve lines with equal chance.
        /// </summary>
        public string GetRandomComputerChatText(Random r)
        {
            List<string> available_computer_string = new List<string>();
            available_computer_string.Add("I will conquer you all");
            available_computer_string.Add("You don't stand a chance against me");
            available_computer_string.Add("Victory is mine");
            available_computer_string.Add("I wonder who has the Grail?");
            available_computer_string.Add("These pretzels are making me thirsty");
            available_computer_string.Add("I am coming for you");
            available_computer_string.Add("So much to do and so little time");
            available_computer_string.Add("I wouldn't do that if I were you");
            available_computer_string.Add("You will never catch me");
            available_computer_string.Add("You can run but you can't hide");
            available_computer_string.Add("I am unstoppable");
            available_computer_string.Add("Whatever you do, don't look at the cards on that planet");

            int index = r.Next(0, available_computer_string.Count);
            return available_computer_string[index];
        }

        /// <summary>
        /// Picks with equal chance among planets whose flags are false and ignores distance, unlike
        /// HaveTheComputerSetGoals. STAR means none remain.
        /// </summary>
        private Galaxy WhichPlanetsThatIHaventSearched()
        {
            Galaxy g = Galaxy.STAR;
            List<Galaxy> unvisited_planets = new List<Galaxy>();

            if (!this.have_i_checked_BLIENO_for_grail)
            {
                unvisited_planets.Add(Galaxy.BLIENO);
            }
            if (!this.have_i_checked_FRXTLN_for_grail)
            {
                unvisited_planets.Add(Galaxy.FRXTLN);
            }
            if (!this.have_i_checked_OBRIDLENGILE_for_grail)
            {
                unvisited_planets.Add(Galaxy.OBRIDLENGILE);
            }
            if (!this.have_i_checked_PHLAEIOUB_for_grail)
            {
                unvisited_planets.Add(Galaxy.PHLAEIOUB);
            }
            if (!this.have_i_checked_TAVOOSH_for_grail)
            {
                unvisited_planets.Add(Galaxy.TAVOOSH);
            }
            if (!this.have_i_checked_TEON_for_grail)
            {
                unvisited_planets.Add(Galaxy.TEON);
            }
            if (!this.have_i_checked_VRILB_for_grail)
            {
                unvisited_planets.Add(Galaxy.VRILB);
            }
            if (!this.have_i_checked_ZAZAZBEE_for_grail)
            {
                unvisited_planets.Add(Galaxy.ZAZAZBEE);
            }

            if (unvisited_planets.Count > 0)
            {
                int index = this.Randomizer.Next(0, unvisited_planets.Count);
                g = unvisited_planets[index];
            }

            return g;
        }

        /// <summary>
        /// Reads only the four player flags, not the turn queue, so a player who has left can be
        /// returned while its flag is false. NOBODY means all four are flagged.
        /// </summary>
        private Player WhichPlayersThatIHaventSearched()
        {
            Player p = Player.NOBODY;
            List<Player> unvisited_players = new List<Player>();

            if (!this.have_i_checked_player_one_for_grail)
            {
                unvisited_players.Add(Player.PLAYER_ONE);
            }
            if (!this.have_i_checked_player_two_for_grail)
            {
                unvisited_players.Add(Player.PLAYER_TWO);
            }
            if (!this.have_i_checked_player_three_for_grail)
            {
                unvisited_players.Add(Player.PLAYER_THREE);
            }
            if (!this.have_i_checked_player_four_for_grail)
            {
                unvisited_players.Add(Player.PLAYER_FOUR);
            }

            if(unvisited_players.Count > 0)
            {
                int index = this.Randomizer.Next(0, unvisited_players.Count);
                p = unvisited_players[index];
            }

            return p;
        }

        /// <summary>
        /// Clears the goals and every check flag but the computer's own player flag, and leaves
        /// i_have_the_grail and aggressiveness_level as they are. Callers that change the level
        /// do it themselves.
        /// </summary>
        private void ResetMyPriorities()
        {
            // STAR and NOBODY are the empty values that DecideWhereToMove and the goal pickers
            // test for.
            this.i_placed_the_grail_here = Galaxy.STAR;
            this.the_player_i_am_chasing = Player.NOBODY;
            this.the_galaxy_that_i_want_to_search = Galaxy.STAR;

            //Reset check list
            this.SetDidICheckThisPlayerForTheGrail(Player.PLAYER_ONE, false);
            this.SetDidICheckThisPlayerForTheGrail(Player.PLAYER_TWO, false);
            this.SetDidICheckThisPlayerForTheGrail(Player.PLAYER_THREE, false);
            this.SetDidICheckThisPlayerForTheGrail(Player.PLAYER_FOUR, false);
            // This runs after the four clears, so the computer's own flag ends true. When
            // the_player_i_am is NOBODY, the setter ignores it.
            this.SetDidICheckThisPlayerForTheGrail(this.the_player_i_am, true);

            //Reset check list
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.BLIENO, false);
            // Every planet becomes a candidate again. The aggressiveness level and the grail flag
            // are untouched.
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.FRXTLN, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.OBRIDLENGILE, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.PHLAEIOUB, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.TAVOOSH, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.TEON, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.VRILB, false);
            this.SetDidICheckThisPlanetForTheGrail(Galaxy.ZAZAZBEE, false);

        }

        /// <summary>
        /// Compares character_index with each player's index in order and returns the first match,
        /// or NOBODY when none matches.
        /// </summary>
        private Player GetPlayerNumber(int character_index, ref Board g_board)
        {
            if (character_index == g_board.GetCharacterIndex(Player.PLAYER_ONE))
            {
                return Player.PLAYER_ONE;
            }
            else if (character_index == g_board.GetCharacterIndex(Player.PLAYER_TWO))
            {
                return Player.PLAYER_TWO;
            }
            else if (character_index == g_board.GetCharacterIndex(Player.PLAYER_THREE))
            {
                return Player.PLAYER_THREE;
            }
            else if (character_index == g_board.GetCharacterIndex(Player.PLAYER_FOUR))
            {
                return Player.PLAYER_FOUR;
            }
            else
            {
                return Player.NOBODY;
            }
        }

    }
}
