namespace ExtraterrestrialGrail
{
    partial class VictorUserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDeadPlayerAttributeCards;
        private System.Windows.Forms.Label lblAttributeCards;
        private System.Windows.Forms.ListBox lsxDeadPlayerAttributeCards;
        private System.Windows.Forms.Button btnFromDeadPlayerToVictor;
        private System.Windows.Forms.Button btnFromVictorToDeadPlayer;
        private System.Windows.Forms.ListBox lsxVictorAttributeCards;
        private System.Windows.Forms.Button btnCloseEnvelope;
        private System.Windows.Forms.RichTextBox rtxAttributeCardInfo;
        private System.Windows.Forms.PictureBox picSelectedAttributeCard;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VictorUserForm));
            this.lblDeadPlayerAttributeCards = new System.Windows.Forms.Label();
            this.lblAttributeCards = new System.Windows.Forms.Label();
            this.lsxDeadPlayerAttributeCards = new System.Windows.Forms.ListBox();
            this.lsxVictorAttributeCards = new System.Windows.Forms.ListBox();
            this.btnFromDeadPlayerToVictor = new System.Windows.Forms.Button();
            this.btnFromVictorToDeadPlayer = new System.Windows.Forms.Button();
            this.btnCloseEnvelope = new System.Windows.Forms.Button();
            this.rtxAttributeCardInfo = new System.Windows.Forms.RichTextBox();
            this.picSelectedAttributeCard = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDeadPlayerAttributeCards
            // 
            this.lblDeadPlayerAttributeCards.AutoSize = true;
            this.lblDeadPlayerAttributeCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeadPlayerAttributeCards.ForeColor = System.Drawing.Color.White;
            this.lblDeadPlayerAttributeCards.Location = new System.Drawing.Point(505, 9);
            this.lblDeadPlayerAttributeCards.Name = "lblDeadPlayerAttributeCards";
            this.lblDeadPlayerAttributeCards.Size = new System.Drawing.Size(77, 15);
            this.lblDeadPlayerAttributeCards.TabIndex = 34;
            this.lblDeadPlayerAttributeCards.Text = "Planet name";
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
            // lsxDeadPlayerAttributeCards
            // 
            this.lsxDeadPlayerAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxDeadPlayerAttributeCards.FormattingEnabled = true;
            this.lsxDeadPlayerAttributeCards.Location = new System.Drawing.Point(492, 37);
            this.lsxDeadPlayerAttributeCards.Name = "lsxDeadPlayerAttributeCards";
            this.lsxDeadPlayerAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxDeadPlayerAttributeCards.Size = new System.Drawing.Size(374, 316);
            this.lsxDeadPlayerAttributeCards.Sorted = true;
            this.lsxDeadPlayerAttributeCards.TabIndex = 140;
            this.lsxDeadPlayerAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxDeadPlayerAttributeCards_SelectedIndexChanged);
            // 
            // lsxVictorAttributeCards
            // 
            this.lsxVictorAttributeCards.BackColor = System.Drawing.Color.White;
            this.lsxVictorAttributeCards.FormattingEnabled = true;
            this.lsxVictorAttributeCards.Location = new System.Drawing.Point(11, 37);
            this.lsxVictorAttributeCards.Name = "lsxVictorAttributeCards";
            this.lsxVictorAttributeCards.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsxVictorAttributeCards.Size = new System.Drawing.Size(337, 316);
            this.lsxVictorAttributeCards.Sorted = true;
            this.lsxVictorAttributeCards.TabIndex = 100;
            this.lsxVictorAttributeCards.SelectedIndexChanged += new System.EventHandler(this.lsxVictorAttributeCards_SelectedIndexChanged);
            // 
            // btnFromDeadPlayerToVictor
            // 
            this.btnFromDeadPlayerToVictor.Image = global::ExtraterrestrialGrail.Properties.Resources.left_arrow;
            this.btnFromDeadPlayerToVictor.Location = new System.Drawing.Point(372, 171);
            this.btnFromDeadPlayerToVictor.Name = "btnFromDeadPlayerToVictor";
            this.btnFromDeadPlayerToVictor.Size = new System.Drawing.Size(89, 52);
            this.btnFromDeadPlayerToVictor.TabIndex = 130;
            this.toolTip1.SetToolTip(this.btnFromDeadPlayerToVictor, "Click to move the selected attribute card(s) on the right into your hand on the l" +
        "eft.");
            this.btnFromDeadPlayerToVictor.UseVisualStyleBackColor = true;
            this.btnFromDeadPlayerToVictor.Click += new System.EventHandler(this.btnFromDeadPlayerToVictor_Click);
            // 
            // btnFromVictorToDeadPlayer
            // 
            this.btnFromVictorToDeadPlayer.Image = global::ExtraterrestrialGrail.Properties.Resources.right_arrow;
            this.btnFromVictorToDeadPlayer.Location = new System.Drawing.Point(372, 104);
            this.btnFromVictorToDeadPlayer.Name = "btnFromVictorToDeadPlayer";
            this.btnFromVictorToDeadPlayer.Size = new System.Drawing.Size(89, 52);
            this.btnFromVictorToDeadPlayer.TabIndex = 120;
            this.toolTip1.SetToolTip(this.btnFromVictorToDeadPlayer, "Click to remove the selected attribute card(s) from your hand on your left.");
            this.btnFromVictorToDeadPlayer.UseVisualStyleBackColor = true;
            this.btnFromVictorToDeadPlayer.Click += new System.EventHandler(this.btnFromVictorToDeadPlayer_Click);
            // 
            // btnCloseEnvelope
            // 
            this.btnCloseEnvelope.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCloseEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseEnvelope.ForeColor = System.Drawing.Color.Black;
            this.btnCloseEnvelope.Location = new System.Drawing.Point(372, 37);
            this.btnCloseEnvelope.Name = "btnCloseEnvelope";
            this.btnCloseEnvelope.Size = new System.Drawing.Size(100, 52);
            this.btnCloseEnvelope.TabIndex = 110;
            this.btnCloseEnvelope.Text = "Close";
            this.toolTip1.SetToolTip(this.btnCloseEnvelope, "Click to discard the attribute cards on the right into a nearby planet.");
            this.btnCloseEnvelope.UseVisualStyleBackColor = false;
            this.btnCloseEnvelope.Click += new System.EventHandler(this.btnCloseEnvelope_Click);
            // 
            // rtxAttributeCardInfo
            // 
            this.rtxAttributeCardInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAttributeCardInfo.Location = new System.Drawing.Point(11, 366);
            this.rtxAttributeCardInfo.Name = "rtxAttributeCardInfo";
            this.rtxAttributeCardInfo.ReadOnly = true;
            this.rtxAttributeCardInfo.Size = new System.Drawing.Size(855, 70);
            this.rtxAttributeCardInfo.TabIndex = 36;
            this.rtxAttributeCardInfo.TabStop = false;
            this.rtxAttributeCardInfo.Text = "";
            // 
            // picSelectedAttributeCard
            // 
            this.picSelectedAttributeCard.Location = new System.Drawing.Point(372, 242);
            this.picSelectedAttributeCard.Name = "picSelectedAttributeCard";
            this.picSelectedAttributeCard.Size = new System.Drawing.Size(100, 111);
            this.picSelectedAttributeCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSelectedAttributeCard.TabIndex = 37;
            this.picSelectedAttributeCard.TabStop = false;
            // 
            // VictorUserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(878, 448);
            this.ControlBox = false;
            this.Controls.Add(this.picSelectedAttributeCard);
            this.Controls.Add(this.rtxAttributeCardInfo);
            this.Controls.Add(this.btnCloseEnvelope);
            this.Controls.Add(this.lblDeadPlayerAttributeCards);
            this.Controls.Add(this.lblAttributeCards);
            this.Controls.Add(this.lsxDeadPlayerAttributeCards);
            this.Controls.Add(this.btnFromDeadPlayerToVictor);
            this.Controls.Add(this.btnFromVictorToDeadPlayer);
            this.Controls.Add(this.lsxVictorAttributeCards);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VictorUserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Victor User Form";
            this.TextChanged += new System.EventHandler(this.VictorUserForm_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectedAttributeCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
