namespace The_Belrinex
{
    partial class HelpScreen
    {
        private System.ComponentModel.IContainer components = null;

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
            this.helpLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helpLabel
            // 
            this.helpLabel.Location = new System.Drawing.Point(12, 9);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(300, 120);
            this.helpLabel.TabIndex = 0;
            this.helpLabel.Text = "Press Start Game to begin. Pick one of the four answers and press Submit Answer.\r\n\r\n" +
    "New Question skips to another question and does not count.\r\n\r\n" +
    "After three answers the game ends.";
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(237, 135);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 30);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // HelpScreen
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 177);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.helpLabel);
            this.Name = "HelpScreen";
            this.Text = "Help";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.Button OKButton;
    }
}
