/*
 * A fixed modal form asks whether the program is used commercially, with the commercial choice
 * checked by default. The constructor builds the controls, then replaces their designer texts with
 * strings from Program.LA. The form has no close box, so it can only be closed with OK, and the
 * caller then reads GoToShop.
 */
#region Using directives

using System.Windows.Forms;
using System.ComponentModel;


#endregion

namespace EvvaNix
{
	public class AskFreeUserDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label ExplanationLabel;
        private System.Windows.Forms.RadioButton CommercialUseRadioButton;
        private System.Windows.Forms.RadioButton FreeUseRadioButton;
        private System.Windows.Forms.Button OKButton;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if(components != null)
                {
                    components.Dispose();
                }
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvvaNix.AskFreeUserDialog));
            this.ExplanationLabel = new System.Windows.Forms.Label();
            this.CommercialUseRadioButton = new System.Windows.Forms.RadioButton();
            this.FreeUseRadioButton = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ExplanationLabel
            // 
            this.ExplanationLabel.AutoSize = true;
            this.ExplanationLabel.Location = new System.Drawing.Point(12, 9);
            this.ExplanationLabel.Name = "ExplanationLabel";
            this.ExplanationLabel.Size = new System.Drawing.Size(341, 52);
            this.ExplanationLabel.TabIndex = 0;
            this.ExplanationLabel.Text = "Raldevan is free only for non-commercial use. If you use Raldevan\r\nfor bus" +
    "iness purposes, you need to purchase a license.\r\n\r\nPlease select an option below!" +
    "";
            // 
            // CommercialUseRadioButton
            // 
            this.CommercialUseRadioButton.AutoSize = true;
            this.CommercialUseRadioButton.Checked = true;
            this.CommercialUseRadioButton.Location = new System.Drawing.Point(15, 78);
            this.CommercialUseRadioButton.Name = "CommercialUseRadioButton";
            this.CommercialUseRadioButton.Size = new System.Drawing.Size(322, 17);
            this.CommercialUseRadioButton.TabIndex = 1;
            this.CommercialUseRadioButton.TabStop = true;
            this.CommercialUseRadioButton.Text = "I use Raldevan commercially and want to purchase a license";
            this.CommercialUseRadioButton.UseVisualStyleBackColor = true;
            // 
            // FreeUseRadioButton
            // 
            this.FreeUseRadioButton.AutoSize = true;
            this.FreeUseRadioButton.Location = new System.Drawing.Point(15, 101);
            this.FreeUseRadioButton.Name = "FreeUseRadioButton";
            this.FreeUseRadioButton.Size = new System.Drawing.Size(405, 17);
            this.FreeUseRadioButton.TabIndex = 2;
            this.FreeUseRadioButton.TabStop = true;
            this.FreeUseRadioButton.Text = "I do not use Raldevan commercially and want to continue with the free version" +
    "";
            this.FreeUseRadioButton.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(15, 141);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(405, 23);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // AskFreeUserDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(436, 176);
            this.ControlBox = false;
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.FreeUseRadioButton);
            this.Controls.Add(this.CommercialUseRadioButton);
            this.Controls.Add(this.ExplanationLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AskFreeUserDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		public AskFreeUserDialog()
		{
			InitializeComponent();
			InitializeLanguage();
		}

		public void InitializeLanguage()
		{
			ExplanationLabel.Text = Program.LA.AFUDExplanationLabel;
			CommercialUseRadioButton.Text = Program.LA.AFUDCommercialUseRadioButton;
			FreeUseRadioButton.Text = Program.LA.AFUDFreeUseRadioButton;
			OKButton.Text = Program.LA.AFUDOKButton;
		}

		/// <summary>
		/// This is true when the commercial button is checked, so pressing OK without changing
		/// anything gives true.
		/// </summary>
		public bool GoToShop
		{
			get
			{
				if (CommercialUseRadioButton.Checked) return true;
				else return false;
			}
		}
	}
}
