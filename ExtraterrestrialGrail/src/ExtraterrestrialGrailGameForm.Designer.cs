using System.Windows.Forms;
namespace ExtraterrestrialGrail
{
partial class ExtraterrestrialGrailGameForm : Form
{
    private const double FLICKER_CHARACTER_NEW_TURN_SECONDS = 3d;

    private System.ComponentModel.IContainer components;
    private TextBox txtGameInput;
    private RichTextBox rtxGameOutput;
    private PictureBox picAttributeHand1;
    private PictureBox picAttributeHand2;
    private PictureBox picAttributeHand3;
    private PictureBox picAttributeHand4;
    private PictureBox picAttributeHand5;
    private PictureBox picAttributeHand6;
    private Button btnAttributeHand1;
    private Button btnAttributeHand2;
    private Button btnAttributeHand3;
    private Button btnAttributeHand4;
    private Button btnAttributeHand5;
    private Button btnAttributeHand6;
    private Label lblGameTimeLeft;
    private Button btnMove;
    private Button btnOpenEnvelope;
    private Button btnEndTurn;
    private Label lblPlayer1LifePoints;
    private Label lblPlayer2LifePoints;
    private Label lblPlayer3LifePoints;
    private Label lblPlayer4LifePoints;
    private Button btnPlayer1Info;
    private Button btnPlayer2Info;
    private Button btnPlayer3Info;
    private Button btnPlayer4Info;
    private Label lblGameTimeLeftMinutes;
    private Label lblGameTimeLeftSeconds;
    private Label lblColon;
    private Button btnPause;
    private Label lblTurnTimeLeft;
    private Label lblTurnTimeLeftSeconds;
    private System.Windows.Forms.Timer game_timer;
    private Label lblPlayer1LifePointsValue;
    private Label lblPlayer2LifePointsValue;
    private Label lblPlayer3LifePointsValue;
    private Label lblPlayer4LifePointsValue;
    private Button btnNaturalAttack;
    private Button btnRunFromBattle;
    private ToolTip toolTip1;
    private Panel pnlUserCharacter;
    private PictureBox ptxCharacter1;
    private PictureBox ptxCharacter2;
    private PictureBox ptxCharacter3;
    private PictureBox ptxCharacter4;
    private Panel pnlPlayer1TokenImage;
    private Panel pnlPlayer2TokenImage;
    private Panel pnlPlayer3TokenImage;
    private Panel pnlPlayer4TokenImage;
    private Button btnSelectMove1;
    private Button btnSelectMove2;
    private Button btnSelectMove3;
    private Button btnSelectMove4;
    private Button btnSelectMove5;
    private Button btnSelectMove6;
    private Button btnSelectMove7;
    private Button btnSelectMove8;
    private Button btnSelectMove9;
    private Button btnSelectMove10;
    private Button btnSelectMove11;
    private Button btnSelectMove12;
    private Button btnSelectMove13;
    private Button btnSelectMove14;
    private Button btnSelectMove15;
    private Button btnSelectMove16;
    private Button btnSelectMove17;
    private Button btnSelectMove18;
    private Button btnSelectMove19;
    private Button btnSelectMove20;
    private Button btnSelectMove21;
    private Button btnSelectMove22;
    private Button btnSelectMove23;
    private Button btnSelectMove24;
    private Button btnSelectMove25;
    private Button btnSelectMove26;
    private Button btnSelectMove27;
    private Button btnSelectMove28;
    private Button btnSelectMove29;
    private Button btnSelectMove30;
    private Button btnSelectMove31;
    private Button btnSelectMove32;
    private Button btnSelectMove33;
    private Button btnSelectMove34;
    private Button btnSelectMove35;
    private Button btnSelectMove36;
    private Button btnSelectMove37;
    private Button btnSelectMove38;
    private Button btnSelectMove39;
    private Button btnSelectMove40;
    private Button btnSelectMove41;
    private Button btnSelectMove42;
    private Button btnSelectMove43;
    private Button btnSelectMove44;
    private Button btnSelectMove45;
    private Button btnSelectMove46;
    private Button btnSelectMove47;
    private Button btnSelectMove48;
    private Button btnSelectMove49;
    private Button btnSelectMove50;
    private Button btnSelectMove51;
    private Button btnSelectMove52;
    private Button btnSelectMove53;
    private Button btnSelectMove54;
    private Button btnSelectMove55;
    private Button btnSelectMove56;
    private Button btnSelectMove57;
    private Button btnSelectMove58;
    private Button btnSelectMove59;
    private Button btnSelectMove60;
    private Button btnSelectMove61;
    private Button btnSelectMove62;
    private Button btnSelectMove63;
    private Button btnSelectMove64;
    private Button btnBattlePlayer1;
    private Button btnBattlePlayer2;
    private Button btnBattlePlayer3;
    private Button btnBattlePlayer4;
    private Button btnNewGame;
    private Panel pnlCurrentTurn;
    private Panel pnlToolTipFrxtln;
    private Panel pnlToolTipZazabee;
    private Panel pnlToolTipPhlaeioub;
    private Panel pnlToolTipTavoosh;
    private Panel pnlToolTipObridlengile;
    private Panel pnlToolTipVrilb;
    private Panel pnlGame;
    private Panel pnlToolTipTeon;
    private Panel pnlToolTipBlieno;
    private Panel pnlPinkNebula1;
    private Panel pnlPinkNebula8;
    private Panel pnlPinkNebula7;
    private Panel pnlPinkNebula6;
    private Panel pnlPinkNebula5;
    private Panel pnlPinkNebula4;
    private Panel pnlPinkNebula2;
    private Panel pnlPinkNebula3;
    private Panel pnlHyperspaceTunnel1;
    private Panel pnlHyperspaceTunnel3;
    private Panel pnlHyperspaceTunnel2;
    private Button btnHelpAttributeCard0;
    private Button btnHelpAttributeCard1;
    private Button btnHelpAttributeCard2;
    private Button btnHelpAttributeCard3;
    private Button btnHelpAttributeCard4;
    private Button btnHelpAttributeCard5;
    private Panel pnlInBattle1;
    private Panel pnlInBattle4;
    private Panel pnlInBattle3;
    private Panel pnlInBattle2;
    private Panel pnlInBattle8;
    private Panel pnlInBattle7;
    private Panel pnlInBattle6;
    private Panel pnlInBattle5;
    private ToolTip toolTip2;

