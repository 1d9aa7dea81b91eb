namespace EvvaNix
{
    partial class ShowInvitationCodeDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowInvitationCodeDialog));
            this.HelpLabel = new System.Windows.Forms.Label();
            this.CodeEdit = new System.Windows.Forms.TextBox();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // HelpLabel
            // 
            this.HelpLabel.AutoSize = true;
            this.HelpLabel.Location = new System.Drawing.Point(12, 9);
            this.HelpLabel.Name = "HelpLabel";
            this.HelpLabel.Size = new System.Drawing.Size(62, 13);
            this.HelpLabel.TabIndex = 0;
            this.HelpLabel.Text = "Explanation";
            // 
            // CodeEdit
            // 
            this.CodeEdit.BackColor = System.Drawing.SystemColors.Window;
            this.CodeEdit.Location = new System.Drawing.Point(15, 75);
            this.CodeEdit.MaxLength = 80;
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.ReadOnly = true;
            this.CodeEdit.Size = new System.Drawing.Size(289, 20);
            this.CodeEdit.TabIndex = 1;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(15, 105);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(289, 23);
            this.CancelDialogButton.TabIndex = 2;
            this.CancelDialogButton.Text = "OK";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // ShowInvitationCodeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(316, 138);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.CodeEdit);
            this.Controls.Add(this.HelpLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowInvitationCodeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan Encryption Suite";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label HelpLabel;
        private System.Windows.Forms.TextBox CodeEdit;
        private System.Windows.Forms.Button CancelDialogButton;
    }
}
