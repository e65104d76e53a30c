/*
 * Lets the player move attribute cards between a working copy of their hand, held in one list box,
 * and a planet envelope held on the board, which a second list box mirrors. Setting the form's
 * Text to a galaxy name loads both lists. Each arrow button moves the selected cards and then
 * rebuilds the envelope list from the board. Hand changes stay in the list box until
 * BtnCloseEnvelope stores them on character token 0, redraws the main window's six hand pictures,
 * sets grail control if the grail is held, re-enables the main window's buttons and hides the
 * form. Selecting a single card in either list shows its rules text and picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Window for swapping attribute cards between the player's hand and one planet's envelope.
    /// Closing it writes the hand list back to character token 0.
    /// </summary>
    public class OpenEnvelopeForm : Form
    {
        private Options g_options;
        /// <summary>
        /// Shared with the main window. It holds the character tokens and every planet envelope
        /// that the lists are built from.
        /// </summary>
        private Board g_board;
        /// <summary>
        /// Set only by TextChanged, and used by both move buttons to pick the board envelope they
        /// read and change.
        /// </summary>
        private Galaxy envelope_galaxy;
        /// <summary>
        /// The list last read from token 0 when a planet was loaded. The close step builds a new
        /// list from the list box rather than changing this one.
        /// </summary>
        private List<AttributeCard> attribute_hand;

        //AttributeCardDescription includes all the rules for attributes.
        private Button btnAttributeHand1;
        private Button btnAttributeHand2;
        private Button btnAttributeHand3;
        private Button btnAttributeHand4;
        private Button btnAttributeHand5;
        private Button btnAttributeHand6;
        /// <summary>
        /// These turn, move, open-envelope and battle buttons belong to the main window and are
        /// only assigned in the constructor.
        /// </summary>
        private Button btnEndTurn;
        private Button btnMove;
        private Button btnOpenEnvelope;
        private Button btnBattlePlayer1;
        private Button btnBattlePlayer2;
        private Button btnBattlePlayer3;
        private Button btnBattlePlayer4;
        /// <summary>
        /// The main window's six hand slots, filled in hand order by
        /// DisplayUserCharacterAttributeHand.
        /// </summary>
        private PictureBox picAttributeHand1;
        private PictureBox picAttributeHand2;
        private PictureBox picAttributeHand3;
        private PictureBox picAttributeHand4;
        private PictureBox picAttributeHand5;
        private PictureBox picAttributeHand6;
        /// <summary>
        /// Source of the rules text shown when one card is selected in either list.
        /// </summary>
        private AttributeCardDescription attribute_card_description;

        private IContainer components;
        private Label lblEnvelopeCards;
        private Label lblAttributeCards;
        private ListBox lsxEnvelopeAttributeCards;
        private Button btnFromEnvelopeToHand;
        private Button btnFromHandToEnvelope;
        /// <summary>
        /// Both list boxes are sorted and allow extended multi-selection, so item order follows the
        /// cards' display text, not the order they were added.
        /// </summary>
        private ListBox lsxAttributeCards;
        private Button btnCloseEnvelope;
        /// <summary>
        /// Shared detail area for whichever list last had a single selection. The close step clears
        /// it.
        /// </summary>
        private RichTextBox rtxAttributeCardInfo;
        private PictureBox picSelectedAttributeCard;
        /// <summary>
        /// Created with components as its container, which is why Dispose releases it.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// The main window's hand, turn and battle controls are kept so that closing this window
        /// can re-enable them and redraw the six hand pictures. They are not added to Controls or
        /// components, so disposing this form leaves them alone.
        /// </summary>
        public OpenEnvelopeForm(ref Board board, ref Options options,
            ref Button btnAH1, ref Button btnAH2, ref Button btnAH3, ref Button btnAH4, ref Button btnAH5, ref Button btnAH6,
            ref Button btnET, ref Button btnM, ref Button btnOE,
            ref Button btnBP1, ref Button btnBP2, ref Button btnBP3, ref Button btnBP4,
            ref PictureBox picAH1, ref PictureBox picAH2, ref PictureBox picAH3, ref PictureBox picAH4, ref PictureBox picAH5,
            ref PictureBox picAH6, AttributeCardDescription d)
        {
            // The designer controls must exist before the selected-card picture is cleared below.
            InitializeComponent();
            g_board = board;
            g_options = options;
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
            picSelectedAttributeCard.Image = null;
        }

        /// <summary>
        /// Setting Text to a galaxy name is how the window is loaded for a planet. Any other text,
        /// including the initial "Planet" and the "" set on close, returns before touching the
        /// lists.
        /// </summary>
        private void OpenEnvelopeForm_TextChanged(object sender, EventArgs e)
        {
            // Each known galaxy name selects the envelope and also becomes the right-hand label.
            // The label changes only for these names.
            switch (this.Text)
            {
                case "FRXTLN":
                    envelope_galaxy = Galaxy.FRXTLN;
                    lblEnvelopeCards.Text = "FRXTLN";
                    break;
                case "ZAZAZBEE":
                    envelope_galaxy = Galaxy.ZAZAZBEE;
                    lblEnvelopeCards.Text = "ZAZAZBEE";
                    break;
                case "PHLAEIOUB":
                    envelope_galaxy = Galaxy.PHLAEIOUB;
                    lblEnvelopeCards.Text = "PHLAEIOUB";
                    break;
                case "TAVOOSH":
                    envelope_galaxy = Galaxy.TAVOOSH;
                    lblEnvelopeCards.Text = "TAVOOSH";
                    break;
                case "OBRIDLENGILE":
                    envelope_galaxy = Galaxy.OBRIDLENGILE;
                    lblEnvelopeCards.Text = "OBRIDLENGILE";
                    break;
                case "VRILB":
                    envelope_galaxy = Galaxy.VRILB;
                    lblEnvelopeCards.Text = "VRILB";
                    break;
                case "BLIENO":
                    envelope_galaxy = Galaxy.BLIENO;
                    lblEnvelopeCards.Text = "BLIENO";
                    break;
                case "TEON":
                    envelope_galaxy = Galaxy.TEON;
                    lblEnvelopeCards.Text = "TEON";
                    break;
                default:
                    return;
            }
            // Clearing first keeps a reload from stacking a second copy of the hand.
            lsxAttributeCards.Items.Clear();
            // The hand list box is filled from token 0 here. Later moves change only the list box
            // until BtnCloseEnvelope stores it back.
            this.attribute_hand = g_board.GetCharacterToken()[0].GetAttributeHand();
            int count = this.attribute_hand.Count;
            for (int i = 0; i < count; i++)
            {
                lsxAttributeCards.Items.Add(attribute_hand[i]);
            }
            lsxEnvelopeAttributeCards.Items.Clear();
            // The envelope side is always rebuilt from the board, which holds the planet's cards.
            count = g_board.GetPlanetEnvelopeCount(envelope_galaxy);
            for (int i = 0; i < count; i++)
            {
                lsxEnvelopeAttributeCards.Items.Add(g_board.GetPlanetEnvelopeCard(envelope_galaxy, i));
            }
            // The picture is reset on each load. The rules text is cleared by the close step
            // instead.
            picSelectedAttributeCard.Image = null;
        }

        private void btnFromHandToEnvelope_Click(object sender, EventArgs e)
        {
            // No limit applies in this direction. A planet envelope can take any number of cards.
            int count = this.lsxAttributeCards.SelectedItems.Count;
            // Holds the moved cards, so they can be taken out of the hand list after the board
            // already has them.
            List<AttributeCard> list = new List<AttributeCard>();
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    // The board gets each card inside the loop, while the list box keeps its copy
                    // until the removal loop below.
                    g_board.AddPlanetEnvelopeCard(envelope_galaxy, (AttributeCard)this.lsxAttributeCards.SelectedItems[i]);
                    list.Add((AttributeCard)this.lsxAttributeCards.SelectedItems[i]);
                }
            }
            // Selected cards are collected before removal, because removing items from a list box
            // also changes its SelectedItems while the loop reads it.
            for (int j = 0; j < count; j++)
            {
                lsxAttributeCards.Items.Remove(list[j]);
            }
            // The envelope list is rebuilt from the board after the additions rather than patched
            // item by item, so it matches the board.
            lsxEnvelopeAttributeCards.Items.Clear();
            count = g_board.GetPlanetEnvelopeCount(envelope_galaxy);
            for (int i = 0; i < count; i++)
            {
                lsxEnvelopeAttributeCards.Items.Add(g_board.GetPlanetEnvelopeCard(envelope_galaxy, i));
            }
            lsxAttributeCards.Refresh();
        }

        private void btnFromEnvelopeToHand_Click(object sender, EventArgs e)
        {
            int count = this.lsxEnvelopeAttributeCards.SelectedItems.Count;
            // Enforces the six-card hand limit. For example, with 4 cards in hand and 3 selected,
            // 3 + 4 = 7 > 6, so nothing moves and no message is shown. With nothing selected, the
            // check passes and nothing happens.
            if (count + this.lsxAttributeCards.Items.Count <= 6)
            {
                List<AttributeCard> list = new List<AttributeCard>();
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Adding to the hand list leaves the envelope list's selection untouched,
                        // so SelectedItems[i] still gives the i-th selected envelope card in this
                        // loop.
                        lsxAttributeCards.Items.Add(lsxEnvelopeAttributeCards.SelectedItems[i]);
                        list.Add((AttributeCard)this.lsxEnvelopeAttributeCards.SelectedItems[i]);
                    }
                }
                // Board removal comes after copying, so the selection is read in full before the
                // envelope list is rebuilt.
                for (int j = 0; j < count; j++)
                {
                    g_board.RemovePlanetEnvelopeCard(envelope_galaxy, list[j]);
                }
                // Rebuilding from the board drops the moved cards from view, since the board no
                // longer holds them.
                lsxEnvelopeAttributeCards.Items.Clear();
                count = g_board.GetPlanetEnvelopeCount(envelope_galaxy);
                for (int i = 0; i < count; i++)
                {
                    lsxEnvelopeAttributeCards.Items.Add(g_board.GetPlanetEnvelopeCard(envelope_galaxy, i));
                }
                lsxAttributeCards.Refresh();
            }
        }

        private void btnCloseEnvelope_Click(object sender, EventArgs e)
        {
            BtnCloseEnvelope();
        }

        /// <summary>
        /// Public so the close steps can be run without a click. The hand is stored first, because
        /// both the redraw and the grail check read it back from the token.
        /// </summary>
        public void BtnCloseEnvelope()
        {
            // Builds the hand in the list box's sorted order. For example, a card moved in from an
            // envelope lands wherever its display text sorts, not at the end.
            List<AttributeCard> list = new List<AttributeCard>();
            for (int i = 0; i < this.lsxAttributeCards.Items.Count; i++)
            {
                list.Add((AttributeCard)this.lsxAttributeCards.Items[i]);
            }
            // Replaces token 0's hand with the list box contents. Cards moved to an envelope leave
            // the stored hand only from this point.
            g_board.GetCharacterToken()[0].SetAttributeHand(list);
            DisplayUserCharacterAttributeHand();
            // Grail control is only set here, never cleared.
            if (g_board.GetCharacterToken()[0].ContainsAttributeCard(AttributeCard.THE_GRAIL))
            {
                g_board.SetGrailControl(Player.PLAYER_ONE);
            }
            // Relabels the main window's open-envelope button.
            this.btnOpenEnvelope.Text = "SEARCH PLANET";
            rtxAttributeCardInfo.Text = "";
            // The window is hidden rather than closed, so the same instance can be opened again.
            Hide();
            // Enables the main window's hand, end-turn, move and battle buttons.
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
            // Clearing Text last makes the next planet name a real change. TextChanged fires only
            // on change, so reopening the same planet would otherwise skip the reload.
            Text = "";
        }

        /// <summary>
        /// All six slots are blanked first, so slots past the hand's count show the blank image.
        /// </summary>
        public void DisplayUserCharacterAttributeHand()
        {
            // Read back from the token, so the pictures show the hand as stored by
            // BtnCloseEnvelope.
            List<AttributeCard> list = g_board.GetCharacterToken()[0].GetAttributeHand();
            ExtraterrestrialGrailGraphics tool = new ExtraterrestrialGrailGraphics();
            Image image;
            image = Properties.Resources.blank;
            picAttributeHand1.Image = image;
            picAttributeHand2.Image = image;
            picAttributeHand3.Image = image;
            picAttributeHand4.Image = image;
            picAttributeHand5.Image = image;
            picAttributeHand6.Image = image;
            for (int i = 0; i < list.Count; i++)
            {
                AttributeCard attribute_card = list[i];
                // The same image variable is passed to the loader by reference for each card, and
                // whatever it then holds goes into slot i.
                tool.LoadAttributeCardImage(ref image, attribute_card);
                // For example, a stored hand of seven fills six slots. Index 6 matches no case in
                // the switch and is dropped.
                LoadAttributeCardPictureLabel(i, image);
            }
        }

        /// <summary>
        /// Indexes outside 0 to 5 are ignored.
        /// </summary>
        private void LoadAttributeCardPictureLabel(int index, Image image)
        {
            switch (index)
            {
                case 0:
                    picAttributeHand1.Image = image;
                    return;
                case 1:
                    picAttributeHand2.Image = image;
                    return;
                case 2:
                    picAttributeHand3.Image = image;
                    return;
                case 3:
                    picAttributeHand4.Image = image;
                    return;
                case 4:
                    picAttributeHand5.Image = image;
                    return;
                case 5:
                    picAttributeHand6.Image = image;
                    return;
            }
        }

        private void lsxAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Details appear only for a single selection. With a multi-selection or an empty one,
            // the previous text and picture stay.
            if (lsxAttributeCards.SelectedItem != null && lsxAttributeCards.SelectedItems.Count == 1)
            {
                // With exactly one selection, SelectedItem is that card.
                AttributeCard attribute_card = (AttributeCard)this.lsxAttributeCards.SelectedItem;
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }

        private void lsxEnvelopeAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same single-selection rule as the hand list, applied to the envelope side.
            if (lsxEnvelopeAttributeCards.SelectedItem != null && lsxEnvelopeAttributeCards.SelectedItems.Count == 1)
            {
                AttributeCard attribute_card = (AttributeCard)this.lsxEnvelopeAttributeCards.SelectedItem;
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }

        /// <summary>
        /// Starts from the blank resource and shows whatever image the loader leaves in the
        /// variable.
        /// </summary>
        private void SelectedAttributeCardChangedUpdatePicture(AttributeCard attribute_card)
        {
            ExtraterrestrialGrailGraphics tool = new ExtraterrestrialGrailGraphics();
            Image image;
            image = Properties.Resources.blank;
            tool.LoadAttributeCardImage(ref image, attribute_card);
            picSelectedAttributeCard.Image = image;
        }

        /// <summary>
        /// components holds the tooltip.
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
        /// Text is set to Planet before TextChanged is attached, so building the form does not run
        /// the planet loader. With ControlBox off the title bar has no close box, so the Close
        /// button is the visible way to leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenEnvelopeForm));
            this.lblEnvelopeCards = new System.Windows.Forms.Label();
            this.lblAttributeCards = new System.Windows.Forms.Label();
            this.lsxEnvelopeAttributeCards = new System.Windows.Forms.ListBox();
            this.lsxAttributeCards = new System.Windows.Forms.ListBox();
            this.btnFromEnvelopeToHand = new System.Windows.Forms.Button();
            this.btnFromHandToEnvelope = new System.Windows.Forms.Button();
            this.btnCloseEnvelope = new System.Windows.Forms.Button();
            this.rtxAttributeCardInfo = new System.Windows.Forms.RichTextBox();
            this.picSelectedAttributeCard = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEnvelopeCards
            // 
            this.lblEnvelopeCards.AutoSize = true;
            this.lblEnvelopeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvelopeCards.ForeColor = System.Drawing.Color.White;
            this.lblEnvelopeCards.Location = new System.Drawing.Point(506, 9);
            this.lblEnvelopeCards.Name = "lblEnvelopeCards";
            this.lblEnvelopeCards.Size = new System.Drawing.Size(77, 15);
            this.lblEnvelopeCards.TabIndex = 34;
            this.lblEnvelopeCards.Text = "Planet name";
            // 
            // lblAttributeCards
            // 
            this.lblAttributeCards.AutoSize = true;
            this.lblAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributeCards.ForeColor = System.Drawing.Color.White;
            this.lblAttributeCards.Location = new System.Drawing.Point(9, 9);
            this.lblAttributeCards.Name = "lblAttributeCards";
            this.lblAttributeCards.Size = new System.Drawing.Size(397, 15);
            this.lblAttributeCards.TabIndex = 33;
            this.lblAttributeCards.Text = "Attribute cards in your hand (hold ctrl to multi-select) (6 cards maximum)";
            // 
            // lsxEnvelopeAttributeCards
            // 
            this.lsxEnvelopeAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxEnvelopeAttributeCards.FormattingEnabled = true;
            this.lsxEnvelopeAttributeCards.Location = new System.Drawing.Point(494, 34);
            this.lsxEnvelopeAttributeCards.Name = "lsxEnvelopeAttributeCards";
            this.lsxEnvelopeAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxEnvelopeAttributeCards.Size = new System.Drawing.Size(374, 316);
            this.lsxEnvelopeAttributeCards.Sorted = true;
            this.lsxEnvelopeAttributeCards.TabIndex = 140;
            this.lsxEnvelopeAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxEnvelopeAttributeCards_SelectedIndexChanged);
            // 
            // lsxAttributeCards
            // 
            this.lsxAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxAttributeCards.FormattingEnabled = true;
            this.lsxAttributeCards.Location = new System.Drawing.Point(10, 34);
            this.lsxAttributeCards.Name = "lsxAttributeCards";
            this.lsxAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxAttributeCards.Size = new System.Drawing.Size(337, 316);
            this.lsxAttributeCards.Sorted = true;
            this.lsxAttributeCards.TabIndex = 100;
            this.lsxAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxAttributeCards_SelectedIndexChanged);
            // 
            // btnFromEnvelopeToHand
            // 
            this.btnFromEnvelopeToHand.Image = global::ExtraterrestrialGrail.Properties.Resources.left_arrow;
            this.btnFromEnvelopeToHand.Location = new System.Drawing.Point(371, 172);
            this.btnFromEnvelopeToHand.Name = "btnFromEnvelopeToHand";
            this.btnFromEnvelopeToHand.Size = new System.Drawing.Size(89, 52);
            this.btnFromEnvelopeToHand.TabIndex = 130;
            this.toolTip1.SetToolTip(this.btnFromEnvelopeToHand, "Click to move the selected attribute card(s) from the planet on the right to your hand on the left.");
            this.btnFromEnvelopeToHand.UseVisualStyleBackColor = true;
            this.btnFromEnvelopeToHand.Click += new System.EventHandler(this.btnFromEnvelopeToHand_Click);
            // 
            // btnFromHandToEnvelope
            // 
            this.btnFromHandToEnvelope.Image = global::ExtraterrestrialGrail.Properties.Resources.right_arrow;
            this.btnFromHandToEnvelope.Location = new System.Drawing.Point(371, 101);
            this.btnFromHandToEnvelope.Name = "btnFromHandToEnvelope";
            this.btnFromHandToEnvelope.Size = new System.Drawing.Size(89, 52);
            this.btnFromHandToEnvelope.TabIndex = 120;
            this.toolTip1.SetToolTip(this.btnFromHandToEnvelope, "Click to move the selected attribute card(s) from your hand on the left to the planet on the right.");
            this.btnFromHandToEnvelope.UseVisualStyleBackColor = true;
            this.btnFromHandToEnvelope.Click += new System.EventHandler(this.btnFromHandToEnvelope_Click);
            // 
            // btnCloseEnvelope
            // 
            this.btnCloseEnvelope.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCloseEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseEnvelope.ForeColor = System.Drawing.Color.Black;
            this.btnCloseEnvelope.Location = new System.Drawing.Point(371, 34);
            this.btnCloseEnvelope.Name = "btnCloseEnvelope";
            this.btnCloseEnvelope.Size = new System.Drawing.Size(100, 52);
            this.btnCloseEnvelope.TabIndex = 110;
            this.btnCloseEnvelope.Text = "Close";
            this.toolTip1.SetToolTip(this.btnCloseEnvelope, "Click to stop looking at the attribute cards on this planet.");
            this.btnCloseEnvelope.UseVisualStyleBackColor = false;
            this.btnCloseEnvelope.Click += new System.EventHandler(this.btnCloseEnvelope_Click);
            // 
            // rtxAttributeCardInfo
            // 
            this.rtxAttributeCardInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAttributeCardInfo.Location = new System.Drawing.Point(12, 364);
            this.rtxAttributeCardInfo.Name = "rtxAttributeCardInfo";
            this.rtxAttributeCardInfo.ReadOnly = true;
            this.rtxAttributeCardInfo.Size = new System.Drawing.Size(856, 70);
            this.rtxAttributeCardInfo.TabIndex = 36;
            this.rtxAttributeCardInfo.TabStop = false;
            this.rtxAttributeCardInfo.Text = "";
            // 
            // picSelectedAttributeCard
            // 
            this.picSelectedAttributeCard.Location = new System.Drawing.Point(371, 239);
            this.picSelectedAttributeCard.Name = "picSelectedAttributeCard";
            this.picSelectedAttributeCard.Size = new System.Drawing.Size(100, 111);
            this.picSelectedAttributeCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSelectedAttributeCard.TabIndex = 37;
            this.picSelectedAttributeCard.TabStop = false;
            // 
            // OpenEnvelopeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(881, 446);
            this.ControlBox = false;
            this.Controls.Add(this.picSelectedAttributeCard);
            this.Controls.Add(this.rtxAttributeCardInfo);
            this.Controls.Add(this.btnCloseEnvelope);
            this.Controls.Add(this.lblEnvelopeCards);
            this.Controls.Add(this.lblAttributeCards);
            this.Controls.Add(this.lsxEnvelopeAttributeCards);
            this.Controls.Add(this.btnFromEnvelopeToHand);
            this.Controls.Add(this.btnFromHandToEnvelope);
            this.Controls.Add(this.lsxAttributeCards);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OpenEnvelopeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planet";
            this.TextChanged += new System.EventHandler(this.OpenEnvelopeForm_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
