using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaNix
{
    public partial class RaldevanMessageBox : Form
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaldevanMessageBox));
            this.OKButton = new System.Windows.Forms.Button();
            this.DoNotShowAgainCheckBox = new System.Windows.Forms.CheckBox();
            this.WhitePanel = new System.Windows.Forms.Panel();
            this.HelpTextLabel = new System.Windows.Forms.Label();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.WhitePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(239, 112);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(199, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // DoNotShowAgainCheckBox
            // 
            this.DoNotShowAgainCheckBox.AutoSize = true;
            this.DoNotShowAgainCheckBox.Location = new System.Drawing.Point(12, 116);
            this.DoNotShowAgainCheckBox.Name = "DoNotShowAgainCheckBox";
            this.DoNotShowAgainCheckBox.Size = new System.Drawing.Size(115, 17);
            this.DoNotShowAgainCheckBox.TabIndex = 1;
            this.DoNotShowAgainCheckBox.Text = "Do not show again";
            this.DoNotShowAgainCheckBox.UseVisualStyleBackColor = true;
            // 
            // WhitePanel
            // 
            this.WhitePanel.BackColor = System.Drawing.SystemColors.Window;
            this.WhitePanel.Controls.Add(this.HelpTextLabel);
            this.WhitePanel.Controls.Add(this.PictureBox);
            this.WhitePanel.Location = new System.Drawing.Point(0, 1);
            this.WhitePanel.Name = "WhitePanel";
            this.WhitePanel.Size = new System.Drawing.Size(452, 105);
            this.WhitePanel.TabIndex = 2;
            // 
            // HelpTextLabel
            // 
            this.HelpTextLabel.AutoSize = true;
            this.HelpTextLabel.Location = new System.Drawing.Point(74, 22);
            this.HelpTextLabel.Name = "HelpTextLabel";
            this.HelpTextLabel.Size = new System.Drawing.Size(53, 13);
            this.HelpTextLabel.TabIndex = 1;
            this.HelpTextLabel.Text = "Help Text";
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBox.BackgroundImage")));
            this.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBox.Location = new System.Drawing.Point(12, 11);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(47, 48);
            this.PictureBox.TabIndex = 0;
            this.PictureBox.TabStop = false;
            // 
            // RaldevanMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(450, 138);
            this.Controls.Add(this.WhitePanel);
            this.Controls.Add(this.DoNotShowAgainCheckBox);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaldevanMessageBox";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan";
            this.WhitePanel.ResumeLayout(false);
            this.WhitePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private Button OKButton;
        private CheckBox DoNotShowAgainCheckBox;
        private Panel WhitePanel;
        private PictureBox PictureBox;
        private Label HelpTextLabel;
        #endregion
    }




}
