namespace ExtraterrestrialGrail
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// <para>
    /// <c>GameOptionsForm</c> represents the options that can be chosen by the user.</para>
    /// </summary>
    public partial class GameOptionsForm : Form
    {
        /// <summary>
        /// Contains the data that is shared by all of the windows.
        /// </summary>
        private Options g_options;

        /// <summary>
        /// This contains high score info.
        /// </summary>
        private HighScore g_high_score;

        /// <summary>
        /// Reference to the form for the game instructions.
        /// </summary>
        private InstructionForm g_instruction_form;

        /// <summary>
        /// <para>
        /// Contains the sound effects for this game. This sound object is designed to look over the
        /// game's sound settings and play the sounds only when appropriate.</para>
        /// </summary>
        public Sound game_sound;

        /// <summary>
        /// <para>
        /// Set this to <c>true</c> when the title screen's New Game button is clicked and the option
        /// "Show Option Dialog for New Game" is on, otherwise to <c>false</c>.</para>
        /// </summary>
        private bool clicked_new_game_with_show_option_dialog_turned_on;

        /// <summary>
        /// <para>
        /// Constructor.</para>
        /// </summary>
        /// <param name="options">
        /// <para>
        /// Class <c>Options</c> passed in by reference from main window.</para></param>
        /// <param name="instruction_form">
        /// <para>
        /// Window to view the instructions for game.</para></param>
        public GameOptionsForm(ref Options options, ref HighScore high_score, ref InstructionForm instruction_form)
        {
            this.InitializeComponent();

            this.g_options = options;
            this.g_high_score = high_score;
            this.g_instruction_form = instruction_form;
            this.game_sound = new Sound();
            this.clicked_new_game_with_show_option_dialog_turned_on = false;
        }

        private Form m_InstanceRef;

        /// <summary>
        /// The window that is shown again whenever this form is left.
        /// </summary>
        public Form InstanceRef
        {
            get { return m_InstanceRef; }
            set { m_InstanceRef = value; }
        }

        /// <summary>
        /// Player count and difficulty are not loaded here; callers set them through the SetRdo
        /// methods.
        /// </summary>
        public void InitializeOptions()
        {
            // Setting a NumericUpDown Value outside its range throws ArgumentOutOfRangeException,
            // so the stored turn time must be 10–300 seconds, the game time 1–60 minutes and the
            // battle time 10–60 seconds.
            this.nudTurnTimeSeconds.Value = this.g_options.GetTurnTime();
            this.nudGameTimeMinutes.Value = this.g_options.GetGameTime();
            this.nudBattleTimeSeconds.Value = this.g_options.GetBattleTurnTime();
            this.cbxDisableGameMusic.Checked = this.g_options.GetDisableGameMusic();
            this.cbxDisableSoundEffects.Checked = this.g_options.GetDisableSoundEffects();
            this.cbxSimpleMode.Checked = this.g_options.GetSimpleMode();
            this.cbxShowOptionDialogForNewGame.Checked = this.g_options.GetShowOptionDialogForNewGame();
            this.cbxUseCustomDeckOfAttributeCards.Checked = this.g_options.GetUseCustomDeckOfAttributeCards();
            // Sound settings take effect as soon as the saved options are loaded, before OK is
            // pressed.
            this.game_sound.SetPlayGameMusic(!this.g_options.GetDisableGameMusic());
            this.game_sound.SetPlaySoundEffects(!this.g_options.GetDisableSoundEffects());

            // Alien.NULL prints as "NULL" and means no fixed starting alien, which the combo box
            // shows as "RANDOM"; OK maps it back to Alien.NULL.
            if (this.g_options.GetStartingAlien().ToString() == "NULL")
            {
                this.cboStartingAlien.Text = "RANDOM";
            }
            else
            {
                this.cboStartingAlien.Text = this.g_options.GetStartingAlien().ToString();
            }
        }

        public void SetRdo2PlayerChecked()
        {
            this.rdo2Player.Checked = true;
            this.rdo3Player.Checked = false;
            this.rdo4Player.Checked = false;
        }

        public void SetRdo3PlayerChecked()
        {
            this.rdo2Player.Checked = false;
            this.rdo3Player.Checked = true;
            this.rdo4Player.Checked = false;
        }

        public void SetRdo4PlayerChecked()
        {
            this.rdo2Player.Checked = false;
            this.rdo3Player.Checked = false;
            this.rdo4Player.Checked = true;
        }

        /// <summary>
        /// The difficulty buttons sit in their own panel, so they form a group apart from the
        /// player-count buttons.
        /// </summary>
        public void SetRdoDifficultyEasyChecked()
        {
            this.rdoDifficultyEasy.Checked = true;
            this.rdoDifficultyMedium.Checked = false;
            this.rdoDifficultyHard.Checked = false;
        }

        public void SetRdoDifficultyMediumChecked()
        {
            this.rdoDifficultyEasy.Checked = false;
            this.rdoDifficultyMedium.Checked = true;
            this.rdoDifficultyHard.Checked = false;
        }

        public void SetRdoDifficultyHardChecked()
        {
            this.rdoDifficultyEasy.Checked = false;
            this.rdoDifficultyMedium.Checked = false;
            this.rdoDifficultyHard.Checked = true;
        }

        /// <summary>
        /// <para>
        /// Event handler used when the "Cancel" button is clicked.</para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// Object which initiated the event.</para></param>
        /// <param name="e">
        /// <para>
        /// Event arguments.</para></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.LeaveGameOptionsForm();
        }

        /// <summary>
        /// <para>
        /// Event handler used when the "OK" button is clicked.</para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// Object which initiated the event.</para></param>
        /// <param name="e">
        /// <para>
        /// Event arguments.</para></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Determine chosen number of players.
            if (this.rdo2Player.Checked)
            {
                this.g_options.SetNumberOfPlayers(2);
            }
            else if (this.rdo3Player.Checked)
            {
                this.g_options.SetNumberOfPlayers(3);
            }
            else
            {
                // Any state where neither 2 nor 3 players is checked counts as 4 players.
                this.g_options.SetNumberOfPlayers(4);
            }

            // Determine the game's difficulty.
            if (this.rdoDifficultyEasy.Checked)
            {
                this.g_options.SetGameDifficulty(Difficulty.EASY);
            }
            else if (this.rdoDifficultyMedium.Checked)
            {
                this.g_options.SetGameDifficulty(Difficulty.MEDIUM);
            }
            else
            {
                this.g_options.SetGameDifficulty(Difficulty.HARD);
            }

            // Stuff the game options into the Options object.
            this.g_options.SetTurnTime((int)this.nudTurnTimeSeconds.Value);
            // Values are cast to whole numbers; the control ranges keep them positive.
            this.g_options.SetGameTime((int)this.nudGameTimeMinutes.Value);
            this.g_options.SetBattleTurnTime((int)this.nudBattleTimeSeconds.Value);
            this.g_options.SetDisableGameMusic(this.cbxDisableGameMusic.Checked);
            this.g_options.SetDisableSoundEffects(this.cbxDisableSoundEffects.Checked);
            this.g_options.SetSimpleMode(this.cbxSimpleMode.Checked);
            this.g_options.SetShowOptionDialogForNewGame(this.cbxShowOptionDialogForNewGame.Checked);
            this.g_options.SetUseCustomDeckOfAttributeCards(this.cbxUseCustomDeckOfAttributeCards.Checked);

            // Setup the game's sound.
            this.game_sound.SetPlayGameMusic(!this.g_options.GetDisableGameMusic());
            this.game_sound.SetPlaySoundEffects(!this.g_options.GetDisableSoundEffects());

            // Setup the game's starting alien.
            if (this.cboStartingAlien.Text.Contains("YULMA"))
            {
                this.g_options.SetStartingAlien(Alien.YULMA);
            }
            else if (this.cboStartingAlien.Text.Contains("FUNGEN"))
            {
                this.g_options.SetStartingAlien(Alien.FUNGEN);
            }
            else if (this.cboStartingAlien.Text.Contains("ANDONT"))
            {
                this.g_options.SetStartingAlien(Alien.ANDONT);
            }
            else if (this.cboStartingAlien.Text.Contains("GAUP"))
            {
                this.g_options.SetStartingAlien(Alien.GAUP);
            }
            else if (this.cboStartingAlien.Text.Contains("LONYA"))
            {
                this.g_options.SetStartingAlien(Alien.LONYA);
            }
            else if (this.cboStartingAlien.Text.Contains("KRLB"))
            {
                this.g_options.SetStartingAlien(Alien.KRLB);
            }
            else if (this.cboStartingAlien.Text.Contains("CRATIC"))
            {
                this.g_options.SetStartingAlien(Alien.CRATIC);
            }
            else if (this.cboStartingAlien.Text.Contains("NEDUT"))
            {
                this.g_options.SetStartingAlien(Alien.NEDUT);
            }
            else
            {
                this.g_options.SetStartingAlien(Alien.NULL);
            }

            // Determine if the game music should be turned off.
            // On the way to a new game the title theme is not started again: StartNewGame stops it.
            if (this.g_options.GetDisableGameMusic())
            {
                this.game_sound.StopMusic();
            }
            else if (!this.clicked_new_game_with_show_option_dialog_turned_on)
            {
                this.game_sound.StartBackgroundMusic();
            }

            if (this.clicked_new_game_with_show_option_dialog_turned_on)
            {
                // Turned on "new game with show option dialog" was pressed,
                // so now that the options have been set, start a new game.
                this.clicked_new_game_with_show_option_dialog_turned_on = false;
                // This path writes the options file and opens the setup window in place of
                // returning to the main window.
                this.StartNewGame();
            }
            else
            {
                this.LeaveGameOptionsForm();
            }
        }

        /// <summary>
        /// <para>
        /// Saves the options and opens the game setup window for a new game.</para>
        /// </summary>
        public void StartNewGame()
        {
            // First save the history of options.
            this.Hide();
            // The title theme stops; game setup plays its own.
            this.game_sound.StopMusic();
            // In this form, only this path and Clear Option History write the options file.
            EgXmlInterface xml_options = new EgXmlInterface("EGoptions");
            xml_options.SaveGameOptions(this.g_options);

            // Go to the setup window, where planets are claimed and cards split.
            GameSetupForm setup_form = new GameSetupForm(this.g_options, this.g_high_score, this.g_instruction_form);
            // The setup window is shown modeless; this form stays hidden and is not closed.
            setup_form.Show();
            setup_form.BringToFront();
        }

        /// <summary>
        /// Event handler that handles the Game Options Form's Default button.
        /// </summary>
        /// <param name="sender">
        /// The object that sent this message.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void btnDefaultOptions_Click(object sender, EventArgs e)
        {
            // Setup the radio buttons.
            this.SetRdo4PlayerChecked();
            // Player count and difficulty defaults (4 players, Hard) are fixed here, not read from
            // Options, and match the initial checks set in the designer.
            this.SetRdoDifficultyHardChecked();

            // Setup the options.
            this.nudTurnTimeSeconds.Value = this.g_options.GetDefaultTurnTime();
            this.nudGameTimeMinutes.Value = this.g_options.GetDefaultGameTime();
            this.nudBattleTimeSeconds.Value = this.g_options.GetDefaultBattleTurnTime();
            this.cbxDisableGameMusic.Checked = this.g_options.GetDefaultDisableGameMusic();
            this.cbxDisableSoundEffects.Checked = this.g_options.GetDefaultDisableSoundEffects();
            this.cbxSimpleMode.Checked = this.g_options.GetDefaultSimpleMode();
            this.cbxShowOptionDialogForNewGame.Checked = this.g_options.GetDefaultShowOptionDialogForNewGame();
            this.cbxUseCustomDeckOfAttributeCards.Checked = this.g_options.GetDefaultUseCustomDeckOfAttributeCards();
            // "RANDOM" is stored as Alien.NULL when OK is pressed.
            this.cboStartingAlien.Text = "RANDOM";
        }

        /// <summary>
        /// Event handler that handles the Game Options Form's Clear Options History button.
        /// </summary>
        /// <param name="sender">
        /// The object that sent this message.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void btnClearOptionHistory_Click(object sender, EventArgs e)
        {
            // Delete the saved options.
            EgXmlInterface.ClearOptionHistory();

            // The saved file is deleted first, then rebuilt below from a fresh Options object, so
            // the file ends up holding default options.
            EgXmlInterface xml_options = new EgXmlInterface("EGoptions");

            // Save the "new" game options.
            xml_options.SetupXmlFileStructureEGoptions(new Options());

            // Reset the "game options" by reading them back into the shared Options object.
            xml_options.ReadNodeValues(ref this.g_options);

            // Return to main window.
            this.LeaveGameOptionsForm();
        }

        /// <summary>
        /// <para>
        /// Shows the main window, and then with the bringtofront, the main window
        /// covers/hides this form.</para>
        /// </summary>
        private void LeaveGameOptionsForm()
        {
            this.Hide();
            // InstanceRef must be set before Cancel, OK or Clear Option History is used; otherwise
            // this line throws NullReferenceException.
            this.m_InstanceRef.Show();
            this.m_InstanceRef.BringToFront();
        }

        /// <summary>
        /// <para>
        /// Clicked new game with show option dialog turned on or not.</para>
        /// </summary>
        /// <param name="c">True if new game clicked and turned on, false if turned off.</param>
        public void SetClickedNewGameWithShowOptionDialogTurnedOn(bool c)
        {
            // Set to true by the caller just before showing this form for a new game, so that OK
            // goes on to start it.
            this.clicked_new_game_with_show_option_dialog_turned_on = c;
        }
    }
}
