namespace The_Belrinex
{
    partial class Form1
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
            this.submitAnswerButton = new System.Windows.Forms.Button();
            this.randomAnswer1RadioButton = new System.Windows.Forms.RadioButton();
            this.randomAnswer2RadioButton = new System.Windows.Forms.RadioButton();
            this.randomAnswer3RadioButton = new System.Windows.Forms.RadioButton();
            this.randomAnswer4RadioButton = new System.Windows.Forms.RadioButton();
            this.questionLabel = new System.Windows.Forms.Label();
            this.newQuestionButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // submitAnswerButton
            // 
            this.submitAnswerButton.Location = new System.Drawing.Point(18, 181);
            this.submitAnswerButton.Name = "submitAnswerButton";
            this.submitAnswerButton.Size = new System.Drawing.Size(163, 40);
            this.submitAnswerButton.TabIndex = 0;
            this.submitAnswerButton.Text = "Submit Answer";
            this.submitAnswerButton.UseVisualStyleBackColor = true;
            this.submitAnswerButton.Click += new System.EventHandler(this.submitAnswerButton_Click);
            // 
            // randomAnswer1RadioButton
            // 
            this.randomAnswer1RadioButton.AutoSize = true;
            this.randomAnswer1RadioButton.Location = new System.Drawing.Point(12, 89);
            this.randomAnswer1RadioButton.Name = "randomAnswer1RadioButton";
            this.randomAnswer1RadioButton.Size = new System.Drawing.Size(112, 17);
            this.randomAnswer1RadioButton.TabIndex = 1;
            this.randomAnswer1RadioButton.TabStop = true;
            this.randomAnswer1RadioButton.Text = "Random Answer 1";
            this.randomAnswer1RadioButton.UseVisualStyleBackColor = true;
            // 
            // randomAnswer2RadioButton
            // 
            this.randomAnswer2RadioButton.AutoSize = true;
            this.randomAnswer2RadioButton.Location = new System.Drawing.Point(12, 112);
            this.randomAnswer2RadioButton.Name = "randomAnswer2RadioButton";
            this.randomAnswer2RadioButton.Size = new System.Drawing.Size(112, 17);
            this.randomAnswer2RadioButton.TabIndex = 2;
            this.randomAnswer2RadioButton.TabStop = true;
            this.randomAnswer2RadioButton.Text = "Random Answer 2";
            this.randomAnswer2RadioButton.UseVisualStyleBackColor = true;
            // 
            // randomAnswer3RadioButton
            // 
            this.randomAnswer3RadioButton.AutoSize = true;
            this.randomAnswer3RadioButton.Location = new System.Drawing.Point(12, 135);
            this.randomAnswer3RadioButton.Name = "randomAnswer3RadioButton";
            this.randomAnswer3RadioButton.Size = new System.Drawing.Size(112, 17);
            this.randomAnswer3RadioButton.TabIndex = 3;
            this.randomAnswer3RadioButton.TabStop = true;
            this.randomAnswer3RadioButton.Text = "Random Answer 3";
            this.randomAnswer3RadioButton.UseVisualStyleBackColor = true;
            // 
            // randomAnswer4RadioButton
            // 
            this.randomAnswer4RadioButton.AutoSize = true;
            this.randomAnswer4RadioButton.Location = new System.Drawing.Point(12, 158);
            this.randomAnswer4RadioButton.Name = "randomAnswer4RadioButton";
            this.randomAnswer4RadioButton.Size = new System.Drawing.Size(112, 17);
            this.randomAnswer4RadioButton.TabIndex = 4;
            this.randomAnswer4RadioButton.TabStop = true;
            this.randomAnswer4RadioButton.Text = "Random Answer 4";
            this.randomAnswer4RadioButton.UseVisualStyleBackColor = true;
            this.randomAnswer4RadioButton.CheckedChanged += new System.EventHandler(this.randomAnswer4RadioButton_CheckedChanged);
            // 
            // questionLabel
            // 
            this.questionLabel.AutoSize = true;
            this.questionLabel.Location = new System.Drawing.Point(12, 51);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(55, 13);
            this.questionLabel.TabIndex = 5;
            this.questionLabel.Text = "(Question)";
            this.questionLabel.Click += new System.EventHandler(this.questionLabel_Click);
            // 
            // newQuestionButton
            // 
            this.newQuestionButton.Location = new System.Drawing.Point(187, 181);
            this.newQuestionButton.Name = "newQuestionButton";
            this.newQuestionButton.Size = new System.Drawing.Size(130, 40);
            this.newQuestionButton.TabIndex = 6;
            this.newQuestionButton.Text = "New Question";
            this.newQuestionButton.UseVisualStyleBackColor = true;
            this.newQuestionButton.Click += new System.EventHandler(this.newQuestionButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 244);
            this.Controls.Add(this.newQuestionButton);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.randomAnswer4RadioButton);
            this.Controls.Add(this.randomAnswer3RadioButton);
            this.Controls.Add(this.randomAnswer2RadioButton);
            this.Controls.Add(this.randomAnswer1RadioButton);
            this.Controls.Add(this.submitAnswerButton);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button submitAnswerButton;
        private System.Windows.Forms.RadioButton randomAnswer1RadioButton;
        private System.Windows.Forms.RadioButton randomAnswer2RadioButton;
        private System.Windows.Forms.RadioButton randomAnswer3RadioButton;
        private System.Windows.Forms.RadioButton randomAnswer4RadioButton;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.Button newQuestionButton;
    }
}
