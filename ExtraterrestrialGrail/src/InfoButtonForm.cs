using System;
using System.Windows.Forms;
using System.Drawing;

namespace ExtraterrestrialGrail
{
    /// <summary>
    /// Read-only window showing one alien's picture and its facts, opened by the game window's
    /// INFO buttons. The facts are read once, when the window opens.
    /// </summary>
    public class InfoButtonForm : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox picAlien;
        private RichTextBox rtxAlienInfo;

        /// <summary>
        /// character_index is the alien's index into board.GetCharacterToken(), picture is that
        /// alien's card picture on the game window. The title shows the alien's name.
        /// </summary>
        public InfoButtonForm(ref Board board, ref Options options, PictureBox picture, int character_index)
        {
            InitializeComponent();
            Character character = board.GetCharacterToken()[character_index];
            this.Text = character.GetAlienName();
            picAlien.Image = picture.Image;
            rtxAlienInfo.Text += "Alien: " + character.GetAlienName() + "\n";
            rtxAlienInfo.Text += "INT level: " + character.GetIntLevel().ToString() + "\n";
            rtxAlienInfo.Text += "Home planet: " + character.GetHomePlanet() + "\n";
            rtxAlienInfo.Text += "Temperature Preference: " + character.GetTempPref().ToString() + "\n";
            rtxAlienInfo.Text += "Life points: " + character.GetLifePoints() + "\n";
            rtxAlienInfo.Text += "Life points at start: " + character.GetOriginalLifePoints() + "\n";
            rtxAlienInfo.Text += "Natural Attack Modifier: +" + character.GetNaturalAttackModifier() + "\n";
            rtxAlienInfo.Text += "See in dark: " + character.CanISeeInDark() + "\n";
            rtxAlienInfo.Text += "Sustain any temperature: " + character.CanISustainAnyTemp() + "\n";
            rtxAlienInfo.Text += "Breathe any atmosphere: " + character.CanIBreatheAnyAtmosphere() + "\n";
            rtxAlienInfo.Text += "Infected with the Eboolian Virus: " + character.AmIInfectedWithEboolianVirus() + "\n";
            rtxAlienInfo.Text += "Swallowed the immunity pill: " + character.HaveISwallowedImmunityPill() + "\n";
            rtxAlienInfo.Text += "Character Advantage(s): " + character.GetCharacterAdvantages() + "\n";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoButtonForm));
            this.picAlien = new System.Windows.Forms.PictureBox();
            this.rtxAlienInfo = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picAlien)).BeginInit();
            this.SuspendLayout();
            // 
            // picAlien
            // 
            this.picAlien.Location = new System.Drawing.Point(12, 12);
            this.picAlien.Name = "picAlien";
            this.picAlien.Size = new System.Drawing.Size(150, 220);
            this.picAlien.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAlien.TabIndex = 0;
            this.picAlien.TabStop = false;
            // 
            // rtxAlienInfo
            // 
            this.rtxAlienInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxAlienInfo.Location = new System.Drawing.Point(168, 12);
            this.rtxAlienInfo.Name = "rtxAlienInfo";
            this.rtxAlienInfo.ReadOnly = true;
            this.rtxAlienInfo.Size = new System.Drawing.Size(619, 220);
            this.rtxAlienInfo.TabIndex = 1;
            this.rtxAlienInfo.Text = "";
            // 
            // InfoButtonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(799, 244);
            this.Controls.Add(this.rtxAlienInfo);
            this.Controls.Add(this.picAlien);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoButtonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alien Info";
            ((System.ComponentModel.ISupportInitialize)(this.picAlien)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
