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
}
}
