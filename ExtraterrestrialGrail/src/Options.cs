/*
 * Holds the player's game settings as plain values: the constructor fills every field from a
 * matching constant, and each setting has a getter, a setter and a getter for its default. Setters
 * store whatever they are given with no range check, so callers must keep values sensible. The
 * default getters return the constants, not the current values, so a caller can restore or compare
 * any single setting.
 */
using System.Xml.Serialization;

/*
 * Data class that represents the different settings a user can change in Extraterrestrial Grail
 * 
 * */ 
namespace ExtraterrestrialGrail
{
    public class Options
    {

        //Default settings constants

        private const int default_number_of_players = 4;
        /// <summary>
        /// Turn time is in seconds and game time in minutes, as the names say; the battle turn time
        /// carries no unit in its name.
        /// </summary>
        private const int default_turn_time_sec = 30;
        private const int default_game_time_min = 20;
        private const int default_battle_turn_time = 20;
        private const bool default_disable_sound_effects = false;
        private const bool default_disable_game_music = false;
        private const bool default_simple_mode = false;
        private const bool default_show_option_dialog_for_new_game = true;
        private const bool default_use_custom_deck_of_attribute_cards = false;
        /// <summary>
        /// Enum defaults are constants too, so changing one means editing it here and rebuilding;
        /// callers read them through the GetDefault methods.
        /// </summary>
        private const Difficulty default_game_difficulty = Difficulty.HARD;
        private const Alien default_starting_alien = Alien.NULL;

        /// <summary>
        /// Current values, one per default constant above; only the constructor and the setters
        /// below write them.
        /// </summary>
        private int number_of_players;
        private int turn_time_sec;
        private int game_time_min;
        private int battle_turn_time;
        private bool disable_sound_effects;
        private bool disable_game_music;
        private bool simple_mode;
        private bool show_option_dialog_for_new_game;
        private bool use_custom_deck_of_attribute_cards;
        private Difficulty game_difficulty;
        private Alien starting_alien;

        /// <summary>
        /// Copies every default into its field, so a new Options matches the defaults until a
        /// setter runs, and a fresh instance is a full reset.
        /// </summary>
        public Options()
        {
            this.number_of_players = default_number_of_players;
            this.turn_time_sec = default_turn_time_sec;
            this.game_time_min = default_game_time_min;
            this.battle_turn_time = default_battle_turn_time;
            this.disable_sound_effects = default_disable_sound_effects;
            this.disable_game_music = default_disable_game_music;
            this.simple_mode = default_simple_mode;
            this.show_option_dialog_for_new_game = default_show_option_dialog_for_new_game;
            this.use_custom_deck_of_attribute_cards = default_use_custom_deck_of_attribute_cards;
            this.game_difficulty = default_game_difficulty;
            this.starting_alien = default_starting_alien;
        }

        //Getters and setters

        public int GetNumberOfPlayers() { return this.number_of_players; }
        /// <summary>
        /// Returns the constant, unaffected by SetNumberOfPlayers, so a caller can restore four
        /// players after changes.
        /// </summary>
        public int GetDefaultNumberOfPlayers() { return default_number_of_players; }
        /// <summary>
        /// Takes any int, including zero or negative counts; the player count is not checked
        /// against anything here.
        /// </summary>
        public void SetNumberOfPlayers(int n) { this.number_of_players = n; }

        public int GetTurnTime() { return this.turn_time_sec; }
        public int GetDefaultTurnTime() { return default_turn_time_sec; }
        public void SetTurnTime(int t) { this.turn_time_sec = t; }

        public int GetGameTime() { return this.game_time_min; }
        public int GetDefaultGameTime() { return default_game_time_min; }
        public void SetGameTime(int t) { this.game_time_min = t; }

        public int GetBattleTurnTime() { return this.battle_turn_time; }
        public int GetDefaultBattleTurnTime() { return default_battle_turn_time; }
        public void SetBattleTurnTime(int t) { this.battle_turn_time = t; }

        public bool GetDisableSoundEffects() { return this.disable_sound_effects; }
        public bool GetDefaultDisableSoundEffects() { return default_disable_sound_effects; }
        public void SetDisableSoundEffects(bool s) { this.disable_sound_effects = s; }

        public bool GetDisableGameMusic() { return this.disable_game_music; }
        public bool GetDefaultDisableGameMusic() { return default_disable_game_music; }
        public void SetDisableGameMusic(bool m) { this.disable_game_music = m; }

        public bool GetSimpleMode() { return this.simple_mode; }
        public void SetSimpleMode(bool s) { this.simple_mode = s; }
        public bool GetDefaultSimpleMode() { return default_simple_mode; }

        /// <summary>
        /// Difficulty and starting alien follow the same get, set and default pattern as the number
        /// settings, with their default getters qualified by the class name.
        /// </summary>
        public Difficulty GetGameDifficulty() { return this.game_difficulty; }
        public void SetGameDifficulty(Difficulty d) { this.game_difficulty = d; }
        public Difficulty GetDefaultGameDifficulty() { return Options.default_game_difficulty; }

        public Alien GetStartingAlien() { return this.starting_alien; }
        public void SetStartingAlien(Alien a) { this.starting_alien = a; }
        public Alien GetDefaultStartingAlien() { return Options.default_starting_alien; }

        /// <summary>
        /// Defaults to true, unlike the other boolean settings, which all default to false.
        /// </summary>
        public bool GetShowOptionDialogForNewGame() { return this.show_option_dialog_for_new_game; }
        public void SetShowOptionDialogForNewGame(bool s) { this.show_option_dialog_for_new_game = s; }
        public bool GetDefaultShowOptionDialogForNewGame() { return default_show_option_dialog_for_new_game; }

        /// <summary>
        /// Only a flag; Options holds no deck of cards itself.
        /// </summary>
        public bool GetUseCustomDeckOfAttributeCards() { return this.use_custom_deck_of_attribute_cards; }
        public bool GetDefaultUseCustomDeckOfAttributeCards() { return Options.default_use_custom_deck_of_attribute_cards; }
        public void SetUseCustomDeckOfAttributeCards(bool b) { this.use_custom_deck_of_attribute_cards = b; }
    }
}
