namespace ExtraterrestrialGrail
{
    using System;
    using System.Windows.Forms;

    public partial class GameOptionsForm : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameOptionsForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.rdo2Player = new System.Windows.Forms.RadioButton();
            this.rdo3Player = new System.Windows.Forms.RadioButton();
            this.rdo4Player = new System.Windows.Forms.RadioButton();
            this.lblNumberOfPlayers = new System.Windows.Forms.Label();
            this.nudTurnTimeSeconds = new System.Windows.Forms.NumericUpDown();
            this.lblTurnTimeSeconds = new System.Windows.Forms.Label();
            this.lblGameTimeMinutes = new System.Windows.Forms.Label();
            this.nudGameTimeMinutes = new System.Windows.Forms.NumericUpDown();
            this.lblBattleTimeSeconds = new System.Windows.Forms.Label();
            this.nudBattleTimeSeconds = new System.Windows.Forms.NumericUpDown();
            this.cbxDisableSoundEffects = new System.Windows.Forms.CheckBox();
            this.cbxDisableGameMusic = new System.Windows.Forms.CheckBox();
            this.btnDefaultOptions = new System.Windows.Forms.Button();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.rdoDifficultyHard = new System.Windows.Forms.RadioButton();
            this.rdoDifficultyMedium = new System.Windows.Forms.RadioButton();
            this.rdoDifficultyEasy = new System.Windows.Forms.RadioButton();
            this.pnlDifficulty = new System.Windows.Forms.Panel();
            this.cbxSimpleMode = new System.Windows.Forms.CheckBox();
            this.cboStartingAlien = new System.Windows.Forms.ComboBox();
            this.lblStartingAlien = new System.Windows.Forms.Label();
            this.btnClearOptionHistory = new System.Windows.Forms.Button();
            this.cbxShowOptionDialogForNewGame = new System.Windows.Forms.CheckBox();
            this.cbxUseCustomDeckOfAttributeCards = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudTurnTimeSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGameTimeMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBattleTimeSeconds)).BeginInit();
            this.pnlDifficulty.SuspendLayout();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 190;
            this.btnCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Discard changes to options.");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(54, 425);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 170;
            this.btnOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnOK, "Save changes to options.");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // rdo2Player
            //
            this.rdo2Player.AutoSize = true;
            this.rdo2Player.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo2Player.Location = new System.Drawing.Point(31, 47);
            this.rdo2Player.Name = "rdo2Player";
            this.rdo2Player.Size = new System.Drawing.Size(115, 20);
            this.rdo2Player.TabIndex = 10;
            this.rdo2Player.TabStop = true;
            this.rdo2Player.Text = "2 Player Game";
            this.toolTip1.SetToolTip(this.rdo2Player, "Click to select a 2 player game.");
            this.rdo2Player.UseVisualStyleBackColor = true;
            //
            // rdo3Player
            //
            this.rdo3Player.AutoSize = true;
            this.rdo3Player.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo3Player.Location = new System.Drawing.Point(31, 80);
            this.rdo3Player.Name = "rdo3Player";
            this.rdo3Player.Size = new System.Drawing.Size(115, 20);
            this.rdo3Player.TabIndex = 20;
            this.rdo3Player.TabStop = true;
            this.rdo3Player.Text = "3 Player Game";
            this.toolTip1.SetToolTip(this.rdo3Player, "Click to select a 3 player game.");
            this.rdo3Player.UseVisualStyleBackColor = true;
            //
            // rdo4Player
            //
            this.rdo4Player.AutoSize = true;
            this.rdo4Player.Checked = true;
            this.rdo4Player.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo4Player.Location = new System.Drawing.Point(31, 116);
            this.rdo4Player.Name = "rdo4Player";
            this.rdo4Player.Size = new System.Drawing.Size(115, 20);
            this.rdo4Player.TabIndex = 30;
            this.rdo4Player.TabStop = true;
            this.rdo4Player.Text = "4 Player Game";
            this.toolTip1.SetToolTip(this.rdo4Player, "Click to select a 4 player game.");
            this.rdo4Player.UseVisualStyleBackColor = true;
            //
            // lblNumberOfPlayers
            //
            this.lblNumberOfPlayers.AutoSize = true;
            this.lblNumberOfPlayers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfPlayers.Location = new System.Drawing.Point(28, 17);
            this.lblNumberOfPlayers.Name = "lblNumberOfPlayers";
            this.lblNumberOfPlayers.Size = new System.Drawing.Size(119, 16);
            this.lblNumberOfPlayers.TabIndex = 5;
            this.lblNumberOfPlayers.Text = "Number of Players";
            //
            // nudTurnTimeSeconds
            //
            this.nudTurnTimeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTurnTimeSeconds.Location = new System.Drawing.Point(308, 15);
            this.nudTurnTimeSeconds.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudTurnTimeSeconds.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTurnTimeSeconds.Name = "nudTurnTimeSeconds";
            this.nudTurnTimeSeconds.Size = new System.Drawing.Size(50, 22);
            this.nudTurnTimeSeconds.TabIndex = 40;
            this.nudTurnTimeSeconds.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // lblTurnTimeSeconds
            //
            this.lblTurnTimeSeconds.AutoSize = true;
            this.lblTurnTimeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurnTimeSeconds.Location = new System.Drawing.Point(170, 17);
            this.lblTurnTimeSeconds.Name = "lblTurnTimeSeconds";
            this.lblTurnTimeSeconds.Size = new System.Drawing.Size(126, 16);
            this.lblTurnTimeSeconds.TabIndex = 7;
            this.lblTurnTimeSeconds.Text = "Turn Time Seconds";
            //
            // lblGameTimeMinutes
            //
            this.lblGameTimeMinutes.AutoSize = true;
            this.lblGameTimeMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGameTimeMinutes.Location = new System.Drawing.Point(170, 51);
            this.lblGameTimeMinutes.Name = "lblGameTimeMinutes";
            this.lblGameTimeMinutes.Size = new System.Drawing.Size(128, 16);
            this.lblGameTimeMinutes.TabIndex = 9;
            this.lblGameTimeMinutes.Text = "Game Time Minutes";
            //
            // nudGameTimeMinutes
            //
            this.nudGameTimeMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGameTimeMinutes.Location = new System.Drawing.Point(308, 49);
            this.nudGameTimeMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudGameTimeMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGameTimeMinutes.Name = "nudGameTimeMinutes";
            this.nudGameTimeMinutes.Size = new System.Drawing.Size(50, 22);
            this.nudGameTimeMinutes.TabIndex = 50;
            this.nudGameTimeMinutes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // lblBattleTimeSeconds
            //
            this.lblBattleTimeSeconds.AutoSize = true;
            this.lblBattleTimeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattleTimeSeconds.Location = new System.Drawing.Point(170, 84);
            this.lblBattleTimeSeconds.Name = "lblBattleTimeSeconds";
            this.lblBattleTimeSeconds.Size = new System.Drawing.Size(133, 16);
            this.lblBattleTimeSeconds.TabIndex = 11;
            this.lblBattleTimeSeconds.Text = "Battle Time Seconds";
            //
            // nudBattleTimeSeconds
            //
            this.nudBattleTimeSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudBattleTimeSeconds.Location = new System.Drawing.Point(308, 82);
            this.nudBattleTimeSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudBattleTimeSeconds.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudBattleTimeSeconds.Name = "nudBattleTimeSeconds";
            this.nudBattleTimeSeconds.Size = new System.Drawing.Size(50, 22);
            this.nudBattleTimeSeconds.TabIndex = 60;
            this.nudBattleTimeSeconds.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // cbxDisableSoundEffects
            //
            this.cbxDisableSoundEffects.AutoSize = true;
            this.cbxDisableSoundEffects.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                       System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDisableSoundEffects.Location = new System.Drawing.Point(172, 214);
            this.cbxDisableSoundEffects.Name = "cbxDisableSoundEffects";
            this.cbxDisableSoundEffects.Size = new System.Drawing.Size(159, 20);
            this.cbxDisableSoundEffects.TabIndex = 120;
            this.cbxDisableSoundEffects.Text = "Disable Sound Effects";
            this.toolTip1.SetToolTip(this.cbxDisableSoundEffects, "Click to turn off the sound effects during the game.");
            this.cbxDisableSoundEffects.UseVisualStyleBackColor = true;
            //
            // cbxDisableGameMusic
            //
            this.cbxDisableGameMusic.AutoSize = true;
            this.cbxDisableGameMusic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDisableGameMusic.Location = new System.Drawing.Point(172, 237);
            this.cbxDisableGameMusic.Name = "cbxDisableGameMusic";
            this.cbxDisableGameMusic.Size = new System.Drawing.Size(152, 20);
            this.cbxDisableGameMusic.TabIndex = 130;
            this.cbxDisableGameMusic.Text = "Disable Game Music";
            this.toolTip1.SetToolTip(this.cbxDisableGameMusic, "Click to turn off the background music during the game.");
            this.cbxDisableGameMusic.UseVisualStyleBackColor = true;
            //
            // btnDefaultOptions
            //
            this.btnDefaultOptions.Location = new System.Drawing.Point(172, 425);
            this.btnDefaultOptions.Name = "btnDefaultOptions";
            this.btnDefaultOptions.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultOptions.TabIndex = 180;
            this.btnDefaultOptions.Text = "Default";
            this.toolTip1.SetToolTip(this.btnDefaultOptions, "Reset the options to their default values.");
            this.btnDefaultOptions.UseVisualStyleBackColor = true;
            this.btnDefaultOptions.Click += new System.EventHandler(this.btnDefaultOptions_Click);
            //
            // lblDifficulty
            //
            this.lblDifficulty.AutoSize = true;
            this.lblDifficulty.Location = new System.Drawing.Point(13, 1);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(57, 16);
            this.lblDifficulty.TabIndex = 18;
            this.lblDifficulty.Text = "Difficulty";
            //
            // rdoDifficultyHard
            //
            this.rdoDifficultyHard.AutoSize = true;
            this.rdoDifficultyHard.Checked = true;
            this.rdoDifficultyHard.Location = new System.Drawing.Point(16, 93);
            this.rdoDifficultyHard.Name = "rdoDifficultyHard";
            this.rdoDifficultyHard.Size = new System.Drawing.Size(56, 20);
            this.rdoDifficultyHard.TabIndex = 100;
            this.rdoDifficultyHard.TabStop = true;
            this.rdoDifficultyHard.Text = "Hard";
            this.toolTip1.SetToolTip(this.rdoDifficultyHard, "The amount of Life Points that you start with is the usual amount.");
            this.rdoDifficultyHard.UseVisualStyleBackColor = true;
            //
            // rdoDifficultyMedium
            //
            this.rdoDifficultyMedium.AutoSize = true;
            this.rdoDifficultyMedium.Location = new System.Drawing.Point(16, 57);
            this.rdoDifficultyMedium.Name = "rdoDifficultyMedium";
            this.rdoDifficultyMedium.Size = new System.Drawing.Size(74, 20);
            this.rdoDifficultyMedium.TabIndex = 90;
            this.rdoDifficultyMedium.TabStop = true;
            this.rdoDifficultyMedium.Text = "Medium";
            this.toolTip1.SetToolTip(this.rdoDifficultyMedium, "The amount of Life Points that you start with is doubled.");
            this.rdoDifficultyMedium.UseVisualStyleBackColor = true;
            //
            // rdoDifficultyEasy
            //
            this.rdoDifficultyEasy.AutoSize = true;
            this.rdoDifficultyEasy.Location = new System.Drawing.Point(16, 24);
            this.rdoDifficultyEasy.Name = "rdoDifficultyEasy";
            this.rdoDifficultyEasy.Size = new System.Drawing.Size(57, 20);
            this.rdoDifficultyEasy.TabIndex = 80;
            this.rdoDifficultyEasy.TabStop = true;
            this.rdoDifficultyEasy.Text = "Easy";
            this.toolTip1.SetToolTip(this.rdoDifficultyEasy, "The amount of Life Points that you start with is tripled.");
            this.rdoDifficultyEasy.UseVisualStyleBackColor = true;
            //
            // pnlDifficulty
            //
            this.pnlDifficulty.Controls.Add(this.rdoDifficultyHard);
            this.pnlDifficulty.Controls.Add(this.rdoDifficultyMedium);
            this.pnlDifficulty.Controls.Add(this.rdoDifficultyEasy);
            this.pnlDifficulty.Controls.Add(this.lblDifficulty);
            this.pnlDifficulty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDifficulty.Location = new System.Drawing.Point(12, 187);
            this.pnlDifficulty.Name = "pnlDifficulty";
            this.pnlDifficulty.Size = new System.Drawing.Size(134, 122);
            this.pnlDifficulty.TabIndex = 22;
            //
            // cbxSimpleMode
            //
            this.cbxSimpleMode.AutoSize = true;
            this.cbxSimpleMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSimpleMode.Location = new System.Drawing.Point(172, 188);
            this.cbxSimpleMode.Name = "cbxSimpleMode";
            this.cbxSimpleMode.Size = new System.Drawing.Size(107, 20);
            this.cbxSimpleMode.TabIndex = 110;
            this.cbxSimpleMode.Text = "Simple Mode";
            this.toolTip1.SetToolTip(this.cbxSimpleMode, "If this box is checked, then the following will occur in the game: the number of different Attribute cards is lessene" +
                    "d, breathing / temperature / mountainous / light penalties no longer occur.");
            this.cbxSimpleMode.UseVisualStyleBackColor = true;
            //
            // cboStartingAlien
            //
            this.cboStartingAlien.FormattingEnabled = true;
            this.cboStartingAlien.Items.AddRange(new object[] {
            "RANDOM",
            "ANDONT",
            "CRATIC",
            "FUNGEN",
            "GAUP",
            "KRLB",
            "LONYA",
            "NEDUT",
            "YULMA"});
            this.cboStartingAlien.Location = new System.Drawing.Point(262, 135);
            this.cboStartingAlien.MaxDropDownItems = 10;
            this.cboStartingAlien.Name = "cboStartingAlien";
            this.cboStartingAlien.Size = new System.Drawing.Size(121, 21);
            this.cboStartingAlien.TabIndex = 70;
            this.cboStartingAlien.Text = "RANDOM";
            //
            // lblStartingAlien
            //
            this.lblStartingAlien.AutoSize = true;
            this.lblStartingAlien.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblStartingAlien.Location = new System.Drawing.Point(170, 136);
            this.lblStartingAlien.Name = "lblStartingAlien";
            this.lblStartingAlien.Size = new System.Drawing.Size(86, 16);
            this.lblStartingAlien.TabIndex = 26;
            this.lblStartingAlien.Text = "Starting Alien";
            //
            // btnClearOptionHistory
            //
            this.btnClearOptionHistory.Location = new System.Drawing.Point(153, 386);
            this.btnClearOptionHistory.Name = "btnClearOptionHistory";
            this.btnClearOptionHistory.Size = new System.Drawing.Size(114, 23);
            this.btnClearOptionHistory.TabIndex = 160;
            this.btnClearOptionHistory.Text = "Clear Option History";
            this.toolTip1.SetToolTip(this.btnClearOptionHistory, "Erase the file used to store your options after you exit the game.");
            this.btnClearOptionHistory.UseVisualStyleBackColor = true;
            this.btnClearOptionHistory.Click += new System.EventHandler(this.btnClearOptionHistory_Click);
            //
            // cbxShowOptionDialogForNewGame
            //
            this.cbxShowOptionDialogForNewGame.AutoSize = true;
            this.cbxShowOptionDialogForNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxShowOptionDialogForNewGame.Location = new System.Drawing.Point(172, 263);
            this.cbxShowOptionDialogForNewGame.Name = "cbxShowOptionDialogForNewGame";
            this.cbxShowOptionDialogForNewGame.Size = new System.Drawing.Size(238, 20);
            this.cbxShowOptionDialogForNewGame.TabIndex = 140;
            this.cbxShowOptionDialogForNewGame.Text = "Show Option Dialog For New Game";
            this.toolTip1.SetToolTip(this.cbxShowOptionDialogForNewGame, "Click to have the options be displayed before a new game is started.");
            this.cbxShowOptionDialogForNewGame.UseVisualStyleBackColor = true;
            //
            // cbxUseCustomDeckOfAttributeCards
            //
            this.cbxUseCustomDeckOfAttributeCards.AutoSize = true;
            this.cbxUseCustomDeckOfAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                                                                                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUseCustomDeckOfAttributeCards.Location = new System.Drawing.Point(172, 289);
            this.cbxUseCustomDeckOfAttributeCards.Name = "cbxUseCustomDeckOfAttributeCards";
            this.cbxUseCustomDeckOfAttributeCards.Size = new System.Drawing.Size(241, 20);
            this.cbxUseCustomDeckOfAttributeCards.TabIndex = 150;
            this.cbxUseCustomDeckOfAttributeCards.Text = "Use Custom Deck Of Attribute Cards";
            this.toolTip1.SetToolTip(this.cbxUseCustomDeckOfAttributeCards, "Click to use the custom deck of attribute cards that you have created.");
            this.cbxUseCustomDeckOfAttributeCards.UseVisualStyleBackColor = true;
            //
            // GameOptionsForm
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 458);
            this.ControlBox = false;
            this.Controls.Add(this.cbxUseCustomDeckOfAttributeCards);
            this.Controls.Add(this.cbxShowOptionDialogForNewGame);
            this.Controls.Add(this.btnClearOptionHistory);
            this.Controls.Add(this.lblStartingAlien);
            this.Controls.Add(this.cboStartingAlien);
            this.Controls.Add(this.cbxSimpleMode);
            this.Controls.Add(this.pnlDifficulty);
            this.Controls.Add(this.btnDefaultOptions);
            this.Controls.Add(this.cbxDisableGameMusic);
            this.Controls.Add(this.cbxDisableSoundEffects);
            this.Controls.Add(this.lblBattleTimeSeconds);
            this.Controls.Add(this.nudBattleTimeSeconds);
            this.Controls.Add(this.lblGameTimeMinutes);
            this.Controls.Add(this.nudGameTimeMinutes);
            this.Controls.Add(this.lblTurnTimeSeconds);
            this.Controls.Add(this.nudTurnTimeSeconds);
            this.Controls.Add(this.lblNumberOfPlayers);
            this.Controls.Add(this.rdo4Player);
            this.Controls.Add(this.rdo3Player);
            this.Controls.Add(this.rdo2Player);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Game Options";
            ((System.ComponentModel.ISupportInitialize)(this.nudTurnTimeSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGameTimeMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBattleTimeSeconds)).EndInit();
            this.pnlDifficulty.ResumeLayout(false);
            this.pnlDifficulty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button btnCancel;

        private Button btnOK;

        private RadioButton rdo2Player;

        private RadioButton rdo3Player;

        private RadioButton rdo4Player;

        private Label lblNumberOfPlayers;

        private NumericUpDown nudTurnTimeSeconds;

        private Label lblTurnTimeSeconds;

        private Label lblGameTimeMinutes;

        private NumericUpDown nudGameTimeMinutes;

        private Label lblBattleTimeSeconds;

        private NumericUpDown nudBattleTimeSeconds;

        private CheckBox cbxDisableSoundEffects;

        private CheckBox cbxDisableGameMusic;

        private Button btnDefaultOptions;

        private Label lblDifficulty;

        private RadioButton rdoDifficultyHard;

        private RadioButton rdoDifficultyMedium;

        private RadioButton rdoDifficultyEasy;

        private Panel pnlDifficulty;

        private ToolTip toolTip1;

        private System.ComponentModel.IContainer components;

        private CheckBox cbxSimpleMode;

        private ComboBox cboStartingAlien;

        private Label lblStartingAlien;

        private Button btnClearOptionHistory;

        private CheckBox cbxShowOptionDialogForNewGame;

        private CheckBox cbxUseCustomDeckOfAttributeCards;
    }
}
