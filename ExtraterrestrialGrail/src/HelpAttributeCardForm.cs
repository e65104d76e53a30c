/*
 * Builds a fixed, black dialog that pairs a card picture box with a read-only rich text box, then
 * fills both from the constructor's arguments.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Read-only window showing one attribute card's picture and its rules text.
    /// </summary>
    public class HelpAttributeCardForm : Form
    {
        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null here and Dispose only runs the
        /// base disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox picAttributeCard;
        private RichTextBox rtxAttributeCardInfo;

        /// <summary>
        /// The title shows the card's ToString. The caller supplies the rules text.
        /// </summary>
        public HelpAttributeCardForm(AttributeCard attribute_card, string description)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's default title of
            // Attribute Card.
            this.Text = attribute_card.ToString();
            rtxAttributeCardInfo.Text = description;
            ExtraterrestrialGrailGraphics tool = new ExtraterrestrialGrailGraphics();
            // The picture box itself is passed by reference, so the graphics helper sets the card
            // image on it.
            tool.LoadAttributeCardImage(ref picAttributeCard, attribute_card);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpAttributeCardForm));
            this.picAttributeCard = new System.Windows.Forms.PictureBox();
            this.rtxAttributeCardInfo = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picAttributeCard)).BeginInit();
            this.SuspendLayout();
            // 
            // picAttributeCard
            // 
            this.picAttributeCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picAttributeCard.Location = new System.Drawing.Point(12, 12);
            this.picAttributeCard.Name = "picAttributeCard";
            this.picAttributeCard.Size = new System.Drawing.Size(100, 111);
            this.picAttributeCard.TabIndex = 4;
            this.picAttributeCard.TabStop = false;
            // 
            // rtxAttributeCardInfo
            // 
            this.rtxAttributeCardInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAttributeCardInfo.Location = new System.Drawing.Point(118, 12);
            this.rtxAttributeCardInfo.Name = "rtxAttributeCardInfo";
            this.rtxAttributeCardInfo.ReadOnly = true;
            this.rtxAttributeCardInfo.Size = new System.Drawing.Size(669, 111);
            this.rtxAttributeCardInfo.TabIndex = 37;
            this.rtxAttributeCardInfo.Text = "";
            // 
            // HelpAttributeCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(799, 134);
            this.Controls.Add(this.rtxAttributeCardInfo);
            this.Controls.Add(this.picAttributeCard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpAttributeCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attribute Card";
            ((System.ComponentModel.ISupportInitialize)(this.picAttributeCard)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
