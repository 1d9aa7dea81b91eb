namespace EvvaNix
{
    partial class SafeRecoveryDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SafeRecoveryDialog));
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.HeadlineLabel = new System.Windows.Forms.Label();
            this.RecoverSafeHelpLabel = new System.Windows.Forms.Label();
            this.SafeCodeBox = new System.Windows.Forms.GroupBox();
            this.SafeCodeEdit = new System.Windows.Forms.TextBox();
            this.SafeLocationBox = new System.Windows.Forms.GroupBox();
            this.ChooseSafeLocationButton = new System.Windows.Forms.Button();
            this.SafeLocationEdit = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SafeNameBox = new System.Windows.Forms.GroupBox();
            this.SafeNameEdit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SafeCodeBox.SuspendLayout();
            this.SafeLocationBox.SuspendLayout();
            this.SafeNameBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBox.BackgroundImage")));
            this.PictureBox.InitialImage = null;
            this.PictureBox.Location = new System.Drawing.Point(0, 0);
            this.PictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(200, 410);
            this.PictureBox.TabIndex = 7;
            this.PictureBox.TabStop = false;
            // 
            // HeadlineLabel
            // 
            this.HeadlineLabel.AutoSize = true;
            this.HeadlineLabel.BackColor = System.Drawing.SystemColors.Window;
            this.HeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadlineLabel.Location = new System.Drawing.Point(218, 10);
            this.HeadlineLabel.Name = "HeadlineLabel";
            this.HeadlineLabel.Size = new System.Drawing.Size(198, 16);
            this.HeadlineLabel.TabIndex = 8;
            this.HeadlineLabel.Text = "Restore a Raldevan safe";
            this.HeadlineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RecoverSafeHelpLabel
            // 
            this.RecoverSafeHelpLabel.AutoSize = true;
            this.RecoverSafeHelpLabel.Location = new System.Drawing.Point(218, 39);
            this.RecoverSafeHelpLabel.Name = "RecoverSafeHelpLabel";
            this.RecoverSafeHelpLabel.Size = new System.Drawing.Size(94, 13);
            this.RecoverSafeHelpLabel.TabIndex = 9;
            this.RecoverSafeHelpLabel.Text = "Introductory words";
            // 
            // SafeCodeBox
            // 
            this.SafeCodeBox.Controls.Add(this.SafeCodeEdit);
            this.SafeCodeBox.Location = new System.Drawing.Point(221, 241);
            this.SafeCodeBox.Name = "SafeCodeBox";
            this.SafeCodeBox.Size = new System.Drawing.Size(470, 41);
            this.SafeCodeBox.TabIndex = 11;
            this.SafeCodeBox.TabStop = false;
            this.SafeCodeBox.Text = "Safe code";
            // 
            // SafeCodeEdit
            // 
            this.SafeCodeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeCodeEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeCodeEdit.MaxLength = 80;
            this.SafeCodeEdit.Name = "SafeCodeEdit";
            this.SafeCodeEdit.Size = new System.Drawing.Size(464, 20);
            this.SafeCodeEdit.TabIndex = 0;
            this.SafeCodeEdit.TextChanged += new System.EventHandler(this.OnUpdate);
            // 
            // SafeLocationBox
            // 
            this.SafeLocationBox.Controls.Add(this.ChooseSafeLocationButton);
            this.SafeLocationBox.Controls.Add(this.SafeLocationEdit);
            this.SafeLocationBox.Location = new System.Drawing.Point(221, 112);
            this.SafeLocationBox.Name = "SafeLocationBox";
            this.SafeLocationBox.Size = new System.Drawing.Size(470, 41);
            this.SafeLocationBox.TabIndex = 12;
            this.SafeLocationBox.TabStop = false;
            this.SafeLocationBox.Text = "Safe location";
            // 
            // ChooseSafeLocationButton
            // 
            this.ChooseSafeLocationButton.Location = new System.Drawing.Point(323, 14);
            this.ChooseSafeLocationButton.Name = "ChooseSafeLocationButton";
            this.ChooseSafeLocationButton.Size = new System.Drawing.Size(141, 23);
            this.ChooseSafeLocationButton.TabIndex = 1;
            this.ChooseSafeLocationButton.Text = "Choose location...";
            this.ChooseSafeLocationButton.UseVisualStyleBackColor = true;
            this.ChooseSafeLocationButton.Click += new System.EventHandler(this.OnChooseSafeLocation);
            // 
            // SafeLocationEdit
            // 
            this.SafeLocationEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeLocationEdit.MaxLength = 256;
            this.SafeLocationEdit.Name = "SafeLocationEdit";
            this.SafeLocationEdit.Size = new System.Drawing.Size(314, 20);
            this.SafeLocationEdit.TabIndex = 0;
            this.SafeLocationEdit.TextChanged += new System.EventHandler(this.OnUpdate);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(544, 288);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(147, 23);
            this.OKButton.TabIndex = 13;
            this.OKButton.Text = "Recover the safe";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // SafeNameBox
            // 
            this.SafeNameBox.Controls.Add(this.SafeNameEdit);
            this.SafeNameBox.Location = new System.Drawing.Point(221, 173);
            this.SafeNameBox.Name = "SafeNameBox";
            this.SafeNameBox.Size = new System.Drawing.Size(470, 41);
            this.SafeNameBox.TabIndex = 14;
            this.SafeNameBox.TabStop = false;
            this.SafeNameBox.Text = "Safe name";
            // 
            // SafeNameEdit
            // 
            this.SafeNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeNameEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeNameEdit.MaxLength = 30;
            this.SafeNameEdit.Name = "SafeNameEdit";
            this.SafeNameEdit.Size = new System.Drawing.Size(464, 20);
            this.SafeNameEdit.TabIndex = 0;
            this.SafeNameEdit.TextChanged += new System.EventHandler(this.OnUpdate);
            // 
            // SafeRecoveryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(721, 323);
            this.Controls.Add(this.SafeNameBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SafeLocationBox);
            this.Controls.Add(this.SafeCodeBox);
            this.Controls.Add(this.RecoverSafeHelpLabel);
            this.Controls.Add(this.HeadlineLabel);
            this.Controls.Add(this.PictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SafeRecoveryDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan Encryption Suite";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.SafeCodeBox.ResumeLayout(false);
            this.SafeCodeBox.PerformLayout();
            this.SafeLocationBox.ResumeLayout(false);
            this.SafeLocationBox.PerformLayout();
            this.SafeNameBox.ResumeLayout(false);
            this.SafeNameBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox PictureBox;
        private System.Windows.Forms.Label HeadlineLabel;
        private System.Windows.Forms.Label RecoverSafeHelpLabel;
        private System.Windows.Forms.GroupBox SafeCodeBox;
        private System.Windows.Forms.TextBox SafeCodeEdit;
        private System.Windows.Forms.GroupBox SafeLocationBox;
        private System.Windows.Forms.TextBox SafeLocationEdit;
        private System.Windows.Forms.Button ChooseSafeLocationButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.GroupBox SafeNameBox;
        private System.Windows.Forms.TextBox SafeNameEdit;
    }
}