    private OpenEnvelopeForm open_envelope_form;
    private VictorUserForm victor_user_form;
    private InstructionForm instruction_form;
    private Options game_options;
    private Board game_board;
    private ComputerAI[] game_computer_ai;
    private AttributeCardDescription attribute_card_description;
    private HighScore high_score;
    private EgXmlInterface eg_xml_interface_high_score;
    private int previous_number_of_games_won_in_a_row;
    private System.Random Randomizer;
    private Player current_turn_player;
    private Player current_battle_turn_player;
    private Player player_who_used_fifth_dimensional_portal_device;
    private System.Collections.Generic.Queue<Player> battle_turn_queue;
    private Sound game_sound;
    private int battle_turn_time_sec;
    private int pre_battle_turn_time_sec;
    private int turn_time_sec;
    private int game_time_min;
    /// <summary>
    /// Seconds until TriggerFifthDimensionalComeback. The comeback fires when this reaches 1,
    /// so it must start at 2 or more.
    /// </summary>
    private int fifth_dimensional_time_left;
    /// <summary>
    /// Counted down once per second outside battle, with no lower bound here. The computer turn
    /// acts when it reaches 0.
    /// </summary>
    private int computer_turn_time_delay_sec;
    private int computer_turn_delay_after_action_sec;
    /// <summary>
    /// Counted down once per second during battle, with no lower bound here. The computer
    /// battle turn acts when it reaches 0.
    /// </summary>
    private int computer_battle_turn_time_delay_sec;
    private int computer_battle_turn_delay_after_action_sec;
    /// <summary>
    /// Seconds left of player one's new-turn flicker, reduced by 0.5 per tick. Keep it a
    /// multiple of 0.5 so it lands exactly on 0.
    /// </summary>
    private double flicker_character_new_turn_seconds_length;
    private bool already_moved_this_turn;
    private bool in_battle;
    private bool used_decrypting_headset;
    private bool used_fifth_dimensional_portal_device;
    private bool used_laser_rifle;
    private bool trigger_fifth_dimensional_comeback;
    private bool force_fifth_dimensional_comeback_to_home;
    private bool stunned_defender;
    private bool defender_was_recently_stunned;
    private bool alternate_colors_button_select_move;
    private bool alternate_colors_button_select_move_switch_color;
    private bool flicker_character_token_new_turn;
    private bool flicker_yellow_battle_bars_current_turn;
    private bool flicker_yellow_bar_current_turn;
    /// <summary>
    /// Flips on every tick. The per-second part of game_timer_Tick runs only on ticks that set
    /// it true.
    /// </summary>
    private bool game_timer_half_second_interval_switch;
    private bool player_one_has_already_battled_this_turn;
    private bool player_two_has_already_battled_this_turn;
    private bool player_three_has_already_battled_this_turn;
    private bool player_four_has_already_battled_this_turn;
    private int ptxCharacterIndex1;
    private int ptxCharacterIndex2;
    private int ptxCharacterIndex3;
    private int ptxCharacterIndex4;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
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
        this.txtGameInput = new System.Windows.Forms.TextBox();
        this.rtxGameOutput = new System.Windows.Forms.RichTextBox();
        this.picAttributeHand1 = new System.Windows.Forms.PictureBox();
        this.picAttributeHand2 = new System.Windows.Forms.PictureBox();
        this.picAttributeHand3 = new System.Windows.Forms.PictureBox();
        this.picAttributeHand4 = new System.Windows.Forms.PictureBox();
        this.picAttributeHand5 = new System.Windows.Forms.PictureBox();
        this.picAttributeHand6 = new System.Windows.Forms.PictureBox();
        this.btnAttributeHand1 = new System.Windows.Forms.Button();
        this.btnAttributeHand2 = new System.Windows.Forms.Button();
        this.btnAttributeHand3 = new System.Windows.Forms.Button();
        this.btnAttributeHand4 = new System.Windows.Forms.Button();
        this.btnAttributeHand5 = new System.Windows.Forms.Button();
        this.btnAttributeHand6 = new System.Windows.Forms.Button();
        this.lblGameTimeLeft = new System.Windows.Forms.Label();
        this.btnMove = new System.Windows.Forms.Button();
        this.btnOpenEnvelope = new System.Windows.Forms.Button();
        this.btnEndTurn = new System.Windows.Forms.Button();
        this.lblPlayer1LifePoints = new System.Windows.Forms.Label();
        this.lblPlayer2LifePoints = new System.Windows.Forms.Label();
        this.lblPlayer3LifePoints = new System.Windows.Forms.Label();
        this.lblPlayer4LifePoints = new System.Windows.Forms.Label();
        this.btnPlayer1Info = new System.Windows.Forms.Button();
        this.btnPlayer2Info = new System.Windows.Forms.Button();
        this.btnPlayer3Info = new System.Windows.Forms.Button();
        this.btnPlayer4Info = new System.Windows.Forms.Button();
        this.lblGameTimeLeftMinutes = new System.Windows.Forms.Label();
        this.lblGameTimeLeftSeconds = new System.Windows.Forms.Label();
        this.lblColon = new System.Windows.Forms.Label();
        this.btnPause = new System.Windows.Forms.Button();
        this.lblTurnTimeLeft = new System.Windows.Forms.Label();
        this.lblTurnTimeLeftSeconds = new System.Windows.Forms.Label();
        this.game_timer = new System.Windows.Forms.Timer(this.components);
        this.lblPlayer1LifePointsValue = new System.Windows.Forms.Label();
        this.lblPlayer2LifePointsValue = new System.Windows.Forms.Label();
        this.lblPlayer3LifePointsValue = new System.Windows.Forms.Label();
        this.lblPlayer4LifePointsValue = new System.Windows.Forms.Label();
        this.btnNaturalAttack = new System.Windows.Forms.Button();
        this.btnRunFromBattle = new System.Windows.Forms.Button();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.pnlUserCharacter = new System.Windows.Forms.Panel();
        this.ptxCharacter1 = new System.Windows.Forms.PictureBox();
        this.ptxCharacter2 = new System.Windows.Forms.PictureBox();
        this.ptxCharacter3 = new System.Windows.Forms.PictureBox();
        this.ptxCharacter4 = new System.Windows.Forms.PictureBox();
        this.pnlPlayer1TokenImage = new System.Windows.Forms.Panel();
        this.pnlPlayer2TokenImage = new System.Windows.Forms.Panel();
        this.pnlPlayer3TokenImage = new System.Windows.Forms.Panel();
        this.pnlPlayer4TokenImage = new System.Windows.Forms.Panel();
        this.btnSelectMove1 = new System.Windows.Forms.Button();
        this.btnSelectMove2 = new System.Windows.Forms.Button();
        this.btnSelectMove3 = new System.Windows.Forms.Button();
        this.btnSelectMove4 = new System.Windows.Forms.Button();
        this.btnSelectMove5 = new System.Windows.Forms.Button();
        this.btnSelectMove6 = new System.Windows.Forms.Button();
        this.btnSelectMove7 = new System.Windows.Forms.Button();
        this.btnSelectMove8 = new System.Windows.Forms.Button();
        this.btnSelectMove9 = new System.Windows.Forms.Button();
        this.btnSelectMove10 = new System.Windows.Forms.Button();
        this.btnSelectMove11 = new System.Windows.Forms.Button();
        this.btnSelectMove12 = new System.Windows.Forms.Button();
        this.btnSelectMove13 = new System.Windows.Forms.Button();
        this.btnSelectMove14 = new System.Windows.Forms.Button();
        this.btnSelectMove15 = new System.Windows.Forms.Button();
        this.btnSelectMove16 = new System.Windows.Forms.Button();
        this.btnSelectMove17 = new System.Windows.Forms.Button();
        this.btnSelectMove18 = new System.Windows.Forms.Button();
        this.btnSelectMove19 = new System.Windows.Forms.Button();
        this.btnSelectMove20 = new System.Windows.Forms.Button();
        this.btnSelectMove21 = new System.Windows.Forms.Button();
        this.btnSelectMove22 = new System.Windows.Forms.Button();
        this.btnSelectMove23 = new System.Windows.Forms.Button();
        this.btnSelectMove24 = new System.Windows.Forms.Button();
        this.btnSelectMove25 = new System.Windows.Forms.Button();
        this.btnSelectMove26 = new System.Windows.Forms.Button();
        this.btnSelectMove27 = new System.Windows.Forms.Button();
        this.btnSelectMove28 = new System.Windows.Forms.Button();
        this.btnSelectMove29 = new System.Windows.Forms.Button();
        this.btnSelectMove30 = new System.Windows.Forms.Button();
        this.btnSelectMove31 = new System.Windows.Forms.Button();
        this.btnSelectMove32 = new System.Windows.Forms.Button();
        this.btnSelectMove33 = new System.Windows.Forms.Button();
        this.btnSelectMove34 = new System.Windows.Forms.Button();
        this.btnSelectMove35 = new System.Windows.Forms.Button();
        this.btnSelectMove36 = new System.Windows.Forms.Button();
        this.btnSelectMove37 = new System.Windows.Forms.Button();
        this.btnSelectMove38 = new System.Windows.Forms.Button();
        this.btnSelectMove39 = new System.Windows.Forms.Button();
        this.btnSelectMove40 = new System.Windows.Forms.Button();
        this.btnSelectMove41 = new System.Windows.Forms.Button();
        this.btnSelectMove42 = new System.Windows.Forms.Button();
        this.btnSelectMove43 = new System.Windows.Forms.Button();
        this.btnSelectMove44 = new System.Windows.Forms.Button();
        this.btnSelectMove45 = new System.Windows.Forms.Button();
        this.btnSelectMove46 = new System.Windows.Forms.Button();
        this.btnSelectMove47 = new System.Windows.Forms.Button();
        this.btnSelectMove48 = new System.Windows.Forms.Button();
        this.btnSelectMove49 = new System.Windows.Forms.Button();
        this.btnSelectMove50 = new System.Windows.Forms.Button();
        this.btnSelectMove51 = new System.Windows.Forms.Button();
        this.btnSelectMove52 = new System.Windows.Forms.Button();
        this.btnSelectMove53 = new System.Windows.Forms.Button();
        this.btnSelectMove54 = new System.Windows.Forms.Button();
        this.btnSelectMove55 = new System.Windows.Forms.Button();
        this.btnSelectMove56 = new System.Windows.Forms.Button();
        this.btnSelectMove57 = new System.Windows.Forms.Button();
        this.btnSelectMove58 = new System.Windows.Forms.Button();
        this.btnSelectMove59 = new System.Windows.Forms.Button();
        this.btnSelectMove60 = new System.Windows.Forms.Button();
        this.btnSelectMove61 = new System.Windows.Forms.Button();
        this.btnSelectMove62 = new System.Windows.Forms.Button();
        this.btnSelectMove63 = new System.Windows.Forms.Button();
        this.btnSelectMove64 = new System.Windows.Forms.Button();
        this.btnBattlePlayer1 = new System.Windows.Forms.Button();
        this.btnBattlePlayer2 = new System.Windows.Forms.Button();
        this.btnBattlePlayer3 = new System.Windows.Forms.Button();
        this.btnBattlePlayer4 = new System.Windows.Forms.Button();
        this.btnNewGame = new System.Windows.Forms.Button();
        this.pnlCurrentTurn = new System.Windows.Forms.Panel();
        this.pnlToolTipFrxtln = new System.Windows.Forms.Panel();
        this.pnlToolTipZazabee = new System.Windows.Forms.Panel();
        this.pnlToolTipPhlaeioub = new System.Windows.Forms.Panel();
        this.pnlToolTipTavoosh = new System.Windows.Forms.Panel();
        this.pnlToolTipObridlengile = new System.Windows.Forms.Panel();
        this.pnlToolTipVrilb = new System.Windows.Forms.Panel();
        this.pnlGame = new System.Windows.Forms.Panel();
        this.pnlToolTipTeon = new System.Windows.Forms.Panel();
        this.pnlToolTipBlieno = new System.Windows.Forms.Panel();
        this.pnlPinkNebula1 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula8 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula7 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula6 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula5 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula4 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula2 = new System.Windows.Forms.Panel();
        this.pnlPinkNebula3 = new System.Windows.Forms.Panel();
        this.pnlHyperspaceTunnel1 = new System.Windows.Forms.Panel();
        this.pnlHyperspaceTunnel3 = new System.Windows.Forms.Panel();
        this.pnlHyperspaceTunnel2 = new System.Windows.Forms.Panel();
        this.btnHelpAttributeCard0 = new System.Windows.Forms.Button();
        this.btnHelpAttributeCard1 = new System.Windows.Forms.Button();
        this.btnHelpAttributeCard2 = new System.Windows.Forms.Button();
        this.btnHelpAttributeCard3 = new System.Windows.Forms.Button();
        this.btnHelpAttributeCard4 = new System.Windows.Forms.Button();
        this.btnHelpAttributeCard5 = new System.Windows.Forms.Button();
        this.pnlInBattle1 = new System.Windows.Forms.Panel();
        this.pnlInBattle4 = new System.Windows.Forms.Panel();
        this.pnlInBattle3 = new System.Windows.Forms.Panel();
        this.pnlInBattle2 = new System.Windows.Forms.Panel();
        this.pnlInBattle8 = new System.Windows.Forms.Panel();
        this.pnlInBattle7 = new System.Windows.Forms.Panel();
        this.pnlInBattle6 = new System.Windows.Forms.Panel();
        this.pnlInBattle5 = new System.Windows.Forms.Panel();
        this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter4)).BeginInit();
        this.pnlGame.SuspendLayout();
        this.SuspendLayout();
        // 
        // txtGameInput
        // 
        this.txtGameInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtGameInput.Location = new System.Drawing.Point(8, 712);
        this.txtGameInput.Name = "txtGameInput";
        this.txtGameInput.Size = new System.Drawing.Size(627, 21);
        this.txtGameInput.TabIndex = 20;
        this.txtGameInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGameInput_KeyDown);
        // 
        // rtxGameOutput
        // 
        this.rtxGameOutput.BackColor = System.Drawing.Color.White;
        this.rtxGameOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rtxGameOutput.Location = new System.Drawing.Point(8, 616);
        this.rtxGameOutput.Name = "rtxGameOutput";
        this.rtxGameOutput.ReadOnly = true;
        this.rtxGameOutput.Size = new System.Drawing.Size(627, 92);
        this.rtxGameOutput.TabIndex = 19;
        this.rtxGameOutput.Text = "";
        // 
        // picAttributeHand1
        // 
        this.picAttributeHand1.Location = new System.Drawing.Point(8, 472);
        this.picAttributeHand1.Name = "picAttributeHand1";
        this.picAttributeHand1.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand1.TabIndex = 1;
        this.picAttributeHand1.TabStop = false;
        // 
        // picAttributeHand2
        // 
        this.picAttributeHand2.Location = new System.Drawing.Point(113, 472);
        this.picAttributeHand2.Name = "picAttributeHand2";
        this.picAttributeHand2.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand2.TabIndex = 4;
        this.picAttributeHand2.TabStop = false;
        // 
        // picAttributeHand3
        // 
        this.picAttributeHand3.Location = new System.Drawing.Point(218, 472);
        this.picAttributeHand3.Name = "picAttributeHand3";
        this.picAttributeHand3.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand3.TabIndex = 7;
        this.picAttributeHand3.TabStop = false;
        // 
        // picAttributeHand4
        // 
        this.picAttributeHand4.Location = new System.Drawing.Point(323, 472);
        this.picAttributeHand4.Name = "picAttributeHand4";
        this.picAttributeHand4.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand4.TabIndex = 10;
        this.picAttributeHand4.TabStop = false;
        // 
        // picAttributeHand5
        // 
        this.picAttributeHand5.Location = new System.Drawing.Point(428, 472);
        this.picAttributeHand5.Name = "picAttributeHand5";
        this.picAttributeHand5.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand5.TabIndex = 13;
        this.picAttributeHand5.TabStop = false;
        // 
        // picAttributeHand6
        // 
        this.picAttributeHand6.Location = new System.Drawing.Point(533, 472);
        this.picAttributeHand6.Name = "picAttributeHand6";
        this.picAttributeHand6.Size = new System.Drawing.Size(100, 111);
        this.picAttributeHand6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picAttributeHand6.TabIndex = 16;
        this.picAttributeHand6.TabStop = false;
        // 
        // btnAttributeHand1
        // 
        this.btnAttributeHand1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand1.Location = new System.Drawing.Point(8, 587);
        this.btnAttributeHand1.Name = "btnAttributeHand1";
        this.btnAttributeHand1.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand1.TabIndex = 2;
        this.btnAttributeHand1.Text = "USE";
        this.btnAttributeHand1.UseVisualStyleBackColor = true;
        this.btnAttributeHand1.Click += new System.EventHandler(this.btnAttributeHand1_Click);
        // 
        // btnAttributeHand2
        // 
        this.btnAttributeHand2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand2.Location = new System.Drawing.Point(113, 587);
        this.btnAttributeHand2.Name = "btnAttributeHand2";
        this.btnAttributeHand2.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand2.TabIndex = 5;
        this.btnAttributeHand2.Text = "USE";
        this.btnAttributeHand2.UseVisualStyleBackColor = true;
        this.btnAttributeHand2.Click += new System.EventHandler(this.btnAttributeHand2_Click);
        // 
        // btnAttributeHand3
        // 
        this.btnAttributeHand3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand3.Location = new System.Drawing.Point(218, 587);
        this.btnAttributeHand3.Name = "btnAttributeHand3";
        this.btnAttributeHand3.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand3.TabIndex = 8;
        this.btnAttributeHand3.Text = "USE";
        this.btnAttributeHand3.UseVisualStyleBackColor = true;
        this.btnAttributeHand3.Click += new System.EventHandler(this.btnAttributeHand3_Click);
        // 
        // btnAttributeHand4
        // 
        this.btnAttributeHand4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand4.Location = new System.Drawing.Point(323, 587);
        this.btnAttributeHand4.Name = "btnAttributeHand4";
        this.btnAttributeHand4.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand4.TabIndex = 11;
        this.btnAttributeHand4.Text = "USE";
        this.btnAttributeHand4.UseVisualStyleBackColor = true;
        this.btnAttributeHand4.Click += new System.EventHandler(this.btnAttributeHand4_Click);
        // 
        // btnAttributeHand5
        // 
        this.btnAttributeHand5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand5.Location = new System.Drawing.Point(428, 587);
        this.btnAttributeHand5.Name = "btnAttributeHand5";
        this.btnAttributeHand5.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand5.TabIndex = 14;
        this.btnAttributeHand5.Text = "USE";
        this.btnAttributeHand5.UseVisualStyleBackColor = true;
        this.btnAttributeHand5.Click += new System.EventHandler(this.btnAttributeHand5_Click);
        // 
        // btnAttributeHand6
        // 
        this.btnAttributeHand6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAttributeHand6.Location = new System.Drawing.Point(533, 587);
        this.btnAttributeHand6.Name = "btnAttributeHand6";
        this.btnAttributeHand6.Size = new System.Drawing.Size(72, 24);
        this.btnAttributeHand6.TabIndex = 17;
        this.btnAttributeHand6.Text = "USE";
        this.btnAttributeHand6.UseVisualStyleBackColor = true;
        this.btnAttributeHand6.Click += new System.EventHandler(this.btnAttributeHand6_Click);
        // 
        // lblGameTimeLeft
        // 
        this.lblGameTimeLeft.AutoSize = true;
        this.lblGameTimeLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGameTimeLeft.Location = new System.Drawing.Point(650, 590);
        this.lblGameTimeLeft.Name = "lblGameTimeLeft";
        this.lblGameTimeLeft.Size = new System.Drawing.Size(118, 16);
        this.lblGameTimeLeft.TabIndex = 37;
        this.lblGameTimeLeft.Text = "Game Time Left:";
        // 
        // btnMove
        // 
        this.btnMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMove.Location = new System.Drawing.Point(650, 636);
        this.btnMove.Name = "btnMove";
        this.btnMove.Size = new System.Drawing.Size(60, 30);
        this.btnMove.TabIndex = 43;
        this.btnMove.Text = "MOVE";
        this.btnMove.UseVisualStyleBackColor = true;
        this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
        // 
        // btnOpenEnvelope
        // 
        this.btnOpenEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpenEnvelope.Location = new System.Drawing.Point(714, 636);
        this.btnOpenEnvelope.Name = "btnOpenEnvelope";
        this.btnOpenEnvelope.Size = new System.Drawing.Size(120, 30);
        this.btnOpenEnvelope.TabIndex = 44;
        this.btnOpenEnvelope.Text = "SEARCH PLANET";
        this.btnOpenEnvelope.UseVisualStyleBackColor = true;
        this.btnOpenEnvelope.Click += new System.EventHandler(this.btnOpenEnvelope_Click);
        // 
        // btnEndTurn
        // 
        this.btnEndTurn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnEndTurn.Location = new System.Drawing.Point(838, 636);
        this.btnEndTurn.Name = "btnEndTurn";
        this.btnEndTurn.Size = new System.Drawing.Size(80, 30);
        this.btnEndTurn.TabIndex = 45;
        this.btnEndTurn.Text = "END TURN";
        this.btnEndTurn.UseVisualStyleBackColor = true;
        this.btnEndTurn.Click += new System.EventHandler(this.btnEndTurn_Click);
        // 
        // lblPlayer1LifePoints
        // 
        this.lblPlayer1LifePoints.AutoSize = true;
        this.lblPlayer1LifePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer1LifePoints.Location = new System.Drawing.Point(788, 476);
        this.lblPlayer1LifePoints.Name = "lblPlayer1LifePoints";
        this.lblPlayer1LifePoints.Size = new System.Drawing.Size(87, 16);
        this.lblPlayer1LifePoints.TabIndex = 22;
        this.lblPlayer1LifePoints.Text = "Life Points:";
        // 
        // lblPlayer2LifePoints
        // 
        this.lblPlayer2LifePoints.AutoSize = true;
        this.lblPlayer2LifePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer2LifePoints.Location = new System.Drawing.Point(788, 504);
        this.lblPlayer2LifePoints.Name = "lblPlayer2LifePoints";
        this.lblPlayer2LifePoints.Size = new System.Drawing.Size(87, 16);
        this.lblPlayer2LifePoints.TabIndex = 26;
        this.lblPlayer2LifePoints.Text = "Life Points:";
        // 
        // lblPlayer3LifePoints
        // 
        this.lblPlayer3LifePoints.AutoSize = true;
        this.lblPlayer3LifePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer3LifePoints.Location = new System.Drawing.Point(788, 532);
        this.lblPlayer3LifePoints.Name = "lblPlayer3LifePoints";
        this.lblPlayer3LifePoints.Size = new System.Drawing.Size(87, 16);
        this.lblPlayer3LifePoints.TabIndex = 30;
        this.lblPlayer3LifePoints.Text = "Life Points:";
        // 
        // lblPlayer4LifePoints
        // 
        this.lblPlayer4LifePoints.AutoSize = true;
        this.lblPlayer4LifePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer4LifePoints.Location = new System.Drawing.Point(788, 560);
        this.lblPlayer4LifePoints.Name = "lblPlayer4LifePoints";
        this.lblPlayer4LifePoints.Size = new System.Drawing.Size(87, 16);
        this.lblPlayer4LifePoints.TabIndex = 34;
        this.lblPlayer4LifePoints.Text = "Life Points:";
        // 
        // btnPlayer1Info
        // 
        this.btnPlayer1Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPlayer1Info.Location = new System.Drawing.Point(650, 472);
        this.btnPlayer1Info.Name = "btnPlayer1Info";
        this.btnPlayer1Info.Size = new System.Drawing.Size(134, 24);
        this.btnPlayer1Info.TabIndex = 21;
        this.btnPlayer1Info.Text = "INFO";
        this.btnPlayer1Info.UseVisualStyleBackColor = true;
        this.btnPlayer1Info.Click += new System.EventHandler(this.btnPlayer1Info_Click);
        // 
        // btnPlayer2Info
        // 
        this.btnPlayer2Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPlayer2Info.Location = new System.Drawing.Point(650, 500);
        this.btnPlayer2Info.Name = "btnPlayer2Info";
        this.btnPlayer2Info.Size = new System.Drawing.Size(134, 24);
        this.btnPlayer2Info.TabIndex = 25;
        this.btnPlayer2Info.Text = "INFO";
        this.btnPlayer2Info.UseVisualStyleBackColor = true;
        this.btnPlayer2Info.Click += new System.EventHandler(this.btnPlayer2Info_Click);
        // 
        // btnPlayer3Info
        // 
        this.btnPlayer3Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPlayer3Info.Location = new System.Drawing.Point(650, 528);
        this.btnPlayer3Info.Name = "btnPlayer3Info";
        this.btnPlayer3Info.Size = new System.Drawing.Size(134, 24);
        this.btnPlayer3Info.TabIndex = 29;
        this.btnPlayer3Info.Text = "INFO";
        this.btnPlayer3Info.UseVisualStyleBackColor = true;
        this.btnPlayer3Info.Click += new System.EventHandler(this.btnPlayer3Info_Click);
        // 
        // btnPlayer4Info
        // 
        this.btnPlayer4Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPlayer4Info.Location = new System.Drawing.Point(650, 556);
        this.btnPlayer4Info.Name = "btnPlayer4Info";
        this.btnPlayer4Info.Size = new System.Drawing.Size(134, 24);
        this.btnPlayer4Info.TabIndex = 33;
        this.btnPlayer4Info.Text = "INFO";
        this.btnPlayer4Info.UseVisualStyleBackColor = true;
        this.btnPlayer4Info.Click += new System.EventHandler(this.btnPlayer4Info_Click);
        // 
        // lblGameTimeLeftMinutes
        // 
        this.lblGameTimeLeftMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGameTimeLeftMinutes.Location = new System.Drawing.Point(800, 588);
        this.lblGameTimeLeftMinutes.Name = "lblGameTimeLeftMinutes";
        this.lblGameTimeLeftMinutes.Size = new System.Drawing.Size(26, 20);
        this.lblGameTimeLeftMinutes.TabIndex = 38;
        this.lblGameTimeLeftMinutes.Text = "0";
        this.lblGameTimeLeftMinutes.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lblGameTimeLeftSeconds
        // 
        this.lblGameTimeLeftSeconds.AutoSize = true;
        this.lblGameTimeLeftSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGameTimeLeftSeconds.Location = new System.Drawing.Point(833, 590);
        this.lblGameTimeLeftSeconds.Name = "lblGameTimeLeftSeconds";
        this.lblGameTimeLeftSeconds.Size = new System.Drawing.Size(16, 16);
        this.lblGameTimeLeftSeconds.TabIndex = 40;
        this.lblGameTimeLeftSeconds.Text = "0";
        // 
        // lblColon
        // 
        this.lblColon.AutoSize = true;
        this.lblColon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblColon.Location = new System.Drawing.Point(826, 590);
        this.lblColon.Name = "lblColon";
        this.lblColon.Size = new System.Drawing.Size(12, 16);
        this.lblColon.TabIndex = 39;
        this.lblColon.Text = ":";
        // 
        // btnPause
        // 
        this.btnPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPause.Location = new System.Drawing.Point(922, 636);
        this.btnPause.Name = "btnPause";
        this.btnPause.Size = new System.Drawing.Size(80, 30);
        this.btnPause.TabIndex = 46;
        this.btnPause.Text = "PAUSE";
        this.toolTip2.SetToolTip(this.btnPause, "Click to pause the game.");
        this.btnPause.UseVisualStyleBackColor = true;
        this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
        // 
        // lblTurnTimeLeft
        // 
        this.lblTurnTimeLeft.AutoSize = true;
        this.lblTurnTimeLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTurnTimeLeft.Location = new System.Drawing.Point(650, 612);
        this.lblTurnTimeLeft.Name = "lblTurnTimeLeft";
        this.lblTurnTimeLeft.Size = new System.Drawing.Size(116, 16);
        this.lblTurnTimeLeft.TabIndex = 41;
        this.lblTurnTimeLeft.Text = "Turn Time Left:";
        // 
        // lblTurnTimeLeftSeconds
        // 
        this.lblTurnTimeLeftSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTurnTimeLeftSeconds.Location = new System.Drawing.Point(800, 610);
        this.lblTurnTimeLeftSeconds.Name = "lblTurnTimeLeftSeconds";
        this.lblTurnTimeLeftSeconds.Size = new System.Drawing.Size(40, 20);
        this.lblTurnTimeLeftSeconds.TabIndex = 42;
        this.lblTurnTimeLeftSeconds.Text = "0";
        this.lblTurnTimeLeftSeconds.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // game_timer
        // 
        this.game_timer.Interval = 500;
        this.game_timer.Tick += new System.EventHandler(this.game_timer_Tick);
        // 
        // lblPlayer1LifePointsValue
        // 
        this.lblPlayer1LifePointsValue.AutoSize = true;
        this.lblPlayer1LifePointsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer1LifePointsValue.Location = new System.Drawing.Point(876, 476);
        this.lblPlayer1LifePointsValue.Name = "lblPlayer1LifePointsValue";
        this.lblPlayer1LifePointsValue.Size = new System.Drawing.Size(16, 16);
        this.lblPlayer1LifePointsValue.TabIndex = 23;
        this.lblPlayer1LifePointsValue.Text = "0";
        // 
        // lblPlayer2LifePointsValue
        // 
        this.lblPlayer2LifePointsValue.AutoSize = true;
        this.lblPlayer2LifePointsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer2LifePointsValue.Location = new System.Drawing.Point(876, 504);
        this.lblPlayer2LifePointsValue.Name = "lblPlayer2LifePointsValue";
        this.lblPlayer2LifePointsValue.Size = new System.Drawing.Size(16, 16);
        this.lblPlayer2LifePointsValue.TabIndex = 27;
        this.lblPlayer2LifePointsValue.Text = "0";
        // 
        // lblPlayer3LifePointsValue
        // 
        this.lblPlayer3LifePointsValue.AutoSize = true;
        this.lblPlayer3LifePointsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer3LifePointsValue.Location = new System.Drawing.Point(876, 532);
        this.lblPlayer3LifePointsValue.Name = "lblPlayer3LifePointsValue";
        this.lblPlayer3LifePointsValue.Size = new System.Drawing.Size(16, 16);
        this.lblPlayer3LifePointsValue.TabIndex = 31;
        this.lblPlayer3LifePointsValue.Text = "0";
        // 
        // lblPlayer4LifePointsValue
        // 
        this.lblPlayer4LifePointsValue.AutoSize = true;
        this.lblPlayer4LifePointsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPlayer4LifePointsValue.Location = new System.Drawing.Point(876, 560);
        this.lblPlayer4LifePointsValue.Name = "lblPlayer4LifePointsValue";
        this.lblPlayer4LifePointsValue.Size = new System.Drawing.Size(16, 16);
        this.lblPlayer4LifePointsValue.TabIndex = 35;
        this.lblPlayer4LifePointsValue.Text = "0";
        // 
        // btnNaturalAttack
        // 
        this.btnNaturalAttack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnNaturalAttack.Location = new System.Drawing.Point(650, 670);
        this.btnNaturalAttack.Name = "btnNaturalAttack";
        this.btnNaturalAttack.Size = new System.Drawing.Size(130, 30);
        this.btnNaturalAttack.TabIndex = 47;
        this.btnNaturalAttack.Text = "NATURAL ATTACK";
        this.btnNaturalAttack.UseVisualStyleBackColor = true;
        this.btnNaturalAttack.Visible = false;
        this.btnNaturalAttack.Click += new System.EventHandler(this.btnNaturalAttack_Click);
        // 
        // btnRunFromBattle
        // 
        this.btnRunFromBattle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnRunFromBattle.Location = new System.Drawing.Point(784, 670);
        this.btnRunFromBattle.Name = "btnRunFromBattle";
        this.btnRunFromBattle.Size = new System.Drawing.Size(80, 30);
        this.btnRunFromBattle.TabIndex = 48;
        this.btnRunFromBattle.Text = "RUN";
        this.btnRunFromBattle.UseVisualStyleBackColor = true;
        this.btnRunFromBattle.Visible = false;
        this.btnRunFromBattle.Click += new System.EventHandler(this.btnRunFromBattle_Click);
        // 
        // toolTip1
        // 
        this.toolTip1.AutoPopDelay = 20000;
        // 
        // pnlUserCharacter
        // 
        this.pnlUserCharacter.BackColor = System.Drawing.Color.Red;
        this.pnlUserCharacter.Location = new System.Drawing.Point(230, 304);
        this.pnlUserCharacter.Name = "pnlUserCharacter";
        this.pnlUserCharacter.Size = new System.Drawing.Size(110, 8);
        this.pnlUserCharacter.TabIndex = 127;
        // 
        // ptxCharacter1
        // 
        this.ptxCharacter1.BackColor = System.Drawing.Color.Transparent;
        this.ptxCharacter1.Location = new System.Drawing.Point(229, 196);
        this.ptxCharacter1.Name = "ptxCharacter1";
        this.ptxCharacter1.Size = new System.Drawing.Size(110, 106);
        this.ptxCharacter1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.ptxCharacter1.TabIndex = 128;
        this.ptxCharacter1.TabStop = false;
        // 
        // ptxCharacter2
        // 
        this.ptxCharacter2.BackColor = System.Drawing.Color.Transparent;
        this.ptxCharacter2.Location = new System.Drawing.Point(367, 196);
        this.ptxCharacter2.Name = "ptxCharacter2";
        this.ptxCharacter2.Size = new System.Drawing.Size(110, 106);
        this.ptxCharacter2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.ptxCharacter2.TabIndex = 129;
        this.ptxCharacter2.TabStop = false;
        // 
        // ptxCharacter3
        // 
        this.ptxCharacter3.BackColor = System.Drawing.Color.Transparent;
        this.ptxCharacter3.Location = new System.Drawing.Point(500, 196);
        this.ptxCharacter3.Name = "ptxCharacter3";
        this.ptxCharacter3.Size = new System.Drawing.Size(110, 106);
        this.ptxCharacter3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.ptxCharacter3.TabIndex = 130;
        this.ptxCharacter3.TabStop = false;
        // 
        // ptxCharacter4
        // 
        this.ptxCharacter4.BackColor = System.Drawing.Color.Transparent;
        this.ptxCharacter4.Location = new System.Drawing.Point(638, 196);
        this.ptxCharacter4.Name = "ptxCharacter4";
        this.ptxCharacter4.Size = new System.Drawing.Size(110, 106);
        this.ptxCharacter4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.ptxCharacter4.TabIndex = 131;
        this.ptxCharacter4.TabStop = false;
        // 
        // pnlPlayer1TokenImage
        // 
        this.pnlPlayer1TokenImage.BackColor = System.Drawing.Color.Transparent;
        this.pnlPlayer1TokenImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pnlPlayer1TokenImage.Location = new System.Drawing.Point(229, 330);
        this.pnlPlayer1TokenImage.Name = "pnlPlayer1TokenImage";
        this.pnlPlayer1TokenImage.Size = new System.Drawing.Size(24, 24);
        this.pnlPlayer1TokenImage.TabIndex = 114;
        // 
        // pnlPlayer2TokenImage
        // 
        this.pnlPlayer2TokenImage.BackColor = System.Drawing.Color.Transparent;
        this.pnlPlayer2TokenImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pnlPlayer2TokenImage.Location = new System.Drawing.Point(259, 330);
        this.pnlPlayer2TokenImage.Name = "pnlPlayer2TokenImage";
        this.pnlPlayer2TokenImage.Size = new System.Drawing.Size(24, 24);
        this.pnlPlayer2TokenImage.TabIndex = 115;
        // 
        // pnlPlayer3TokenImage
        // 
        this.pnlPlayer3TokenImage.BackColor = System.Drawing.Color.Transparent;
        this.pnlPlayer3TokenImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pnlPlayer3TokenImage.Location = new System.Drawing.Point(289, 330);
        this.pnlPlayer3TokenImage.Name = "pnlPlayer3TokenImage";
        this.pnlPlayer3TokenImage.Size = new System.Drawing.Size(24, 24);
        this.pnlPlayer3TokenImage.TabIndex = 116;
        // 
        // pnlPlayer4TokenImage
        // 
        this.pnlPlayer4TokenImage.BackColor = System.Drawing.Color.Transparent;
        this.pnlPlayer4TokenImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pnlPlayer4TokenImage.Location = new System.Drawing.Point(319, 330);
        this.pnlPlayer4TokenImage.Name = "pnlPlayer4TokenImage";
        this.pnlPlayer4TokenImage.Size = new System.Drawing.Size(24, 24);
        this.pnlPlayer4TokenImage.TabIndex = 117;
        // 
        // btnSelectMove1
        // 
        this.btnSelectMove1.BackColor = System.Drawing.Color.White;
        this.btnSelectMove1.Location = new System.Drawing.Point(494, 28);
        this.btnSelectMove1.Name = "btnSelectMove1";
        this.btnSelectMove1.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove1.TabIndex = 50;
        this.btnSelectMove1.UseVisualStyleBackColor = false;
        this.btnSelectMove1.Visible = false;
        this.btnSelectMove1.Click += new System.EventHandler(this.btnSelectMove1_Click);
        // 
        // btnSelectMove2
        // 
        this.btnSelectMove2.BackColor = System.Drawing.Color.White;
        this.btnSelectMove2.Location = new System.Drawing.Point(565, 29);
        this.btnSelectMove2.Name = "btnSelectMove2";
        this.btnSelectMove2.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove2.TabIndex = 51;
        this.btnSelectMove2.UseVisualStyleBackColor = false;
        this.btnSelectMove2.Visible = false;
        this.btnSelectMove2.Click += new System.EventHandler(this.btnSelectMove2_Click);
        // 
        // btnSelectMove3
        // 
        this.btnSelectMove3.BackColor = System.Drawing.Color.White;
        this.btnSelectMove3.Location = new System.Drawing.Point(591, 29);
        this.btnSelectMove3.Name = "btnSelectMove3";
        this.btnSelectMove3.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove3.TabIndex = 52;
        this.btnSelectMove3.UseVisualStyleBackColor = false;
        this.btnSelectMove3.Visible = false;
        this.btnSelectMove3.Click += new System.EventHandler(this.btnSelectMove3_Click);
        // 
        // btnSelectMove4
        // 
        this.btnSelectMove4.BackColor = System.Drawing.Color.White;
        this.btnSelectMove4.Location = new System.Drawing.Point(618, 29);
        this.btnSelectMove4.Name = "btnSelectMove4";
        this.btnSelectMove4.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove4.TabIndex = 53;
        this.btnSelectMove4.UseVisualStyleBackColor = false;
        this.btnSelectMove4.Visible = false;
        this.btnSelectMove4.Click += new System.EventHandler(this.btnSelectMove4_Click);
        // 
        // btnSelectMove5
        // 
        this.btnSelectMove5.BackColor = System.Drawing.Color.White;
        this.btnSelectMove5.Location = new System.Drawing.Point(645, 29);
        this.btnSelectMove5.Name = "btnSelectMove5";
        this.btnSelectMove5.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove5.TabIndex = 54;
        this.btnSelectMove5.UseVisualStyleBackColor = false;
        this.btnSelectMove5.Visible = false;
        this.btnSelectMove5.Click += new System.EventHandler(this.btnSelectMove5_Click);
        // 
        // btnSelectMove6
        // 
        this.btnSelectMove6.BackColor = System.Drawing.Color.White;
        this.btnSelectMove6.Location = new System.Drawing.Point(675, 29);
        this.btnSelectMove6.Name = "btnSelectMove6";
        this.btnSelectMove6.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove6.TabIndex = 55;
        this.btnSelectMove6.UseVisualStyleBackColor = false;
        this.btnSelectMove6.Visible = false;
        this.btnSelectMove6.Click += new System.EventHandler(this.btnSelectMove6_Click);
        // 
        // btnSelectMove7
        // 
        this.btnSelectMove7.BackColor = System.Drawing.Color.White;
        this.btnSelectMove7.Location = new System.Drawing.Point(707, 29);
        this.btnSelectMove7.Name = "btnSelectMove7";
        this.btnSelectMove7.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove7.TabIndex = 56;
        this.btnSelectMove7.UseVisualStyleBackColor = false;
        this.btnSelectMove7.Visible = false;
        this.btnSelectMove7.Click += new System.EventHandler(this.btnSelectMove7_Click);
        // 
        // btnSelectMove8
        // 
        this.btnSelectMove8.BackColor = System.Drawing.Color.White;
        this.btnSelectMove8.Location = new System.Drawing.Point(729, 29);
        this.btnSelectMove8.Name = "btnSelectMove8";
        this.btnSelectMove8.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove8.TabIndex = 57;
        this.btnSelectMove8.UseVisualStyleBackColor = false;
        this.btnSelectMove8.Visible = false;
        this.btnSelectMove8.Click += new System.EventHandler(this.btnSelectMove8_Click);
        // 
        // btnSelectMove9
        // 
        this.btnSelectMove9.BackColor = System.Drawing.Color.White;
        this.btnSelectMove9.Location = new System.Drawing.Point(792, 28);
        this.btnSelectMove9.Name = "btnSelectMove9";
        this.btnSelectMove9.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove9.TabIndex = 58;
        this.btnSelectMove9.UseVisualStyleBackColor = false;
        this.btnSelectMove9.Visible = false;
        this.btnSelectMove9.Click += new System.EventHandler(this.btnSelectMove9_Click);
        // 
        // btnSelectMove10
        // 
        this.btnSelectMove10.BackColor = System.Drawing.Color.White;
        this.btnSelectMove10.Location = new System.Drawing.Point(868, 29);
        this.btnSelectMove10.Name = "btnSelectMove10";
        this.btnSelectMove10.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove10.TabIndex = 59;
        this.btnSelectMove10.UseVisualStyleBackColor = false;
        this.btnSelectMove10.Visible = false;
        this.btnSelectMove10.Click += new System.EventHandler(this.btnSelectMove10_Click);
        // 
        // btnSelectMove11
        // 
        this.btnSelectMove11.BackColor = System.Drawing.Color.White;
        this.btnSelectMove11.Location = new System.Drawing.Point(894, 36);
        this.btnSelectMove11.Name = "btnSelectMove11";
        this.btnSelectMove11.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove11.TabIndex = 60;
        this.btnSelectMove11.UseVisualStyleBackColor = false;
        this.btnSelectMove11.Visible = false;
        this.btnSelectMove11.Click += new System.EventHandler(this.btnSelectMove11_Click);
        // 
        // btnSelectMove12
        // 
        this.btnSelectMove12.BackColor = System.Drawing.Color.White;
        this.btnSelectMove12.Location = new System.Drawing.Point(918, 51);
        this.btnSelectMove12.Name = "btnSelectMove12";
        this.btnSelectMove12.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove12.TabIndex = 61;
        this.btnSelectMove12.UseVisualStyleBackColor = false;
        this.btnSelectMove12.Visible = false;
        this.btnSelectMove12.Click += new System.EventHandler(this.btnSelectMove12_Click);
        // 
        // btnSelectMove13
        // 
        this.btnSelectMove13.BackColor = System.Drawing.Color.White;
        this.btnSelectMove13.Location = new System.Drawing.Point(926, 86);
        this.btnSelectMove13.Name = "btnSelectMove13";
        this.btnSelectMove13.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove13.TabIndex = 62;
        this.btnSelectMove13.UseVisualStyleBackColor = false;
        this.btnSelectMove13.Visible = false;
        this.btnSelectMove13.Click += new System.EventHandler(this.btnSelectMove13_Click);
        // 
        // btnSelectMove14
        // 
        this.btnSelectMove14.BackColor = System.Drawing.Color.White;
        this.btnSelectMove14.Location = new System.Drawing.Point(925, 111);
        this.btnSelectMove14.Name = "btnSelectMove14";
        this.btnSelectMove14.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove14.TabIndex = 63;
        this.btnSelectMove14.UseVisualStyleBackColor = false;
        this.btnSelectMove14.Visible = false;
        this.btnSelectMove14.Click += new System.EventHandler(this.btnSelectMove14_Click);
        // 
        // btnSelectMove15
        // 
        this.btnSelectMove15.BackColor = System.Drawing.Color.White;
        this.btnSelectMove15.Location = new System.Drawing.Point(925, 142);
        this.btnSelectMove15.Name = "btnSelectMove15";
        this.btnSelectMove15.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove15.TabIndex = 64;
        this.btnSelectMove15.UseVisualStyleBackColor = false;
        this.btnSelectMove15.Visible = false;
        this.btnSelectMove15.Click += new System.EventHandler(this.btnSelectMove15_Click);
        // 
        // btnSelectMove16
        // 
        this.btnSelectMove16.BackColor = System.Drawing.Color.White;
        this.btnSelectMove16.Location = new System.Drawing.Point(922, 171);
        this.btnSelectMove16.Name = "btnSelectMove16";
        this.btnSelectMove16.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove16.TabIndex = 65;
        this.btnSelectMove16.UseVisualStyleBackColor = false;
        this.btnSelectMove16.Visible = false;
        this.btnSelectMove16.Click += new System.EventHandler(this.btnSelectMove16_Click);
        // 
        // btnSelectMove17
        // 
        this.btnSelectMove17.BackColor = System.Drawing.Color.White;
        this.btnSelectMove17.Location = new System.Drawing.Point(917, 228);
        this.btnSelectMove17.Name = "btnSelectMove17";
        this.btnSelectMove17.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove17.TabIndex = 66;
        this.btnSelectMove17.UseVisualStyleBackColor = false;
        this.btnSelectMove17.Visible = false;
        this.btnSelectMove17.Click += new System.EventHandler(this.btnSelectMove17_Click);
        // 
        // btnSelectMove18
        // 
        this.btnSelectMove18.BackColor = System.Drawing.Color.White;
        this.btnSelectMove18.Location = new System.Drawing.Point(917, 288);
        this.btnSelectMove18.Name = "btnSelectMove18";
        this.btnSelectMove18.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove18.TabIndex = 67;
        this.btnSelectMove18.UseVisualStyleBackColor = false;
        this.btnSelectMove18.Visible = false;
        this.btnSelectMove18.Click += new System.EventHandler(this.btnSelectMove18_Click);
        // 
        // btnSelectMove19
        // 
        this.btnSelectMove19.BackColor = System.Drawing.Color.White;
        this.btnSelectMove19.Location = new System.Drawing.Point(917, 324);
        this.btnSelectMove19.Name = "btnSelectMove19";
        this.btnSelectMove19.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove19.TabIndex = 68;
        this.btnSelectMove19.UseVisualStyleBackColor = false;
        this.btnSelectMove19.Visible = false;
        this.btnSelectMove19.Click += new System.EventHandler(this.btnSelectMove19_Click);
        // 
        // btnSelectMove20
        // 
        this.btnSelectMove20.BackColor = System.Drawing.Color.White;
        this.btnSelectMove20.Location = new System.Drawing.Point(917, 344);
        this.btnSelectMove20.Name = "btnSelectMove20";
        this.btnSelectMove20.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove20.TabIndex = 69;
        this.btnSelectMove20.UseVisualStyleBackColor = false;
        this.btnSelectMove20.Visible = false;
        this.btnSelectMove20.Click += new System.EventHandler(this.btnSelectMove20_Click);
        // 
        // btnSelectMove21
        // 
        this.btnSelectMove21.BackColor = System.Drawing.Color.White;
        this.btnSelectMove21.Location = new System.Drawing.Point(911, 377);
        this.btnSelectMove21.Name = "btnSelectMove21";
        this.btnSelectMove21.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove21.TabIndex = 70;
        this.btnSelectMove21.UseVisualStyleBackColor = false;
        this.btnSelectMove21.Visible = false;
        this.btnSelectMove21.Click += new System.EventHandler(this.btnSelectMove21_Click);
        // 
        // btnSelectMove22
        // 
        this.btnSelectMove22.BackColor = System.Drawing.Color.White;
        this.btnSelectMove22.Location = new System.Drawing.Point(894, 404);
        this.btnSelectMove22.Name = "btnSelectMove22";
        this.btnSelectMove22.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove22.TabIndex = 71;
        this.btnSelectMove22.UseVisualStyleBackColor = false;
        this.btnSelectMove22.Visible = false;
        this.btnSelectMove22.Click += new System.EventHandler(this.btnSelectMove22_Click);
        // 
        // btnSelectMove23
        // 
        this.btnSelectMove23.BackColor = System.Drawing.Color.White;
        this.btnSelectMove23.Location = new System.Drawing.Point(868, 404);
        this.btnSelectMove23.Name = "btnSelectMove23";
        this.btnSelectMove23.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove23.TabIndex = 72;
        this.btnSelectMove23.UseVisualStyleBackColor = false;
        this.btnSelectMove23.Visible = false;
        this.btnSelectMove23.Click += new System.EventHandler(this.btnSelectMove23_Click);
        // 
        // btnSelectMove24
        // 
        this.btnSelectMove24.BackColor = System.Drawing.Color.White;
        this.btnSelectMove24.Location = new System.Drawing.Point(842, 404);
        this.btnSelectMove24.Name = "btnSelectMove24";
        this.btnSelectMove24.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove24.TabIndex = 73;
        this.btnSelectMove24.UseVisualStyleBackColor = false;
        this.btnSelectMove24.Visible = false;
        this.btnSelectMove24.Click += new System.EventHandler(this.btnSelectMove24_Click);
        // 
        // btnSelectMove25
        // 
        this.btnSelectMove25.BackColor = System.Drawing.Color.White;
        this.btnSelectMove25.Location = new System.Drawing.Point(767, 401);
        this.btnSelectMove25.Name = "btnSelectMove25";
        this.btnSelectMove25.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove25.TabIndex = 74;
        this.btnSelectMove25.UseVisualStyleBackColor = false;
        this.btnSelectMove25.Visible = false;
        this.btnSelectMove25.Click += new System.EventHandler(this.btnSelectMove25_Click);
        // 
        // btnSelectMove26
        // 
        this.btnSelectMove26.BackColor = System.Drawing.Color.White;
        this.btnSelectMove26.Location = new System.Drawing.Point(709, 408);
        this.btnSelectMove26.Name = "btnSelectMove26";
        this.btnSelectMove26.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove26.TabIndex = 75;
        this.btnSelectMove26.UseVisualStyleBackColor = false;
        this.btnSelectMove26.Visible = false;
        this.btnSelectMove26.Click += new System.EventHandler(this.btnSelectMove26_Click);
        // 
        // btnSelectMove27
        // 
        this.btnSelectMove27.BackColor = System.Drawing.Color.White;
        this.btnSelectMove27.Location = new System.Drawing.Point(682, 408);
        this.btnSelectMove27.Name = "btnSelectMove27";
        this.btnSelectMove27.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove27.TabIndex = 76;
        this.btnSelectMove27.UseVisualStyleBackColor = false;
        this.btnSelectMove27.Visible = false;
        this.btnSelectMove27.Click += new System.EventHandler(this.btnSelectMove27_Click);
        // 
        // btnSelectMove28
        // 
        this.btnSelectMove28.BackColor = System.Drawing.Color.White;
        this.btnSelectMove28.Location = new System.Drawing.Point(649, 408);
        this.btnSelectMove28.Name = "btnSelectMove28";
        this.btnSelectMove28.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove28.TabIndex = 77;
        this.btnSelectMove28.UseVisualStyleBackColor = false;
        this.btnSelectMove28.Visible = false;
        this.btnSelectMove28.Click += new System.EventHandler(this.btnSelectMove28_Click);
        // 
        // btnSelectMove29
        // 
        this.btnSelectMove29.BackColor = System.Drawing.Color.White;
        this.btnSelectMove29.Location = new System.Drawing.Point(622, 408);
        this.btnSelectMove29.Name = "btnSelectMove29";
        this.btnSelectMove29.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove29.TabIndex = 78;
        this.btnSelectMove29.UseVisualStyleBackColor = false;
        this.btnSelectMove29.Visible = false;
        this.btnSelectMove29.Click += new System.EventHandler(this.btnSelectMove29_Click);
        // 
        // btnSelectMove30
        // 
        this.btnSelectMove30.BackColor = System.Drawing.Color.White;
        this.btnSelectMove30.Location = new System.Drawing.Point(596, 408);
        this.btnSelectMove30.Name = "btnSelectMove30";
        this.btnSelectMove30.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove30.TabIndex = 79;
        this.btnSelectMove30.UseVisualStyleBackColor = false;
        this.btnSelectMove30.Visible = false;
        this.btnSelectMove30.Click += new System.EventHandler(this.btnSelectMove30_Click);
        // 
        // btnSelectMove31
        // 
        this.btnSelectMove31.BackColor = System.Drawing.Color.White;
        this.btnSelectMove31.Location = new System.Drawing.Point(565, 408);
        this.btnSelectMove31.Name = "btnSelectMove31";
        this.btnSelectMove31.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove31.TabIndex = 80;
        this.btnSelectMove31.UseVisualStyleBackColor = false;
        this.btnSelectMove31.Visible = false;
        this.btnSelectMove31.Click += new System.EventHandler(this.btnSelectMove31_Click);
        // 
        // btnSelectMove32
        // 
        this.btnSelectMove32.BackColor = System.Drawing.Color.White;
        this.btnSelectMove32.Location = new System.Drawing.Point(541, 408);
        this.btnSelectMove32.Name = "btnSelectMove32";
        this.btnSelectMove32.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove32.TabIndex = 81;
        this.btnSelectMove32.UseVisualStyleBackColor = false;
        this.btnSelectMove32.Visible = false;
        this.btnSelectMove32.Click += new System.EventHandler(this.btnSelectMove32_Click);
        // 
        // btnSelectMove33
        // 
        this.btnSelectMove33.BackColor = System.Drawing.Color.White;
        this.btnSelectMove33.Location = new System.Drawing.Point(468, 402);
        this.btnSelectMove33.Name = "btnSelectMove33";
        this.btnSelectMove33.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove33.TabIndex = 82;
        this.btnSelectMove33.UseVisualStyleBackColor = false;
        this.btnSelectMove33.Visible = false;
        this.btnSelectMove33.Click += new System.EventHandler(this.btnSelectMove33_Click);
        // 
        // btnSelectMove34
        // 
        this.btnSelectMove34.BackColor = System.Drawing.Color.White;
        this.btnSelectMove34.Location = new System.Drawing.Point(410, 404);
        this.btnSelectMove34.Name = "btnSelectMove34";
        this.btnSelectMove34.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove34.TabIndex = 83;
        this.btnSelectMove34.UseVisualStyleBackColor = false;
        this.btnSelectMove34.Visible = false;
        this.btnSelectMove34.Click += new System.EventHandler(this.btnSelectMove34_Click);
        // 
        // btnSelectMove35
        // 
        this.btnSelectMove35.BackColor = System.Drawing.Color.White;
        this.btnSelectMove35.Location = new System.Drawing.Point(382, 404);
        this.btnSelectMove35.Name = "btnSelectMove35";
        this.btnSelectMove35.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove35.TabIndex = 84;
        this.btnSelectMove35.UseVisualStyleBackColor = false;
        this.btnSelectMove35.Visible = false;
        this.btnSelectMove35.Click += new System.EventHandler(this.btnSelectMove35_Click);
        // 
        // btnSelectMove36
        // 
        this.btnSelectMove36.BackColor = System.Drawing.Color.White;
        this.btnSelectMove36.Location = new System.Drawing.Point(354, 404);
        this.btnSelectMove36.Name = "btnSelectMove36";
        this.btnSelectMove36.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove36.TabIndex = 85;
        this.btnSelectMove36.UseVisualStyleBackColor = false;
        this.btnSelectMove36.Visible = false;
        this.btnSelectMove36.Click += new System.EventHandler(this.btnSelectMove36_Click);
        // 
        // btnSelectMove37
        // 
        this.btnSelectMove37.BackColor = System.Drawing.Color.White;
        this.btnSelectMove37.Location = new System.Drawing.Point(323, 404);
        this.btnSelectMove37.Name = "btnSelectMove37";
        this.btnSelectMove37.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove37.TabIndex = 86;
        this.btnSelectMove37.UseVisualStyleBackColor = false;
        this.btnSelectMove37.Visible = false;
        this.btnSelectMove37.Click += new System.EventHandler(this.btnSelectMove37_Click);
        // 
        // btnSelectMove38
        // 
        this.btnSelectMove38.BackColor = System.Drawing.Color.White;
        this.btnSelectMove38.Location = new System.Drawing.Point(293, 404);
        this.btnSelectMove38.Name = "btnSelectMove38";
        this.btnSelectMove38.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove38.TabIndex = 87;
        this.btnSelectMove38.UseVisualStyleBackColor = false;
        this.btnSelectMove38.Visible = false;
        this.btnSelectMove38.Click += new System.EventHandler(this.btnSelectMove38_Click);
        // 
        // btnSelectMove39
        // 
        this.btnSelectMove39.BackColor = System.Drawing.Color.White;
        this.btnSelectMove39.Location = new System.Drawing.Point(267, 404);
        this.btnSelectMove39.Name = "btnSelectMove39";
        this.btnSelectMove39.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove39.TabIndex = 88;
        this.btnSelectMove39.UseVisualStyleBackColor = false;
        this.btnSelectMove39.Visible = false;
        this.btnSelectMove39.Click += new System.EventHandler(this.btnSelectMove39_Click);
        // 
        // btnSelectMove40
        // 
        this.btnSelectMove40.BackColor = System.Drawing.Color.White;
        this.btnSelectMove40.Location = new System.Drawing.Point(237, 404);
        this.btnSelectMove40.Name = "btnSelectMove40";
        this.btnSelectMove40.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove40.TabIndex = 89;
        this.btnSelectMove40.UseVisualStyleBackColor = false;
        this.btnSelectMove40.Visible = false;
        this.btnSelectMove40.Click += new System.EventHandler(this.btnSelectMove40_Click);
        // 
        // btnSelectMove41
        // 
        this.btnSelectMove41.BackColor = System.Drawing.Color.White;
        this.btnSelectMove41.Location = new System.Drawing.Point(168, 403);
        this.btnSelectMove41.Name = "btnSelectMove41";
        this.btnSelectMove41.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove41.TabIndex = 90;
        this.btnSelectMove41.UseVisualStyleBackColor = false;
        this.btnSelectMove41.Visible = false;
        this.btnSelectMove41.Click += new System.EventHandler(this.btnSelectMove41_Click);
        // 
        // btnSelectMove42
        // 
        this.btnSelectMove42.BackColor = System.Drawing.Color.White;
        this.btnSelectMove42.Location = new System.Drawing.Point(107, 408);
        this.btnSelectMove42.Name = "btnSelectMove42";
        this.btnSelectMove42.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove42.TabIndex = 91;
        this.btnSelectMove42.UseVisualStyleBackColor = false;
        this.btnSelectMove42.Visible = false;
        this.btnSelectMove42.Click += new System.EventHandler(this.btnSelectMove42_Click);
        // 
        // btnSelectMove43
        // 
        this.btnSelectMove43.BackColor = System.Drawing.Color.White;
        this.btnSelectMove43.Location = new System.Drawing.Point(75, 413);
        this.btnSelectMove43.Name = "btnSelectMove43";
        this.btnSelectMove43.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove43.TabIndex = 92;
        this.btnSelectMove43.UseVisualStyleBackColor = false;
        this.btnSelectMove43.Visible = false;
        this.btnSelectMove43.Click += new System.EventHandler(this.btnSelectMove43_Click);
        // 
        // btnSelectMove44
        // 
        this.btnSelectMove44.BackColor = System.Drawing.Color.White;
        this.btnSelectMove44.Location = new System.Drawing.Point(51, 388);
        this.btnSelectMove44.Name = "btnSelectMove44";
        this.btnSelectMove44.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove44.TabIndex = 93;
        this.btnSelectMove44.UseVisualStyleBackColor = false;
        this.btnSelectMove44.Visible = false;
        this.btnSelectMove44.Click += new System.EventHandler(this.btnSelectMove44_Click);
        // 
        // btnSelectMove45
        // 
        this.btnSelectMove45.BackColor = System.Drawing.Color.White;
        this.btnSelectMove45.Location = new System.Drawing.Point(44, 362);
        this.btnSelectMove45.Name = "btnSelectMove45";
        this.btnSelectMove45.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove45.TabIndex = 94;
        this.btnSelectMove45.UseVisualStyleBackColor = false;
        this.btnSelectMove45.Visible = false;
        this.btnSelectMove45.Click += new System.EventHandler(this.btnSelectMove45_Click);
        // 
        // btnSelectMove46
        // 
        this.btnSelectMove46.BackColor = System.Drawing.Color.White;
        this.btnSelectMove46.Location = new System.Drawing.Point(44, 334);
        this.btnSelectMove46.Name = "btnSelectMove46";
        this.btnSelectMove46.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove46.TabIndex = 95;
        this.btnSelectMove46.UseVisualStyleBackColor = false;
        this.btnSelectMove46.Visible = false;
        this.btnSelectMove46.Click += new System.EventHandler(this.btnSelectMove46_Click);
        // 
        // btnSelectMove47
        // 
        this.btnSelectMove47.BackColor = System.Drawing.Color.White;
        this.btnSelectMove47.Location = new System.Drawing.Point(44, 303);
        this.btnSelectMove47.Name = "btnSelectMove47";
        this.btnSelectMove47.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove47.TabIndex = 96;
        this.btnSelectMove47.UseVisualStyleBackColor = false;
        this.btnSelectMove47.Visible = false;
        this.btnSelectMove47.Click += new System.EventHandler(this.btnSelectMove47_Click);
        // 
        // btnSelectMove48
        // 
        this.btnSelectMove48.BackColor = System.Drawing.Color.White;
        this.btnSelectMove48.Location = new System.Drawing.Point(43, 277);
        this.btnSelectMove48.Name = "btnSelectMove48";
        this.btnSelectMove48.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove48.TabIndex = 97;
        this.btnSelectMove48.UseVisualStyleBackColor = false;
        this.btnSelectMove48.Visible = false;
        this.btnSelectMove48.Click += new System.EventHandler(this.btnSelectMove48_Click);
        // 
        // btnSelectMove49
        // 
        this.btnSelectMove49.BackColor = System.Drawing.Color.White;
        this.btnSelectMove49.Location = new System.Drawing.Point(38, 209);
        this.btnSelectMove49.Name = "btnSelectMove49";
        this.btnSelectMove49.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove49.TabIndex = 98;
        this.btnSelectMove49.UseVisualStyleBackColor = false;
        this.btnSelectMove49.Visible = false;
        this.btnSelectMove49.Click += new System.EventHandler(this.btnSelectMove49_Click);
        // 
        // btnSelectMove50
        // 
        this.btnSelectMove50.BackColor = System.Drawing.Color.White;
        this.btnSelectMove50.Location = new System.Drawing.Point(41, 151);
        this.btnSelectMove50.Name = "btnSelectMove50";
        this.btnSelectMove50.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove50.TabIndex = 99;
        this.btnSelectMove50.UseVisualStyleBackColor = false;
        this.btnSelectMove50.Visible = false;
        this.btnSelectMove50.Click += new System.EventHandler(this.btnSelectMove50_Click);
        // 
        // btnSelectMove51
        // 
        this.btnSelectMove51.BackColor = System.Drawing.Color.White;
        this.btnSelectMove51.Location = new System.Drawing.Point(44, 122);
        this.btnSelectMove51.Name = "btnSelectMove51";
        this.btnSelectMove51.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove51.TabIndex = 100;
        this.btnSelectMove51.UseVisualStyleBackColor = false;
        this.btnSelectMove51.Visible = false;
        this.btnSelectMove51.Click += new System.EventHandler(this.btnSelectMove51_Click);
        // 
        // btnSelectMove52
        // 
        this.btnSelectMove52.BackColor = System.Drawing.Color.White;
        this.btnSelectMove52.Location = new System.Drawing.Point(44, 92);
        this.btnSelectMove52.Name = "btnSelectMove52";
        this.btnSelectMove52.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove52.TabIndex = 101;
        this.btnSelectMove52.UseVisualStyleBackColor = false;
        this.btnSelectMove52.Visible = false;
        this.btnSelectMove52.Click += new System.EventHandler(this.btnSelectMove52_Click);
        // 
        // btnSelectMove53
        // 
        this.btnSelectMove53.BackColor = System.Drawing.Color.White;
        this.btnSelectMove53.Location = new System.Drawing.Point(58, 66);
        this.btnSelectMove53.Name = "btnSelectMove53";
        this.btnSelectMove53.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove53.TabIndex = 102;
        this.btnSelectMove53.UseVisualStyleBackColor = false;
        this.btnSelectMove53.Visible = false;
        this.btnSelectMove53.Click += new System.EventHandler(this.btnSelectMove53_Click);
        // 
        // btnSelectMove54
        // 
        this.btnSelectMove54.BackColor = System.Drawing.Color.White;
        this.btnSelectMove54.Location = new System.Drawing.Point(67, 39);
        this.btnSelectMove54.Name = "btnSelectMove54";
        this.btnSelectMove54.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove54.TabIndex = 103;
        this.btnSelectMove54.UseVisualStyleBackColor = false;
        this.btnSelectMove54.Visible = false;
        this.btnSelectMove54.Click += new System.EventHandler(this.btnSelectMove54_Click);
        // 
        // btnSelectMove55
        // 
        this.btnSelectMove55.BackColor = System.Drawing.Color.White;
        this.btnSelectMove55.Location = new System.Drawing.Point(97, 29);
        this.btnSelectMove55.Name = "btnSelectMove55";
        this.btnSelectMove55.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove55.TabIndex = 104;
        this.btnSelectMove55.UseVisualStyleBackColor = false;
        this.btnSelectMove55.Visible = false;
        this.btnSelectMove55.Click += new System.EventHandler(this.btnSelectMove55_Click);
        // 
        // btnSelectMove56
        // 
        this.btnSelectMove56.BackColor = System.Drawing.Color.White;
        this.btnSelectMove56.Location = new System.Drawing.Point(129, 29);
        this.btnSelectMove56.Name = "btnSelectMove56";
        this.btnSelectMove56.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove56.TabIndex = 105;
        this.btnSelectMove56.UseVisualStyleBackColor = false;
        this.btnSelectMove56.Visible = false;
        this.btnSelectMove56.Click += new System.EventHandler(this.btnSelectMove56_Click);
        // 
        // btnSelectMove57
        // 
        this.btnSelectMove57.BackColor = System.Drawing.Color.White;
        this.btnSelectMove57.Location = new System.Drawing.Point(188, 33);
        this.btnSelectMove57.Name = "btnSelectMove57";
        this.btnSelectMove57.Size = new System.Drawing.Size(24, 24);
        this.btnSelectMove57.TabIndex = 106;
        this.btnSelectMove57.UseVisualStyleBackColor = false;
        this.btnSelectMove57.Visible = false;
        this.btnSelectMove57.Click += new System.EventHandler(this.btnSelectMove57_Click);
        // 
        // btnSelectMove58
        // 
        this.btnSelectMove58.BackColor = System.Drawing.Color.White;
        this.btnSelectMove58.Location = new System.Drawing.Point(262, 30);
        this.btnSelectMove58.Name = "btnSelectMove58";
        this.btnSelectMove58.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove58.TabIndex = 107;
        this.btnSelectMove58.UseVisualStyleBackColor = false;
        this.btnSelectMove58.Visible = false;
        this.btnSelectMove58.Click += new System.EventHandler(this.btnSelectMove58_Click);
        // 
        // btnSelectMove59
        // 
        this.btnSelectMove59.BackColor = System.Drawing.Color.White;
        this.btnSelectMove59.Location = new System.Drawing.Point(290, 29);
        this.btnSelectMove59.Name = "btnSelectMove59";
        this.btnSelectMove59.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove59.TabIndex = 108;
        this.btnSelectMove59.UseVisualStyleBackColor = false;
        this.btnSelectMove59.Visible = false;
        this.btnSelectMove59.Click += new System.EventHandler(this.btnSelectMove59_Click);
        // 
        // btnSelectMove60
        // 
        this.btnSelectMove60.BackColor = System.Drawing.Color.White;
        this.btnSelectMove60.Location = new System.Drawing.Point(319, 29);
        this.btnSelectMove60.Name = "btnSelectMove60";
        this.btnSelectMove60.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove60.TabIndex = 109;
        this.btnSelectMove60.UseVisualStyleBackColor = false;
        this.btnSelectMove60.Visible = false;
        this.btnSelectMove60.Click += new System.EventHandler(this.btnSelectMove60_Click);
        // 
        // btnSelectMove61
        // 
        this.btnSelectMove61.BackColor = System.Drawing.Color.White;
        this.btnSelectMove61.Location = new System.Drawing.Point(346, 29);
        this.btnSelectMove61.Name = "btnSelectMove61";
        this.btnSelectMove61.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove61.TabIndex = 110;
        this.btnSelectMove61.UseVisualStyleBackColor = false;
        this.btnSelectMove61.Visible = false;
        this.btnSelectMove61.Click += new System.EventHandler(this.btnSelectMove61_Click);
        // 
        // btnSelectMove62
        // 
        this.btnSelectMove62.BackColor = System.Drawing.Color.White;
        this.btnSelectMove62.Location = new System.Drawing.Point(374, 29);
        this.btnSelectMove62.Name = "btnSelectMove62";
        this.btnSelectMove62.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove62.TabIndex = 111;
        this.btnSelectMove62.UseVisualStyleBackColor = false;
        this.btnSelectMove62.Visible = false;
        this.btnSelectMove62.Click += new System.EventHandler(this.btnSelectMove62_Click);
        // 
        // btnSelectMove63
        // 
        this.btnSelectMove63.BackColor = System.Drawing.Color.White;
        this.btnSelectMove63.Location = new System.Drawing.Point(405, 29);
        this.btnSelectMove63.Name = "btnSelectMove63";
        this.btnSelectMove63.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove63.TabIndex = 112;
        this.btnSelectMove63.UseVisualStyleBackColor = false;
        this.btnSelectMove63.Visible = false;
        this.btnSelectMove63.Click += new System.EventHandler(this.btnSelectMove63_Click);
        // 
        // btnSelectMove64
        // 
        this.btnSelectMove64.BackColor = System.Drawing.Color.White;
        this.btnSelectMove64.Location = new System.Drawing.Point(435, 29);
        this.btnSelectMove64.Name = "btnSelectMove64";
        this.btnSelectMove64.Size = new System.Drawing.Size(18, 18);
        this.btnSelectMove64.TabIndex = 113;
        this.btnSelectMove64.UseVisualStyleBackColor = false;
        this.btnSelectMove64.Visible = false;
        this.btnSelectMove64.Click += new System.EventHandler(this.btnSelectMove64_Click);
        // 
        // btnBattlePlayer1
        // 
        this.btnBattlePlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBattlePlayer1.Location = new System.Drawing.Point(916, 472);
        this.btnBattlePlayer1.Name = "btnBattlePlayer1";
        this.btnBattlePlayer1.Size = new System.Drawing.Size(86, 24);
        this.btnBattlePlayer1.TabIndex = 24;
        this.btnBattlePlayer1.Text = "BATTLE";
        this.btnBattlePlayer1.UseVisualStyleBackColor = true;
        this.btnBattlePlayer1.Visible = false;
        this.btnBattlePlayer1.Click += new System.EventHandler(this.btnBattlePlayer1_Click);
        // 
        // btnBattlePlayer2
        // 
        this.btnBattlePlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBattlePlayer2.Location = new System.Drawing.Point(916, 500);
        this.btnBattlePlayer2.Name = "btnBattlePlayer2";
        this.btnBattlePlayer2.Size = new System.Drawing.Size(86, 24);
        this.btnBattlePlayer2.TabIndex = 28;
        this.btnBattlePlayer2.Text = "BATTLE";
        this.btnBattlePlayer2.UseVisualStyleBackColor = true;
        this.btnBattlePlayer2.Visible = false;
        this.btnBattlePlayer2.Click += new System.EventHandler(this.btnBattlePlayer2_Click);
        // 
        // btnBattlePlayer3
        // 
        this.btnBattlePlayer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBattlePlayer3.Location = new System.Drawing.Point(916, 528);
        this.btnBattlePlayer3.Name = "btnBattlePlayer3";
        this.btnBattlePlayer3.Size = new System.Drawing.Size(86, 24);
        this.btnBattlePlayer3.TabIndex = 32;
        this.btnBattlePlayer3.Text = "BATTLE";
        this.btnBattlePlayer3.UseVisualStyleBackColor = true;
        this.btnBattlePlayer3.Visible = false;
        this.btnBattlePlayer3.Click += new System.EventHandler(this.btnBattlePlayer3_Click);
        // 
        // btnBattlePlayer4
        // 
        this.btnBattlePlayer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnBattlePlayer4.Location = new System.Drawing.Point(916, 556);
        this.btnBattlePlayer4.Name = "btnBattlePlayer4";
        this.btnBattlePlayer4.Size = new System.Drawing.Size(86, 24);
        this.btnBattlePlayer4.TabIndex = 36;
        this.btnBattlePlayer4.Text = "BATTLE";
        this.btnBattlePlayer4.UseVisualStyleBackColor = true;
        this.btnBattlePlayer4.Visible = false;
        this.btnBattlePlayer4.Click += new System.EventHandler(this.btnBattlePlayer4_Click);
        // 
        // btnNewGame
        // 
        this.btnNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnNewGame.Location = new System.Drawing.Point(868, 670);
        this.btnNewGame.Name = "btnNewGame";
        this.btnNewGame.Size = new System.Drawing.Size(134, 30);
        this.btnNewGame.TabIndex = 49;
        this.btnNewGame.Text = "NEW GAME";
        this.btnNewGame.UseVisualStyleBackColor = true;
        this.btnNewGame.Visible = false;
        this.btnNewGame.Click += new System.EventHandler(this.btnNewGame_Click);
        // 
        // pnlCurrentTurn
        // 
        this.pnlCurrentTurn.BackColor = System.Drawing.Color.Yellow;
        this.pnlCurrentTurn.Location = new System.Drawing.Point(229, 186);
        this.pnlCurrentTurn.Name = "pnlCurrentTurn";
        this.pnlCurrentTurn.Size = new System.Drawing.Size(110, 8);
        this.pnlCurrentTurn.TabIndex = 126;
        // 
        // pnlToolTipFrxtln
        // 
        this.pnlToolTipFrxtln.BackColor = System.Drawing.Color.DimGray;
        this.pnlToolTipFrxtln.Location = new System.Drawing.Point(469, 5);
        this.pnlToolTipFrxtln.Name = "pnlToolTipFrxtln";
        this.pnlToolTipFrxtln.Size = new System.Drawing.Size(73, 70);
        this.pnlToolTipFrxtln.TabIndex = 132;
        this.toolTip1.SetToolTip(this.pnlToolTipFrxtln, "Frxtln is a dark and cold planet.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipZazabee
        // 
        this.pnlToolTipZazabee.BackColor = System.Drawing.Color.LightSteelBlue;
        this.pnlToolTipZazabee.Location = new System.Drawing.Point(767, 2);
        this.pnlToolTipZazabee.Name = "pnlToolTipZazabee";
        this.pnlToolTipZazabee.Size = new System.Drawing.Size(72, 75);
        this.pnlToolTipZazabee.TabIndex = 133;
        this.toolTip1.SetToolTip(this.pnlToolTipZazabee, "Zazabee is a cold planet with mountains.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipPhlaeioub
        // 
        this.pnlToolTipPhlaeioub.BackColor = System.Drawing.Color.SeaGreen;
        this.pnlToolTipPhlaeioub.Location = new System.Drawing.Point(891, 202);
        this.pnlToolTipPhlaeioub.Name = "pnlToolTipPhlaeioub";
        this.pnlToolTipPhlaeioub.Size = new System.Drawing.Size(74, 75);
        this.pnlToolTipPhlaeioub.TabIndex = 134;
        this.toolTip1.SetToolTip(this.pnlToolTipPhlaeioub, "Phlaeioub is a planet with moderate temperatures.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipTavoosh
        // 
        this.pnlToolTipTavoosh.BackColor = System.Drawing.Color.Chocolate;
        this.pnlToolTipTavoosh.Location = new System.Drawing.Point(742, 376);
        this.pnlToolTipTavoosh.Name = "pnlToolTipTavoosh";
        this.pnlToolTipTavoosh.Size = new System.Drawing.Size(74, 75);
        this.pnlToolTipTavoosh.TabIndex = 135;
        this.toolTip1.SetToolTip(this.pnlToolTipTavoosh, "Tavoosh is a hot planet with mountains.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipObridlengile
        // 
        this.pnlToolTipObridlengile.BackColor = System.Drawing.Color.DarkSlateGray;
        this.pnlToolTipObridlengile.Location = new System.Drawing.Point(440, 377);
        this.pnlToolTipObridlengile.Name = "pnlToolTipObridlengile";
        this.pnlToolTipObridlengile.Size = new System.Drawing.Size(80, 75);
        this.pnlToolTipObridlengile.TabIndex = 136;
        this.toolTip1.SetToolTip(this.pnlToolTipObridlengile, "Obridlengile is a dark planet with moderate temperatures.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipVrilb
        // 
        this.pnlToolTipVrilb.BackColor = System.Drawing.Color.OrangeRed;
        this.pnlToolTipVrilb.Location = new System.Drawing.Point(140, 377);
        this.pnlToolTipVrilb.Name = "pnlToolTipVrilb";
        this.pnlToolTipVrilb.Size = new System.Drawing.Size(80, 77);
        this.pnlToolTipVrilb.TabIndex = 137;
        this.toolTip1.SetToolTip(this.pnlToolTipVrilb, "Vrilb is a hot planet.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlGame
        // 
        this.pnlGame.BackColor = System.Drawing.Color.MidnightBlue;
        this.pnlGame.Controls.Add(this.btnSelectMove1);
        this.pnlGame.Controls.Add(this.btnSelectMove2);
        this.pnlGame.Controls.Add(this.btnSelectMove3);
        this.pnlGame.Controls.Add(this.btnSelectMove4);
        this.pnlGame.Controls.Add(this.btnSelectMove5);
        this.pnlGame.Controls.Add(this.btnSelectMove6);
        this.pnlGame.Controls.Add(this.btnSelectMove7);
        this.pnlGame.Controls.Add(this.btnSelectMove8);
        this.pnlGame.Controls.Add(this.btnSelectMove9);
        this.pnlGame.Controls.Add(this.btnSelectMove10);
        this.pnlGame.Controls.Add(this.btnSelectMove11);
        this.pnlGame.Controls.Add(this.btnSelectMove12);
        this.pnlGame.Controls.Add(this.btnSelectMove13);
        this.pnlGame.Controls.Add(this.btnSelectMove14);
        this.pnlGame.Controls.Add(this.btnSelectMove15);
        this.pnlGame.Controls.Add(this.btnSelectMove16);
        this.pnlGame.Controls.Add(this.btnSelectMove17);
        this.pnlGame.Controls.Add(this.btnSelectMove18);
        this.pnlGame.Controls.Add(this.btnSelectMove19);
        this.pnlGame.Controls.Add(this.btnSelectMove20);
        this.pnlGame.Controls.Add(this.btnSelectMove21);
        this.pnlGame.Controls.Add(this.btnSelectMove22);
        this.pnlGame.Controls.Add(this.btnSelectMove23);
        this.pnlGame.Controls.Add(this.btnSelectMove24);
        this.pnlGame.Controls.Add(this.btnSelectMove25);
        this.pnlGame.Controls.Add(this.btnSelectMove26);
        this.pnlGame.Controls.Add(this.btnSelectMove27);
        this.pnlGame.Controls.Add(this.btnSelectMove28);
        this.pnlGame.Controls.Add(this.btnSelectMove29);
        this.pnlGame.Controls.Add(this.btnSelectMove30);
        this.pnlGame.Controls.Add(this.btnSelectMove31);
        this.pnlGame.Controls.Add(this.btnSelectMove32);
        this.pnlGame.Controls.Add(this.btnSelectMove33);
        this.pnlGame.Controls.Add(this.btnSelectMove34);
        this.pnlGame.Controls.Add(this.btnSelectMove35);
        this.pnlGame.Controls.Add(this.btnSelectMove36);
        this.pnlGame.Controls.Add(this.btnSelectMove37);
        this.pnlGame.Controls.Add(this.btnSelectMove38);
        this.pnlGame.Controls.Add(this.btnSelectMove39);
        this.pnlGame.Controls.Add(this.btnSelectMove40);
        this.pnlGame.Controls.Add(this.btnSelectMove41);
        this.pnlGame.Controls.Add(this.btnSelectMove42);
        this.pnlGame.Controls.Add(this.btnSelectMove43);
        this.pnlGame.Controls.Add(this.btnSelectMove44);
        this.pnlGame.Controls.Add(this.btnSelectMove45);
        this.pnlGame.Controls.Add(this.btnSelectMove46);
        this.pnlGame.Controls.Add(this.btnSelectMove47);
        this.pnlGame.Controls.Add(this.btnSelectMove48);
        this.pnlGame.Controls.Add(this.btnSelectMove49);
        this.pnlGame.Controls.Add(this.btnSelectMove50);
        this.pnlGame.Controls.Add(this.btnSelectMove51);
        this.pnlGame.Controls.Add(this.btnSelectMove52);
        this.pnlGame.Controls.Add(this.btnSelectMove53);
        this.pnlGame.Controls.Add(this.btnSelectMove54);
        this.pnlGame.Controls.Add(this.btnSelectMove55);
        this.pnlGame.Controls.Add(this.btnSelectMove56);
        this.pnlGame.Controls.Add(this.btnSelectMove57);
        this.pnlGame.Controls.Add(this.btnSelectMove58);
        this.pnlGame.Controls.Add(this.btnSelectMove59);
        this.pnlGame.Controls.Add(this.btnSelectMove60);
        this.pnlGame.Controls.Add(this.btnSelectMove61);
        this.pnlGame.Controls.Add(this.btnSelectMove62);
        this.pnlGame.Controls.Add(this.btnSelectMove63);
        this.pnlGame.Controls.Add(this.btnSelectMove64);
        this.pnlGame.Controls.Add(this.pnlPlayer1TokenImage);
        this.pnlGame.Controls.Add(this.pnlPlayer2TokenImage);
        this.pnlGame.Controls.Add(this.pnlPlayer3TokenImage);
        this.pnlGame.Controls.Add(this.pnlPlayer4TokenImage);
        this.pnlGame.Controls.Add(this.pnlInBattle1);
        this.pnlGame.Controls.Add(this.pnlInBattle2);
        this.pnlGame.Controls.Add(this.pnlInBattle3);
        this.pnlGame.Controls.Add(this.pnlInBattle4);
        this.pnlGame.Controls.Add(this.pnlInBattle5);
        this.pnlGame.Controls.Add(this.pnlInBattle6);
        this.pnlGame.Controls.Add(this.pnlInBattle7);
        this.pnlGame.Controls.Add(this.pnlInBattle8);
        this.pnlGame.Controls.Add(this.pnlCurrentTurn);
        this.pnlGame.Controls.Add(this.pnlUserCharacter);
        this.pnlGame.Controls.Add(this.ptxCharacter1);
        this.pnlGame.Controls.Add(this.ptxCharacter2);
        this.pnlGame.Controls.Add(this.ptxCharacter3);
        this.pnlGame.Controls.Add(this.ptxCharacter4);
        this.pnlGame.Controls.Add(this.pnlToolTipFrxtln);
        this.pnlGame.Controls.Add(this.pnlToolTipZazabee);
        this.pnlGame.Controls.Add(this.pnlToolTipPhlaeioub);
        this.pnlGame.Controls.Add(this.pnlToolTipTavoosh);
        this.pnlGame.Controls.Add(this.pnlToolTipObridlengile);
        this.pnlGame.Controls.Add(this.pnlToolTipVrilb);
        this.pnlGame.Controls.Add(this.pnlToolTipBlieno);
        this.pnlGame.Controls.Add(this.pnlToolTipTeon);
        this.pnlGame.Controls.Add(this.pnlPinkNebula1);
        this.pnlGame.Controls.Add(this.pnlPinkNebula2);
        this.pnlGame.Controls.Add(this.pnlPinkNebula3);
        this.pnlGame.Controls.Add(this.pnlPinkNebula4);
        this.pnlGame.Controls.Add(this.pnlPinkNebula5);
        this.pnlGame.Controls.Add(this.pnlPinkNebula6);
        this.pnlGame.Controls.Add(this.pnlPinkNebula7);
        this.pnlGame.Controls.Add(this.pnlPinkNebula8);
        this.pnlGame.Controls.Add(this.pnlHyperspaceTunnel1);
        this.pnlGame.Controls.Add(this.pnlHyperspaceTunnel2);
        this.pnlGame.Controls.Add(this.pnlHyperspaceTunnel3);
        this.pnlGame.Location = new System.Drawing.Point(0, 0);
        this.pnlGame.Name = "pnlGame";
        this.pnlGame.Size = new System.Drawing.Size(1010, 466);
        this.pnlGame.TabIndex = 151;
        // 
        // pnlToolTipTeon
        // 
        this.pnlToolTipTeon.BackColor = System.Drawing.Color.Firebrick;
        this.pnlToolTipTeon.Location = new System.Drawing.Point(156, 5);
        this.pnlToolTipTeon.Name = "pnlToolTipTeon";
        this.pnlToolTipTeon.Size = new System.Drawing.Size(86, 80);
        this.pnlToolTipTeon.TabIndex = 139;
        this.toolTip1.SetToolTip(this.pnlToolTipTeon, "Teon is a hot planet.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlToolTipBlieno
        // 
        this.pnlToolTipBlieno.BackColor = System.Drawing.Color.PaleTurquoise;
        this.pnlToolTipBlieno.Location = new System.Drawing.Point(10, 184);
        this.pnlToolTipBlieno.Name = "pnlToolTipBlieno";
        this.pnlToolTipBlieno.Size = new System.Drawing.Size(80, 73);
        this.pnlToolTipBlieno.TabIndex = 138;
        this.toolTip1.SetToolTip(this.pnlToolTipBlieno, "Blieno is a cold planet with mountains.\r\nThis planet is not infected by any viruses.\r\nThis planet is controlled by NOBODY.");
        // 
        // pnlPinkNebula1
        // 
        this.pnlPinkNebula1.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula1.Location = new System.Drawing.Point(669, 23);
        this.pnlPinkNebula1.Name = "pnlPinkNebula1";
        this.pnlPinkNebula1.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula1.TabIndex = 140;
        this.toolTip1.SetToolTip(this.pnlPinkNebula1, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula8
        // 
        this.pnlPinkNebula8.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula8.Location = new System.Drawing.Point(368, 23);
        this.pnlPinkNebula8.Name = "pnlPinkNebula8";
        this.pnlPinkNebula8.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula8.TabIndex = 147;
        this.toolTip1.SetToolTip(this.pnlPinkNebula8, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula7
        // 
        this.pnlPinkNebula7.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula7.Location = new System.Drawing.Point(911, 282);
        this.pnlPinkNebula7.Name = "pnlPinkNebula7";
        this.pnlPinkNebula7.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula7.TabIndex = 146;
        this.toolTip1.SetToolTip(this.pnlPinkNebula7, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula6
        // 
        this.pnlPinkNebula6.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula6.Location = new System.Drawing.Point(912, 45);
        this.pnlPinkNebula6.Name = "pnlPinkNebula6";
        this.pnlPinkNebula6.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula6.TabIndex = 145;
        this.toolTip1.SetToolTip(this.pnlPinkNebula6, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula5
        // 
        this.pnlPinkNebula5.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula5.Location = new System.Drawing.Point(38, 116);
        this.pnlPinkNebula5.Name = "pnlPinkNebula5";
        this.pnlPinkNebula5.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula5.TabIndex = 144;
        this.toolTip1.SetToolTip(this.pnlPinkNebula5, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula4
        // 
        this.pnlPinkNebula4.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula4.Location = new System.Drawing.Point(559, 402);
        this.pnlPinkNebula4.Name = "pnlPinkNebula4";
        this.pnlPinkNebula4.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula4.TabIndex = 143;
        this.toolTip1.SetToolTip(this.pnlPinkNebula4, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula2
        // 
        this.pnlPinkNebula2.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula2.Location = new System.Drawing.Point(261, 398);
        this.pnlPinkNebula2.Name = "pnlPinkNebula2";
        this.pnlPinkNebula2.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula2.TabIndex = 141;
        this.toolTip1.SetToolTip(this.pnlPinkNebula2, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlPinkNebula3
        // 
        this.pnlPinkNebula3.BackColor = System.Drawing.Color.HotPink;
        this.pnlPinkNebula3.Location = new System.Drawing.Point(45, 382);
        this.pnlPinkNebula3.Name = "pnlPinkNebula3";
        this.pnlPinkNebula3.Size = new System.Drawing.Size(30, 30);
        this.pnlPinkNebula3.TabIndex = 142;
        this.toolTip1.SetToolTip(this.pnlPinkNebula3, "Pink nebula: if you land on a pink nebula, then one of the six following things will happen: 1) gain one life point  2) transported to a random planet  3) gain a new turn  4) lose current turn  5) lose Attribute card and it gets displaced on a random planet  6) one of your Attribute cards gets replicated (if empty spot available).");
        // 
        // pnlHyperspaceTunnel1
        // 
        this.pnlHyperspaceTunnel1.BackColor = System.Drawing.Color.RoyalBlue;
        this.pnlHyperspaceTunnel1.Location = new System.Drawing.Point(91, 23);
        this.pnlHyperspaceTunnel1.Name = "pnlHyperspaceTunnel1";
        this.pnlHyperspaceTunnel1.Size = new System.Drawing.Size(30, 30);
        this.pnlHyperspaceTunnel1.TabIndex = 148;
        this.toolTip1.SetToolTip(this.pnlHyperspaceTunnel1, "Blue hyperspace tunnel: if you land on a blue hyperspace tunnel, then you can move to anywhere you want on the same turn (except to another hyperspace tunnel or your current position). If you do not choose before your turn ends then you will stay put.");
        // 
        // pnlHyperspaceTunnel3
        // 
        this.pnlHyperspaceTunnel3.BackColor = System.Drawing.Color.RoyalBlue;
        this.pnlHyperspaceTunnel3.Location = new System.Drawing.Point(317, 398);
        this.pnlHyperspaceTunnel3.Name = "pnlHyperspaceTunnel3";
        this.pnlHyperspaceTunnel3.Size = new System.Drawing.Size(30, 30);
        this.pnlHyperspaceTunnel3.TabIndex = 150;
        this.toolTip1.SetToolTip(this.pnlHyperspaceTunnel3, "Blue hyperspace tunnel: if you land on a blue hyperspace tunnel, then you can move to anywhere you want on the same turn (except to another hyperspace tunnel or your current position). If you do not choose before your turn ends then you will stay put.");
        // 
        // pnlHyperspaceTunnel2
        // 
        this.pnlHyperspaceTunnel2.BackColor = System.Drawing.Color.RoyalBlue;
        this.pnlHyperspaceTunnel2.Location = new System.Drawing.Point(919, 136);
        this.pnlHyperspaceTunnel2.Name = "pnlHyperspaceTunnel2";
        this.pnlHyperspaceTunnel2.Size = new System.Drawing.Size(30, 30);
        this.pnlHyperspaceTunnel2.TabIndex = 149;
        this.toolTip1.SetToolTip(this.pnlHyperspaceTunnel2, "Blue hyperspace tunnel: if you land on a blue hyperspace tunnel, then you can move to anywhere you want on the same turn (except to another hyperspace tunnel or your current position). If you do not choose before your turn ends then you will stay put.");
        // 
        // btnHelpAttributeCard0
        // 
        this.btnHelpAttributeCard0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard0.Location = new System.Drawing.Point(84, 587);
        this.btnHelpAttributeCard0.Name = "btnHelpAttributeCard0";
        this.btnHelpAttributeCard0.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard0.TabIndex = 3;
        this.btnHelpAttributeCard0.Text = "?";
        this.btnHelpAttributeCard0.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard0.Click += new System.EventHandler(this.btnHelpAttributeCard0_Click);
        // 
        // btnHelpAttributeCard1
        // 
        this.btnHelpAttributeCard1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard1.Location = new System.Drawing.Point(189, 587);
        this.btnHelpAttributeCard1.Name = "btnHelpAttributeCard1";
        this.btnHelpAttributeCard1.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard1.TabIndex = 6;
        this.btnHelpAttributeCard1.Text = "?";
        this.btnHelpAttributeCard1.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard1.Click += new System.EventHandler(this.btnHelpAttributeCard1_Click);
        // 
        // btnHelpAttributeCard2
        // 
        this.btnHelpAttributeCard2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard2.Location = new System.Drawing.Point(294, 587);
        this.btnHelpAttributeCard2.Name = "btnHelpAttributeCard2";
        this.btnHelpAttributeCard2.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard2.TabIndex = 9;
        this.btnHelpAttributeCard2.Text = "?";
        this.btnHelpAttributeCard2.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard2.Click += new System.EventHandler(this.btnHelpAttributeCard2_Click);
        // 
        // btnHelpAttributeCard3
        // 
        this.btnHelpAttributeCard3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard3.Location = new System.Drawing.Point(399, 587);
        this.btnHelpAttributeCard3.Name = "btnHelpAttributeCard3";
        this.btnHelpAttributeCard3.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard3.TabIndex = 12;
        this.btnHelpAttributeCard3.Text = "?";
        this.btnHelpAttributeCard3.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard3.Click += new System.EventHandler(this.btnHelpAttributeCard3_Click);
        // 
        // btnHelpAttributeCard4
        // 
        this.btnHelpAttributeCard4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard4.Location = new System.Drawing.Point(504, 587);
        this.btnHelpAttributeCard4.Name = "btnHelpAttributeCard4";
        this.btnHelpAttributeCard4.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard4.TabIndex = 15;
        this.btnHelpAttributeCard4.Text = "?";
        this.btnHelpAttributeCard4.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard4.Click += new System.EventHandler(this.btnHelpAttributeCard4_Click);
        // 
        // btnHelpAttributeCard5
        // 
        this.btnHelpAttributeCard5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnHelpAttributeCard5.Location = new System.Drawing.Point(609, 587);
        this.btnHelpAttributeCard5.Name = "btnHelpAttributeCard5";
        this.btnHelpAttributeCard5.Size = new System.Drawing.Size(24, 24);
        this.btnHelpAttributeCard5.TabIndex = 18;
        this.btnHelpAttributeCard5.Text = "?";
        this.btnHelpAttributeCard5.UseVisualStyleBackColor = true;
        this.btnHelpAttributeCard5.Click += new System.EventHandler(this.btnHelpAttributeCard5_Click);
        // 
        // pnlInBattle1
        // 
        this.pnlInBattle1.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle1.Location = new System.Drawing.Point(219, 196);
        this.pnlInBattle1.Name = "pnlInBattle1";
        this.pnlInBattle1.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle1.TabIndex = 118;
        // 
        // pnlInBattle4
        // 
        this.pnlInBattle4.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle4.Location = new System.Drawing.Point(479, 196);
        this.pnlInBattle4.Name = "pnlInBattle4";
        this.pnlInBattle4.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle4.TabIndex = 121;
        // 
        // pnlInBattle3
        // 
        this.pnlInBattle3.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle3.Location = new System.Drawing.Point(357, 196);
        this.pnlInBattle3.Name = "pnlInBattle3";
        this.pnlInBattle3.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle3.TabIndex = 120;
        // 
        // pnlInBattle2
        // 
        this.pnlInBattle2.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle2.Location = new System.Drawing.Point(341, 196);
        this.pnlInBattle2.Name = "pnlInBattle2";
        this.pnlInBattle2.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle2.TabIndex = 119;
        // 
        // pnlInBattle8
        // 
        this.pnlInBattle8.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle8.Location = new System.Drawing.Point(750, 196);
        this.pnlInBattle8.Name = "pnlInBattle8";
        this.pnlInBattle8.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle8.TabIndex = 125;
        // 
        // pnlInBattle7
        // 
        this.pnlInBattle7.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle7.Location = new System.Drawing.Point(628, 196);
        this.pnlInBattle7.Name = "pnlInBattle7";
        this.pnlInBattle7.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle7.TabIndex = 124;
        // 
        // pnlInBattle6
        // 
        this.pnlInBattle6.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle6.Location = new System.Drawing.Point(612, 196);
        this.pnlInBattle6.Name = "pnlInBattle6";
        this.pnlInBattle6.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle6.TabIndex = 123;
        // 
        // pnlInBattle5
        // 
        this.pnlInBattle5.BackColor = System.Drawing.Color.DarkMagenta;
        this.pnlInBattle5.Location = new System.Drawing.Point(490, 196);
        this.pnlInBattle5.Name = "pnlInBattle5";
        this.pnlInBattle5.Size = new System.Drawing.Size(8, 106);
        this.pnlInBattle5.TabIndex = 122;
        // 
        // ExtraterrestrialGrailGameForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(1010, 740);
        this.Controls.Add(this.txtGameInput);
        this.Controls.Add(this.rtxGameOutput);
        this.Controls.Add(this.picAttributeHand1);
        this.Controls.Add(this.picAttributeHand2);
        this.Controls.Add(this.picAttributeHand3);
        this.Controls.Add(this.picAttributeHand4);
        this.Controls.Add(this.picAttributeHand5);
        this.Controls.Add(this.picAttributeHand6);
        this.Controls.Add(this.btnAttributeHand1);
        this.Controls.Add(this.btnAttributeHand2);
        this.Controls.Add(this.btnAttributeHand3);
        this.Controls.Add(this.btnAttributeHand4);
        this.Controls.Add(this.btnAttributeHand5);
        this.Controls.Add(this.btnAttributeHand6);
        this.Controls.Add(this.lblGameTimeLeft);
        this.Controls.Add(this.btnMove);
        this.Controls.Add(this.btnOpenEnvelope);
        this.Controls.Add(this.btnEndTurn);
        this.Controls.Add(this.lblPlayer1LifePoints);
        this.Controls.Add(this.lblPlayer2LifePoints);
        this.Controls.Add(this.lblPlayer3LifePoints);
        this.Controls.Add(this.lblPlayer4LifePoints);
        this.Controls.Add(this.btnPlayer1Info);
        this.Controls.Add(this.btnPlayer2Info);
        this.Controls.Add(this.btnPlayer3Info);
        this.Controls.Add(this.btnPlayer4Info);
        this.Controls.Add(this.lblGameTimeLeftMinutes);
        this.Controls.Add(this.lblGameTimeLeftSeconds);
        this.Controls.Add(this.lblColon);
        this.Controls.Add(this.btnPause);
        this.Controls.Add(this.lblTurnTimeLeft);
        this.Controls.Add(this.lblTurnTimeLeftSeconds);
        this.Controls.Add(this.lblPlayer1LifePointsValue);
        this.Controls.Add(this.lblPlayer2LifePointsValue);
        this.Controls.Add(this.lblPlayer3LifePointsValue);
        this.Controls.Add(this.lblPlayer4LifePointsValue);
        this.Controls.Add(this.btnNaturalAttack);
        this.Controls.Add(this.btnRunFromBattle);
        this.Controls.Add(this.btnBattlePlayer1);
        this.Controls.Add(this.btnBattlePlayer2);
        this.Controls.Add(this.btnBattlePlayer3);
        this.Controls.Add(this.btnBattlePlayer4);
        this.Controls.Add(this.btnNewGame);
        this.Controls.Add(this.pnlGame);
        this.Controls.Add(this.btnHelpAttributeCard0);
        this.Controls.Add(this.btnHelpAttributeCard1);
        this.Controls.Add(this.btnHelpAttributeCard2);
        this.Controls.Add(this.btnHelpAttributeCard3);
        this.Controls.Add(this.btnHelpAttributeCard4);
        this.Controls.Add(this.btnHelpAttributeCard5);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "ExtraterrestrialGrailGameForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Extraterrestrial Grail";
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picAttributeHand6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ptxCharacter4)).EndInit();
        this.pnlGame.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
