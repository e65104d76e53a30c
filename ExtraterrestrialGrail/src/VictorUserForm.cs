/*
 * Runs the dialog in which the victor, the character token at index 0, takes attribute cards from
 * a dead player's hand. Setting the form's Text to "PLAYER_TWO", "PLAYER_THREE" or "PLAYER_FOUR"
 * loads both hands into two sorted list boxes. The arrow buttons then move selected cards between
 * the lists, and the victor's list is capped at six. The board is not touched until Close. Close
 * writes both lists back, gives PLAYER_ONE grail control if the victor holds THE_GRAIL, and moves
 * the dead player's leftover cards into a planet envelope. It then hides the form, re-enables the
 * main window's controls that it holds references to, and clears Text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    public partial class VictorUserForm : Form
    {
        private Options g_options;
        private Board g_board;
        /// <summary>
        /// Set only by VictorUserForm_TextChanged. The Close handler reads it to find which hand to
        /// write back and distribute.
        /// </summary>
        private Player dead_player;
        /// <summary>
        /// Equals dead_player while a dead player's hand is loaded and not yet distributed.
        /// Otherwise it is Player.NOBODY: after construction, after Close, and after any call to
        /// DistributeDeadPlayerAttributeCards.
        /// </summary>
        private Player distribute_dead_player_indicator;
        /// <summary>
        /// Hold the hands as read from the board when Text is set. The arrow buttons edit only the
        /// list box items, and the board gets the new hands from those items on Close.
        /// </summary>
        private List<AttributeCard> victor_attribute_hand, dead_player_attribute_hand;
        private Button btnAttributeHand1, btnAttributeHand2, btnAttributeHand3, btnAttributeHand4, btnAttributeHand5, btnAttributeHand6;
        private Button btnEndTurn, btnMove, btnOpenEnvelope;
        private Button btnBattlePlayer1, btnBattlePlayer2, btnBattlePlayer3, btnBattlePlayer4;
        private PictureBox picAttributeHand1, picAttributeHand2, picAttributeHand3, picAttributeHand4, picAttributeHand5, picAttributeHand6;
        private AttributeCardDescription attribute_card_description;

        /// <summary>
        /// Keeps references to the main window's buttons and picture boxes. Close re-enables those
        /// buttons, and DisplayUserCharacterAttributeHand redraws the six hand slots.
        /// </summary>
        public VictorUserForm(ref Board board, ref Options options, 
                                ref Button btnAH1, ref Button btnAH2, ref Button btnAH3, ref Button btnAH4, ref Button btnAH5, ref Button btnAH6,
                                ref Button btnET, ref Button btnM, ref Button btnOE,
                                ref Button btnBP1, ref Button btnBP2, ref Button btnBP3, ref Button btnBP4,
                                ref PictureBox picAH1, ref PictureBox picAH2, ref PictureBox picAH3, ref PictureBox picAH4, ref PictureBox picAH5, ref PictureBox picAH6,
                                AttributeCardDescription d)
        {
            InitializeComponent();

            g_board = board;
            g_options = options;
            distribute_dead_player_indicator = Player.NOBODY;

            btnAttributeHand1 = btnAH1;
            btnAttributeHand2 = btnAH2;
            btnAttributeHand3 = btnAH3;
            btnAttributeHand4 = btnAH4;
            btnAttributeHand5 = btnAH5;
            btnAttributeHand6 = btnAH6;
            btnEndTurn = btnET;
            btnMove = btnM;
            btnOpenEnvelope = btnOE;
            btnBattlePlayer1 = btnBP1;
            btnBattlePlayer2 = btnBP2;
            btnBattlePlayer3 = btnBP3;
            btnBattlePlayer4 = btnBP4;
            picAttributeHand1 = picAH1;
            picAttributeHand2 = picAH2;
            picAttributeHand3 = picAH3;
            picAttributeHand4 = picAH4;
            picAttributeHand5 = picAH5;
            picAttributeHand6 = picAH6;
            attribute_card_description = d;

            // Starts with no card preview until a single card is selected in either list.
            picSelectedAttributeCard.Image = null;
        }

        /// <summary>
        /// Any Text other than the three player names returns at once, without loading anything.
        /// This includes the empty string that Close sets.
        /// </summary>
        private void VictorUserForm_TextChanged(object sender, EventArgs e)
        {
            // text names the dead player
            switch (this.Text)
            {
                case "PLAYER_TWO":
                    dead_player = Player.PLAYER_TWO;
                    lblDeadPlayerAttributeCards.Text = this.Text;
                    break;
                case "PLAYER_THREE":
                    dead_player = Player.PLAYER_THREE;
                    lblDeadPlayerAttributeCards.Text = this.Text;
                    break;
                case "PLAYER_FOUR":
                    dead_player = Player.PLAYER_FOUR;
                    lblDeadPlayerAttributeCards.Text = this.Text;
                    break;
                default:
                    return;
            }

            // victor Attribute cards
            lsxVictorAttributeCards.Items.Clear();
            // Index 0 of the character tokens is treated as the victor throughout this form.
            victor_attribute_hand = g_board.GetCharacterToken()[0].GetAttributeHand();
            int count = victor_attribute_hand.Count;
            for (int i = 0; i < count; i++)
            {
                lsxVictorAttributeCards.Items.Add(victor_attribute_hand[i]);
            }
            lsxVictorAttributeCards.Refresh();

            // dead player's Attribute cards
            lsxDeadPlayerAttributeCards.Items.Clear();
            // Converts the Player value into that player's position in the character token array.
            int dead_player_index = g_board.GetCharacterIndex(dead_player);
            dead_player_attribute_hand = g_board.GetCharacterToken()[dead_player_index].GetAttributeHand();
            count = dead_player_attribute_hand.Count;
            for (int i = 0; i < count; i++)
            {
                lsxDeadPlayerAttributeCards.Items.Add(dead_player_attribute_hand[i]);
            }
            lsxDeadPlayerAttributeCards.Refresh();

            // Marks the dead player's hand as pending until Close or
            // DistributeDeadPlayerAttributeCards resets the indicator.
            distribute_dead_player_indicator = dead_player;

            picSelectedAttributeCard.Image = null;
        }
        private void btnFromVictorToDeadPlayer_Click(object sender, EventArgs e)
        {
            // use ctrl to multi-select
            int count = lsxVictorAttributeCards.SelectedItems.Count;
            // The selected cards are copied out first because removing an item from the list box
            // also drops it from SelectedItems, which would shift the indexes being read.
            List<AttributeCard> removed_Attribute_cards = new List<AttributeCard>();
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    removed_Attribute_cards.Add((AttributeCard)lsxVictorAttributeCards.SelectedItems[i]);
                }
            }

            // When nothing is selected, count is 0, so all three loops are skipped and nothing
            // moves.
            for (int j = 0; j < count; j++)
            {
                lsxVictorAttributeCards.Items.Remove(removed_Attribute_cards[j]);
            }

            for (int k = 0; k < count; k++)
            {
                lsxDeadPlayerAttributeCards.Items.Add(removed_Attribute_cards[k]);
            }

            lsxVictorAttributeCards.Refresh();
            lsxDeadPlayerAttributeCards.Refresh();
        }
        private void btnFromDeadPlayerToVictor_Click(object sender, EventArgs e)
        {
            int count = lsxDeadPlayerAttributeCards.SelectedItems.Count;

            // ensure Victor does not pick more than six Attribute cards
            if ((count + lsxVictorAttributeCards.Items.Count) <= 6)
            {
                List<AttributeCard> removed_Attribute_cards = new List<AttributeCard>();
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        removed_Attribute_cards.Add((AttributeCard)lsxDeadPlayerAttributeCards.SelectedItems[i]);
                    }
                }

                for (int j = 0; j < count; j++)
                {
                    lsxDeadPlayerAttributeCards.Items.Remove(removed_Attribute_cards[j]);
                }

                for (int k = 0; k < count; k++)
                {
                    lsxVictorAttributeCards.Items.Add(removed_Attribute_cards[k]);
                }

                lsxVictorAttributeCards.Refresh();
                lsxDeadPlayerAttributeCards.Refresh();
            }
        }
        private void btnCloseEnvelope_Click(object sender, EventArgs e)
        {
            // update victor's Attribute cards
            List<AttributeCard> victor_Attribute_cards = new List<AttributeCard>();
            // The list box is sorted, so the victor's new hand is stored in alphabetical display
            // order and not in the order the cards were taken.
            for (int i = 0; i < lsxVictorAttributeCards.Items.Count; i++)
            {
                victor_Attribute_cards.Add((AttributeCard)lsxVictorAttributeCards.Items[i]);
            }
            // The victor's hand must be written back before DisplayUserCharacterAttributeHand
            // runs, because that method reads the hand from the board.
            g_board.GetCharacterToken()[0].SetAttributeHand(victor_Attribute_cards);

            // update the display image of Victor
            DisplayUserCharacterAttributeHand();

            // if victor has taken the Grail Attribute card, victor controls the grail
            if (g_board.GetCharacterToken()[0].ContainsAttributeCard(AttributeCard.THE_GRAIL))
            {
                // Grail control is only ever granted here, never taken away. If the victor leaves
                // THE_GRAIL on the right, it goes into the planet envelope with the other leftover
                // cards.
                g_board.SetGrailControl(Player.PLAYER_ONE);
            }

            // updated remaining Attribute cards back to player
            int dead_player_index = g_board.GetCharacterIndex(dead_player);
            List<AttributeCard> dead_player_Attribute_cards = new List<AttributeCard>();
            for (int i = 0; i < lsxDeadPlayerAttributeCards.Items.Count; i++)
            {
                dead_player_Attribute_cards.Add((AttributeCard)lsxDeadPlayerAttributeCards.Items[i]);
            }
            // The dead player's hand becomes exactly the cards still in the right-hand list, and
            // those are the cards the next call distributes.
            g_board.GetCharacterToken()[dead_player_index].SetAttributeHand(dead_player_Attribute_cards);

            // drop the dead player's remaining Attribute cards on a nearby planet
            DistributeDeadPlayerAttributeCards(ref g_board, dead_player);

            distribute_dead_player_indicator = Player.NOBODY;

            rtxAttributeCardInfo.Text = "";

            // Only the listed buttons are re-enabled. btnOpenEnvelope is kept but not changed
            // here.
            this.Hide();
            btnAttributeHand1.Enabled = true;
            btnAttributeHand2.Enabled = true;
            btnAttributeHand3.Enabled = true;
            btnAttributeHand4.Enabled = true;
            btnAttributeHand5.Enabled = true;
            btnAttributeHand6.Enabled = true;
            btnEndTurn.Enabled = true;
            btnMove.Enabled = true;
            btnBattlePlayer1.Enabled = true;
            btnBattlePlayer2.Enabled = true;
            btnBattlePlayer3.Enabled = true;
            btnBattlePlayer4.Enabled = true;

            // Resetting Text to an empty string means that later setting the same player name
            // still counts as a change, so TextChanged fires and the hands are reloaded.
            this.Text = "";
        }
        /// <summary>
        /// Moves every card in player p's hand into the envelope of one galaxy, chosen from the
        /// board's previous position of the last dead player. It does nothing when the hand is
        /// empty. The indicator is reset even in that case.
        /// </summary>
        public void DistributeDeadPlayerAttributeCards(ref Board b, Player p)
        {
            distribute_dead_player_indicator = Player.NOBODY;

            int index = b.GetCharacterIndex(p);
            List<AttributeCard> a = b.GetCharacterToken()[index].GetAttributeHand();
            int number_Attribute_cards = a.Count;
            AttributeCard c = AttributeCard.BLANK;
            if (number_Attribute_cards > 0)
            {
                int previous_position = b.GetPreviousPositionOfLastDeadPlayer();
                Galaxy g;
                // Positions are grouped eight at a time: 5–12 gives ZAZAZBEE, 13–20 PHLAEIOUB, and
                // so on up to 45–52 for BLIENO. Positions 0–4 and 61 or more give FRXTLN. Anything
                // else, such as 53–60 or a negative value, falls through to TEON. For example, a
                // position of 30 gives OBRIDLENGILE.
                if ((previous_position >= 0 && previous_position <= 4) || (previous_position >= 61))
                {
                    g = Galaxy.FRXTLN;
                }
                else if (previous_position >= 5 && previous_position <= 12)
                {
                    g = Galaxy.ZAZAZBEE;
                }
                else if (previous_position >= 13 && previous_position <= 20)
                {
                    g = Galaxy.PHLAEIOUB;
                }
                else if (previous_position >= 21 && previous_position <= 28)
                {
                    g = Galaxy.TAVOOSH;
                }
                else if (previous_position >= 29 && previous_position <= 36)
                {
                    g = Galaxy.OBRIDLENGILE;
                }
                else if (previous_position >= 37 && previous_position <= 44)
                {
                    g = Galaxy.VRILB;
                }
                else if (previous_position >= 45 && previous_position <= 52)
                {
                    g = Galaxy.BLIENO;
                }
                else
                {
                    g = Galaxy.TEON;
                }

                // Takes cards from the front of the list, so they are added to the envelope in
                // hand order.
                while (a.Count > 0)
                {
                    c = a[0];
                    a.RemoveAt(0);
                    b.AddPlanetEnvelopeCard(g, c);
                }

                // Clears the token's hand through a fresh GetAttributeHand call, so the hand ends
                // up empty whether or not it is the same list as a.
                b.GetCharacterToken()[index].GetAttributeHand().Clear();
            }
        }
        public void DisplayUserCharacterAttributeHand()
        {
            // Redraws the main window's six hand slots from the victor's hand on the board.
            List<AttributeCard> character_Attribute_cards = g_board.GetCharacterToken()[0].GetAttributeHand();
            AttributeCard attribute_card;
            Image image;

            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();

            // blank Attribute card
            image = Properties.Resources.blank;
            // Every slot is set to blank first. This keeps a slot past the end of a shorter hand
            // from still showing a card that was given away.
            picAttributeHand1.Image = image;
            picAttributeHand2.Image = image;
            picAttributeHand3.Image = image;
            picAttributeHand4.Image = image;
            picAttributeHand5.Image = image;
            picAttributeHand6.Image = image;
            
            for (int j = 0; j < character_Attribute_cards.Count; j++)
            {
                attribute_card = character_Attribute_cards[j];
                // image is passed by ref: it starts as the blank image and is replaced with the
                // image for attribute_card. The result is then placed in slot j.
                eg_graphics.LoadAttributeCardImage(ref image, attribute_card);
                LoadAttributeCardPictureLabel(j, image);
            }
        }
        private void LoadAttributeCardPictureLabel(int index, Image image)
        {
            // Indexes outside 0–5 match no case and are ignored, so a hand longer than six cards
            // shows only its first six.
            switch (index)
            {
                case 0:
                    picAttributeHand1.Image = image;
                    break;
                case 1:
                    picAttributeHand2.Image = image;
                    break;
                case 2:
                    picAttributeHand3.Image = image;
                    break;
                case 3:
                    picAttributeHand4.Image = image;
                    break;
                case 4:
                    picAttributeHand5.Image = image;
                    break;
                case 5:
                    picAttributeHand6.Image = image;
                    break;
            }
        }
        /// <summary>
        /// Returns the dead player whose hand is loaded but not yet distributed, or Player.NOBODY
        /// when there is none.
        /// </summary>
        public Player GetDistributeDeadPlayerIndicator()
        {
            return distribute_dead_player_indicator;
        }
        private void lsxVictorAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description and preview update only when exactly one card is selected. During a
            // multi-select, the last single card's description and picture stay on screen.
            if ((lsxVictorAttributeCards.SelectedItem != null) && (lsxVictorAttributeCards.SelectedItems.Count == 1))
            {
                AttributeCard attribute_card = (AttributeCard)lsxVictorAttributeCards.SelectedItem;
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }
        private void lsxDeadPlayerAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((lsxDeadPlayerAttributeCards.SelectedItem != null) && (lsxDeadPlayerAttributeCards.SelectedItems.Count == 1))
            {
                AttributeCard attribute_card = (AttributeCard)lsxDeadPlayerAttributeCards.SelectedItem;
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }
        private void SelectedAttributeCardChangedUpdatePicture(AttributeCard attribute_card)
        {
            // Starts from the blank card image, which is passed by ref, and shows the loaded image
            // in the preview box.
            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();

            // blank attribute card
            Image image = Properties.Resources.blank;

            eg_graphics.LoadAttributeCardImage(ref image, attribute_card);
            picSelectedAttributeCard.Image = image;
        }
    }
}
