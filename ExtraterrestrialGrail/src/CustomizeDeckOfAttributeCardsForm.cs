/*
 * Lets the player build a deck of attribute cards by hand or draw one at random, then saves it
 * through an EgXmlInterface bound to EGdeck and sets the custom-deck flag in Options. The
 * constructor fills a sorted combobox with the card types. LoadDeck reads any saved deck into the
 * sorted list box. The arrow buttons move cards between the combobox and the list, and the count
 * label above the list is the running tally that every handler reads and writes. Each way out ends
 * in LeaveCustomizeDeckForm, which empties the list, hides this form and shows the InstanceRef
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Dialog for building a deck of 47 attribute cards, which is saved to EGdeck. Before leaving
    /// the form, it shows the form held in InstanceRef.
    /// </summary>
    public class CustomizeDeckOfAttributeCardsForm : Form
    {
        /// <summary>
        /// Gives the description text shown in the box along the bottom for whichever card is
        /// selected.
        /// </summary>
        AttributeCardDescription attribute_card_description;
        /// <summary>
        /// Held from the constructor's argument; the use-deck and random-deck handlers turn its
        /// custom-deck flag on.
        /// </summary>
        Options g_options;
        /// <summary>
        /// Reads the saved deck, builds the file structure when the file is missing, and writes the
        /// finished deck.
        /// </summary>
        EgXmlInterface eg_xml_interface_deck;
        /// <summary>
        /// In-memory deck: LoadDeck may fill it from the file, and it is cleared and rebuilt from
        /// the list or at random before each save.
        /// </summary>
        DeckOfAttributeCards deck_of_attribute_cards;
        /// <summary>
        /// Backing field for InstanceRef, read only by LeaveCustomizeDeckForm.
        /// </summary>
        private Form m_InstanceRef;
        //************************************************************
        #region Windows.Forms.Form

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sorted with MultiExtended selection: cards show in order of their displayed text, and
        /// shift or ctrl clicks can select several cards for one removal.
        /// </summary>
        private System.Windows.Forms.ListBox lsxDeckOfAttributeCards;
        private System.Windows.Forms.Button btnRemoveCardFromDeck;
        private System.Windows.Forms.Button btnPutCardInDeck;
        private System.Windows.Forms.Label lblNumberOfCardsInDeck;
        private System.Windows.Forms.Label lblNumberOfTotalCardsPossibleInDeck;
        private System.Windows.Forms.ComboBox cboAttributeCards;
        private System.Windows.Forms.Label lblAttributeCards;
        private System.Windows.Forms.Label lblDeck;
        private System.Windows.Forms.Button btnDiscardDeck;
        private System.Windows.Forms.Button btnUseDeck;
        private System.Windows.Forms.RichTextBox rtxAttributeCardInfo;
        private System.Windows.Forms.Label lblExplainCustomDeckForm;
        private System.Windows.Forms.Label lblExplainCustomDeckForm2;
        private System.Windows.Forms.Label lblExplainCustomDeckForm3;
        private System.Windows.Forms.Button btnRandomDeck;
        private System.Windows.Forms.PictureBox picSelectedAttributeCard;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// The components container owns toolTip1, so it is disposed only when disposing is true;
        /// the base call then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout: combobox and arrow buttons on the left, deck list on the right under
        /// a count label that starts at "0", description box along the bottom. ControlBox is off,
        /// so the title bar has no close button and the buttons lead out.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeDeckOfAttributeCardsForm));
            this.lsxDeckOfAttributeCards = new System.Windows.Forms.ListBox();
            this.btnRemoveCardFromDeck = new System.Windows.Forms.Button();
            this.btnPutCardInDeck = new System.Windows.Forms.Button();
            this.lblNumberOfCardsInDeck = new System.Windows.Forms.Label();
            this.lblNumberOfTotalCardsPossibleInDeck = new System.Windows.Forms.Label();
            this.cboAttributeCards = new System.Windows.Forms.ComboBox();
            this.lblAttributeCards = new System.Windows.Forms.Label();
            this.lblDeck = new System.Windows.Forms.Label();
            this.btnDiscardDeck = new System.Windows.Forms.Button();
            this.btnUseDeck = new System.Windows.Forms.Button();
            this.rtxAttributeCardInfo = new System.Windows.Forms.RichTextBox();
            this.lblExplainCustomDeckForm = new System.Windows.Forms.Label();
            this.lblExplainCustomDeckForm2 = new System.Windows.Forms.Label();
            this.lblExplainCustomDeckForm3 = new System.Windows.Forms.Label();
            this.btnRandomDeck = new System.Windows.Forms.Button();
            this.picSelectedAttributeCard = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).BeginInit();
            this.SuspendLayout();
            // 
            // lsxDeckOfAttributeCards
            // 
            this.lsxDeckOfAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxDeckOfAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsxDeckOfAttributeCards.FormattingEnabled = true;
            this.lsxDeckOfAttributeCards.Location = new System.Drawing.Point(443, 80);
            this.lsxDeckOfAttributeCards.Name = "lsxDeckOfAttributeCards";
            this.lsxDeckOfAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxDeckOfAttributeCards.Size = new System.Drawing.Size(400, 498);
            this.lsxDeckOfAttributeCards.Sorted = true;
            this.lsxDeckOfAttributeCards.TabIndex = 130;
            this.lsxDeckOfAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxDeckOfAttributeCards_SelectedIndexChanged);
            // 
            // btnRemoveCardFromDeck
            // 
            this.btnRemoveCardFromDeck.Image = global::ExtraterrestrialGrail.Properties.Resources.left_arrow;
            this.btnRemoveCardFromDeck.Location = new System.Drawing.Point(336, 165);
            this.btnRemoveCardFromDeck.Name = "btnRemoveCardFromDeck";
            this.btnRemoveCardFromDeck.Size = new System.Drawing.Size(89, 52);
            this.btnRemoveCardFromDeck.TabIndex = 120;
            this.toolTip1.SetToolTip(this.btnRemoveCardFromDeck, "Click on this arrow button to remove the selected attribute card(s) from your deck" +
        " on the right.");
            this.btnRemoveCardFromDeck.UseVisualStyleBackColor = true;
            this.btnRemoveCardFromDeck.Click += new System.EventHandler(this.btnRemoveCardFromDeck_Click);
            // 
            // btnPutCardInDeck
            // 
            this.btnPutCardInDeck.Image = global::ExtraterrestrialGrail.Properties.Resources.right_arrow;
            this.btnPutCardInDeck.Location = new System.Drawing.Point(336, 80);
            this.btnPutCardInDeck.Name = "btnPutCardInDeck";
            this.btnPutCardInDeck.Size = new System.Drawing.Size(89, 52);
            this.btnPutCardInDeck.TabIndex = 110;
            this.toolTip1.SetToolTip(this.btnPutCardInDeck, "Click on this button to move the selected attribute card from the combobox on the" +
        " left to the right into your custom deck.");
            this.btnPutCardInDeck.UseVisualStyleBackColor = true;
            this.btnPutCardInDeck.Click += new System.EventHandler(this.btnPutCardInDeck_Click);
            // 
            // lblNumberOfCardsInDeck
            // 
            this.lblNumberOfCardsInDeck.AutoSize = true;
            this.lblNumberOfCardsInDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfCardsInDeck.Location = new System.Drawing.Point(557, 5);
            this.lblNumberOfCardsInDeck.Name = "lblNumberOfCardsInDeck";
            this.lblNumberOfCardsInDeck.Size = new System.Drawing.Size(51, 55);
            this.lblNumberOfCardsInDeck.TabIndex = 17;
            this.lblNumberOfCardsInDeck.Text = "0";
            // 
            // lblNumberOfTotalCardsPossibleInDeck
            // 
            this.lblNumberOfTotalCardsPossibleInDeck.AutoSize = true;
            this.lblNumberOfTotalCardsPossibleInDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfTotalCardsPossibleInDeck.Location = new System.Drawing.Point(629, 5);
            this.lblNumberOfTotalCardsPossibleInDeck.Name = "lblNumberOfTotalCardsPossibleInDeck";
            this.lblNumberOfTotalCardsPossibleInDeck.Size = new System.Drawing.Size(104, 55);
            this.lblNumberOfTotalCardsPossibleInDeck.TabIndex = 18;
            this.lblNumberOfTotalCardsPossibleInDeck.Text = "/ 47";
            // 
            // cboAttributeCards
            // 
            this.cboAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAttributeCards.FormattingEnabled = true;
            this.cboAttributeCards.Location = new System.Drawing.Point(12, 80);
            this.cboAttributeCards.Name = "cboAttributeCards";
            this.cboAttributeCards.Size = new System.Drawing.Size(304, 24);
            this.cboAttributeCards.Sorted = true;
            this.cboAttributeCards.TabIndex = 100;
            this.toolTip1.SetToolTip(this.cboAttributeCards, "Click on this combobox to select an attribute card.");
            this.cboAttributeCards.SelectedIndexChanged += new System.EventHandler(this.cboAttributeCards_SelectedIndexChanged);
            // 
            // lblAttributeCards
            // 
            this.lblAttributeCards.AutoSize = true;
            this.lblAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributeCards.Location = new System.Drawing.Point(12, 21);
            this.lblAttributeCards.Name = "lblAttributeCards";
            this.lblAttributeCards.Size = new System.Drawing.Size(249, 39);
            this.lblAttributeCards.TabIndex = 20;
            this.lblAttributeCards.Text = "Attribute Cards";
            // 
            // lblDeck
            // 
            this.lblDeck.AutoSize = true;
            this.lblDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeck.Location = new System.Drawing.Point(455, 17);
            this.lblDeck.Name = "lblDeck";
            this.lblDeck.Size = new System.Drawing.Size(107, 39);
            this.lblDeck.TabIndex = 21;
            this.lblDeck.Text = "Deck:";
            // 
            // btnDiscardDeck
            // 
            this.btnDiscardDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscardDeck.Location = new System.Drawing.Point(12, 515);
            this.btnDiscardDeck.Name = "btnDiscardDeck";
            this.btnDiscardDeck.Size = new System.Drawing.Size(191, 63);
            this.btnDiscardDeck.TabIndex = 150;
            this.btnDiscardDeck.Text = "Discard Deck";
            this.toolTip1.SetToolTip(this.btnDiscardDeck, "Click on this button to leave this form without saving your changes to your deck " +
        "of attribute cards.");
            this.btnDiscardDeck.UseVisualStyleBackColor = true;
            this.btnDiscardDeck.Click += new System.EventHandler(this.btnDiscardDeck_Click);
            // 
            // btnUseDeck
            // 
            this.btnUseDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUseDeck.Location = new System.Drawing.Point(209, 515);
            this.btnUseDeck.Name = "btnUseDeck";
            this.btnUseDeck.Size = new System.Drawing.Size(228, 63);
            this.btnUseDeck.TabIndex = 160;
            this.btnUseDeck.Text = "Use Deck in Game";
            this.toolTip1.SetToolTip(this.btnUseDeck, "Click on this button to save your custom deck of attribute cards in order to use " +
        "them in a game.");
            this.btnUseDeck.UseVisualStyleBackColor = true;
            this.btnUseDeck.Click += new System.EventHandler(this.btnUseDeck_Click);
            // 
            // rtxAttributeCardInfo
            // 
            this.rtxAttributeCardInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAttributeCardInfo.Location = new System.Drawing.Point(12, 586);
            this.rtxAttributeCardInfo.Name = "rtxAttributeCardInfo";
            this.rtxAttributeCardInfo.ReadOnly = true;
            this.rtxAttributeCardInfo.Size = new System.Drawing.Size(831, 70);
            this.rtxAttributeCardInfo.TabIndex = 170;
            this.rtxAttributeCardInfo.TabStop = false;
            this.rtxAttributeCardInfo.Text = "";
            // 
            // lblExplainCustomDeckForm
            // 
            this.lblExplainCustomDeckForm.AutoSize = true;
            this.lblExplainCustomDeckForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplainCustomDeckForm.Location = new System.Drawing.Point(8, 250);
            this.lblExplainCustomDeckForm.Name = "lblExplainCustomDeckForm";
            this.lblExplainCustomDeckForm.Size = new System.Drawing.Size(350, 20);
            this.lblExplainCustomDeckForm.TabIndex = 35;
            this.lblExplainCustomDeckForm.Text = "A deck of Attribute cards includes 48 total cards.";
            // 
            // lblExplainCustomDeckForm2
            // 
            this.lblExplainCustomDeckForm2.AutoSize = true;
            this.lblExplainCustomDeckForm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplainCustomDeckForm2.Location = new System.Drawing.Point(8, 308);
            this.lblExplainCustomDeckForm2.Name = "lblExplainCustomDeckForm2";
            this.lblExplainCustomDeckForm2.Size = new System.Drawing.Size(415, 20);
            this.lblExplainCustomDeckForm2.TabIndex = 36;
            this.lblExplainCustomDeckForm2.Text = "When customizing a deck, you get to choose 47 because ";
            // 
            // lblExplainCustomDeckForm3
            // 
            this.lblExplainCustomDeckForm3.AutoSize = true;
            this.lblExplainCustomDeckForm3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplainCustomDeckForm3.Location = new System.Drawing.Point(8, 344);
            this.lblExplainCustomDeckForm3.Name = "lblExplainCustomDeckForm3";
            this.lblExplainCustomDeckForm3.Size = new System.Drawing.Size(348, 20);
            this.lblExplainCustomDeckForm3.TabIndex = 37;
            this.lblExplainCustomDeckForm3.Text = "  the Grail card is included in the deck by default.";
            // 
            // btnRandomDeck
            // 
            this.btnRandomDeck.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRandomDeck.Location = new System.Drawing.Point(209, 380);
            this.btnRandomDeck.Name = "btnRandomDeck";
            this.btnRandomDeck.Size = new System.Drawing.Size(228, 63);
            this.btnRandomDeck.TabIndex = 140;
            this.btnRandomDeck.Text = "Use Random Deck in Game";
            this.toolTip1.SetToolTip(this.btnRandomDeck, "Click on this button to leave this form and save a randomly generated deck of att" +
        "ribute cards to use in a game.");
            this.btnRandomDeck.UseVisualStyleBackColor = true;
            this.btnRandomDeck.Click += new System.EventHandler(this.btnRandomDeck_Click);
            // 
            // picSelectedAttributeCard
            // 
            this.picSelectedAttributeCard.Location = new System.Drawing.Point(19, 380);
            this.picSelectedAttributeCard.Name = "picSelectedAttributeCard";
            this.picSelectedAttributeCard.Size = new System.Drawing.Size(100, 111);
            this.picSelectedAttributeCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSelectedAttributeCard.TabIndex = 39;
            this.picSelectedAttributeCard.TabStop = false;
            // 
            // CustomizeDeckOfAttributeCardsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 668);
            this.ControlBox = false;
            this.Controls.Add(this.picSelectedAttributeCard);
            this.Controls.Add(this.btnRandomDeck);
            this.Controls.Add(this.lblExplainCustomDeckForm3);
            this.Controls.Add(this.lblExplainCustomDeckForm2);
            this.Controls.Add(this.lblExplainCustomDeckForm);
            this.Controls.Add(this.rtxAttributeCardInfo);
            this.Controls.Add(this.btnUseDeck);
            this.Controls.Add(this.btnDiscardDeck);
            this.Controls.Add(this.lblDeck);
            this.Controls.Add(this.lblAttributeCards);
            this.Controls.Add(this.cboAttributeCards);
            this.Controls.Add(this.lblNumberOfTotalCardsPossibleInDeck);
            this.Controls.Add(this.lblNumberOfCardsInDeck);
            this.Controls.Add(this.lsxDeckOfAttributeCards);
            this.Controls.Add(this.btnRemoveCardFromDeck);
            this.Controls.Add(this.btnPutCardInDeck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeDeckOfAttributeCardsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customize Deck of Attribute Cards";
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows.Forms.Form
        //************************************************************
        public CustomizeDeckOfAttributeCardsForm(ref Options options)
        {
            // Controls must exist before the combobox is filled below.
            InitializeComponent();
            attribute_card_description = new AttributeCardDescription();
            deck_of_attribute_cards = new DeckOfAttributeCards();
            g_options = options;
            eg_xml_interface_deck = new EgXmlInterface("EGdeck");
            // The combobox is filled once for the life of the form; the list box is filled only by
            // LoadDeck and the arrow buttons.
            LoadAttributeCardsIntoComboBox();
            // No picture is shown until a card is selected.
            picSelectedAttributeCard.Image = null;
        }
        //************************************************************
        public void LoadDeck()
        {
            // When the file exists its cards are read into the in-memory deck; otherwise the file
            // structure is created and the in-memory deck is left untouched.
            if (eg_xml_interface_deck.DoesThisXmlFileExist())
            {
                eg_xml_interface_deck.ReadNodeValues(ref deck_of_attribute_cards);
            }
            else
            {
                eg_xml_interface_deck.SetupXmlFileStructureEGdeck();
            }

            int num_deck_attribute_cards = 0;
            // Each card is added to the list box, which places it by sorted text, and the label is
            // rewritten on every pass. For example, a saved deck of 47 cards leaves the label at
            // "47". With an empty deck the loop does not run, and the label keeps its current
            // text.
            for (int i = 0; i < deck_of_attribute_cards.GetNumberOfAttributeCardsInDeck(); i++)
            {
                lsxDeckOfAttributeCards.Items.Add(deck_of_attribute_cards.GetAttributeCard(i));
                num_deck_attribute_cards++;
                lblNumberOfCardsInDeck.Text = num_deck_attribute_cards.ToString();
            }
        }
        //************************************************************************

        /// <summary>
        ///  *** this property allows the calling form to give the target form its InstanceRef ***
        /// </summary>
        public Form InstanceRef
        {
            get
            {
                return m_InstanceRef;
            }
            set
            {
                m_InstanceRef = value;
            }
        }
        //*************************************************************************
        private void LoadAttributeCardsIntoComboBox()
        {
            // Adds 29 card types. The sorted combobox reorders them by text, so the order written
            // here does not decide their positions. The random-deck handler's upper bound depends
            // on this count.
            cboAttributeCards.Items.Add(AttributeCard.IMMUNITY_PILL);
            cboAttributeCards.Items.Add(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
            cboAttributeCards.Items.Add(AttributeCard.THERMAL_GARMENT);
            cboAttributeCards.Items.Add(AttributeCard.MUG_GLOVES);
            cboAttributeCards.Items.Add(AttributeCard.DECRYPTING_HEADSET);
            cboAttributeCards.Items.Add(AttributeCard.EBOOLIAN_VIRUS);
            cboAttributeCards.Items.Add(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
            cboAttributeCards.Items.Add(AttributeCard.NITROUS_OXIDE_CANISTER);
            cboAttributeCards.Items.Add(AttributeCard.HEAT_PUMP);
            cboAttributeCards.Items.Add(AttributeCard.FREEZE_PUMP);
            cboAttributeCards.Items.Add(AttributeCard.BODY_SUIT);
            cboAttributeCards.Items.Add(AttributeCard.TIME_ALTERING_DEVICE);
            cboAttributeCards.Items.Add(AttributeCard.INTELLIGENCE_BOOSTER);
            cboAttributeCards.Items.Add(AttributeCard.MISSILE);
            cboAttributeCards.Items.Add(AttributeCard.MASK_SELECTOR);
            cboAttributeCards.Items.Add(AttributeCard.RAY_GUN);
            cboAttributeCards.Items.Add(AttributeCard.BOMB);
            cboAttributeCards.Items.Add(AttributeCard.STUN_RAY_GUN);
            cboAttributeCards.Items.Add(AttributeCard.GRENADE);
            cboAttributeCards.Items.Add(AttributeCard.FOOD);
            cboAttributeCards.Items.Add(AttributeCard.FLASHLIGHT);
            cboAttributeCards.Items.Add(AttributeCard.BOOBY_TRAP);
            cboAttributeCards.Items.Add(AttributeCard.RESPIRATION_HEADGEAR);
            cboAttributeCards.Items.Add(AttributeCard.WHIP);
            cboAttributeCards.Items.Add(AttributeCard.SUPER_FOOD);
            cboAttributeCards.Items.Add(AttributeCard.LASER_RIFLE);
            cboAttributeCards.Items.Add(AttributeCard.ROPE);
            cboAttributeCards.Items.Add(AttributeCard.ROCKET_BOOTS);
            cboAttributeCards.Items.Add(AttributeCard.GAS_MASK);
        }
        //**************************************************************************
        private void btnPutCardInDeck_Click(object sender, EventArgs e)
        {
            // Nothing happens when no card type is chosen. No duplicate check is made, so one type
            // can be added as many times as the limit allows.
            if (cboAttributeCards.SelectedItem != null)
            {
                // The label text is the only running count of the deck. It must always hold a
                // plain integer, or Convert.ToInt32 throws.
                int num_deck_attribute_cards = Convert.ToInt32(lblNumberOfCardsInDeck.Text);
                
                // The limit is 47 because the Grail card is added separately to make 48.
                if (num_deck_attribute_cards < 47)
                {
                    // The selected item stays in the combobox, so the same card can be added again
                    // at once with another click.
                    AttributeCard attribute_card = (AttributeCard)(cboAttributeCards.SelectedItem);
                    lsxDeckOfAttributeCards.Items.Add(attribute_card);
                    num_deck_attribute_cards++;
                    lblNumberOfCardsInDeck.Text = num_deck_attribute_cards.ToString();
                }
            }
        }
        //**************************************************************************
        private void btnRemoveCardFromDeck_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and the click then does nothing.
            if (lsxDeckOfAttributeCards.SelectedItem != null)
            {
                // The selection is copied first because removing items from the list changes
                // SelectedItems while it is being read.
                int selected_count = lsxDeckOfAttributeCards.SelectedItems.Count;
                List<AttributeCard> selected_cards = new List<AttributeCard>();
                int i;
                for (i = 0; i < selected_count; i++)
                {
                    selected_cards.Add((AttributeCard)(lsxDeckOfAttributeCards.SelectedItems[i]));
                }
                // Worked example: with the label at "47" and three cards selected, the loop lowers
                // the count to 44, which is written once after the loop.
                int num_deck_attribute_cards = Convert.ToInt32(lblNumberOfCardsInDeck.Text);
                for (i = 0; i < selected_count; i++)
                {
                    // Remove takes out the first equal item. With duplicate cards a different copy
                    // may go, but the count still drops by one for each selected card.
                    lsxDeckOfAttributeCards.Items.Remove(selected_cards[i]);
                    num_deck_attribute_cards--;
                }
                lblNumberOfCardsInDeck.Text = num_deck_attribute_cards.ToString();
            }
        }
        //**************************************************************************
        private void btnDiscardDeck_Click(object sender, EventArgs e)
        {
            LeaveCustomizeDeckForm();
        }
        //**************************************************************************
        private void btnUseDeck_Click(object sender, EventArgs e)
        {
            // Worked example: a list of 46 cards shows the message and keeps the form open, and
            // nothing is saved or changed.
            int num_deck_attribute_cards = Convert.ToInt32(lblNumberOfCardsInDeck.Text);
            // The deck must hold exactly 47 cards, never fewer or more.
            if (num_deck_attribute_cards != 47)
            {
                MessageBox.Show("You must have 47 Attribute cards in a deck in order to use it for a game of Extraterrestrial Grail (a single Grail card is included by default to make it a total of 48 cards).", "48 Attribute Cards Required");
                return;
            }
            // The deck is cleared first because LoadDeck may have filled it from the file, and old
            // cards would otherwise stay alongside the listed ones.
            deck_of_attribute_cards.ClearDeckOfAttributeCards();
            // Items are read in the list's sorted order, so the deck is stored sorted and not in
            // the order the cards were added.
            for (int i = 0; i < lsxDeckOfAttributeCards.Items.Count; i++)
            {
                deck_of_attribute_cards.AddAttributeCard((AttributeCard)(lsxDeckOfAttributeCards.Items[i]));
            }
            // The flag is set only after the count check has passed, so a failed attempt leaves
            // Options unchanged.
            g_options.SetUseCustomDeckOfAttributeCards(true);

            // Time to update the EGdeck.xml file.  First delete all it contents
            // so no old data is left (if EGdeck.xml exists).  Then call the .SaveDeckOfAttributeCards()
            // function to save all the newly chosen custom deck data.
            if (eg_xml_interface_deck.DoesThisXmlFileExist() == true)
            {
                // The file is emptied, then its structure is rebuilt before saving, so no earlier
                // cards remain in it.
                EgXmlInterface.ClearDeck();
                eg_xml_interface_deck.SetupXmlFileStructureEGdeck();
            }
            // Saving runs whether or not the file existed before; when it was missing, LoadDeck's
            // else branch is what created its structure.
            eg_xml_interface_deck.SaveDeckOfAttributeCards(deck_of_attribute_cards);

            LeaveCustomizeDeckForm();
        }
        //**************************************************************************
        private void LeaveCustomizeDeckForm()
        {
            // The list and counter are reset so that the next LoadDeck starts from an empty list;
            // LoadDeck only adds to it.
            lsxDeckOfAttributeCards.Items.Clear();
            lblNumberOfCardsInDeck.Text = "0";
            // Hide keeps this form and its controls alive, so the same instance can be shown again
            // and refilled by LoadDeck.
            this.Hide();
            // InstanceRef must be set before any button that leaves this form is clicked.
            m_InstanceRef.Show();
            m_InstanceRef.BringToFront();
        }
        //**************************************************************************
        private void lsxDeckOfAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A description is shown only when exactly one card is selected. With several
            // selected, the previous description stays.
            if ((lsxDeckOfAttributeCards.SelectedItem != null) && (lsxDeckOfAttributeCards.SelectedItems.Count == 1))
            {
                // SelectedItem is the first selected card, which is the only one when the count is
                // one.
                AttributeCard attribute_card = (AttributeCard)(lsxDeckOfAttributeCards.SelectedItem);
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }
        //**************************************************************************
        private void cboAttributeCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null here, for example while the selection is being reset, so
            // that case is skipped.
            if (cboAttributeCards.SelectedItem != null)
            {
                AttributeCard attribute_card = (AttributeCard)(cboAttributeCards.SelectedItem);
                rtxAttributeCardInfo.Text = attribute_card_description.GetAttributeCardDescription(attribute_card);
                SelectedAttributeCardChangedUpdatePicture(attribute_card);
            }
        }
        //**************************************************************************
        private void SelectedAttributeCardChangedUpdatePicture(AttributeCard attribute_card)
        {
            // A new graphics helper is created on every selection change; no instance is kept on
            // the form.
            ExtraterrestrialGrailGraphics eg_graphics = new ExtraterrestrialGrailGraphics();
            // The image starts as blank and is passed by reference so LoadAttributeCardImage can
            // replace it.
            Image image = Properties.Resources.blank;
            eg_graphics.LoadAttributeCardImage(ref image, attribute_card);
            picSelectedAttributeCard.Image = image;
        }
        //**************************************************************************
        private void btnRandomDeck_Click(object sender, EventArgs e)
        {
            // A new Random is made on every click, and the draws go straight into the in-memory
            // deck without passing through the list box.
            Random rnd = new Random();
            int random_index = 0;
            // The deck is cleared so that cards read by LoadDeck are not kept in the random deck.
            deck_of_attribute_cards.ClearDeckOfAttributeCards();

            // A full deck has 48 cards: 47 attribute cards and a single Grail card.
            // The combobox holds 29 attribute cards (index 0 to 28).
            while (deck_of_attribute_cards.GetNumberOfAttributeCardsInDeck() < 47)
            {
                // Next's upper bound is exclusive, so 29 gives indexes 0 to 28. This number must
                // equal the count of items added in LoadAttributeCardsIntoComboBox, or a card type
                // is never drawn or the index goes out of range. Because the combobox is sorted,
                // the index is a sorted position, but every type still has the same chance.
                random_index = rnd.Next(0, 29);
                // Types are drawn independently, so the deck may hold many copies of one card and
                // none of another.
                deck_of_attribute_cards.AddAttributeCard((AttributeCard)(cboAttributeCards.Items[random_index]));
            }
            // No count check is needed here because the loop only stops once the deck reports 47
            // cards.
            g_options.SetUseCustomDeckOfAttributeCards(true);
            // The deck is saved directly from memory, and the list box is never shown the random
            // cards before the form closes.
            eg_xml_interface_deck.SaveDeckOfAttributeCards(deck_of_attribute_cards);
            LeaveCustomizeDeckForm();
        }
        //**************************************************************************
    }
}
