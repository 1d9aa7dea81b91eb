/*
 * Shows a first-run choice among three radio options and reports the pick as a number through
 * Selection, which can be read after the form closes through its OK button. The constructor builds
 * the controls, then InitializeLanguage replaces the designer texts with localized ones from
 * Program.LA and clears every option. That keeps OK disabled until a CheckedChanged event arrives
 * from any of the three buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IWshRuntimeLibrary;
namespace EvvaNix
{
    public class FirstSafeDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox PictureBox;
        private Label HeadlineLabel;
        private Label HelpTextLabel;
        private RadioButton CreateSafeRadioButton;
        private RadioButton ConnectToSafeRadioButton;
        private RadioButton StartEmptyRadioButton;
        private Button OKButton;

		public FirstSafeDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must follow InitializeComponent, because it writes to the controls that call creates
            // and overrides their designer texts.
            InitializeLanguage();
		}

        public void InitializeLanguage()
        {
            HeadlineLabel.Text = Program.LA.FSDHeadlineLabel;
            HelpTextLabel.Text = Program.LA.FSDHelpTextLabel; 
            CreateSafeRadioButton.Text = Program.LA.FSDCreateSafeRadioButton; 
            ConnectToSafeRadioButton.Text = Program.LA.FSDConnectToSafeRadioButton;
            StartEmptyRadioButton.Text = Program.LA.FSDStartEmptyRadioButton; 
            OKButton.Text = Program.LA.FSDOKButton;
            // Not checked by default
            CreateSafeRadioButton.Checked = false;
            ConnectToSafeRadioButton.Checked = false;
            StartEmptyRadioButton.Checked = false;
            // Calling this again later also clears the current choice and disables OK until the
            // user picks again.
            OKButton.Enabled = false;
        }

        public int Selection
        {
            get
            {
                // Create gives 1 and connect gives 2, while both the start-right-away option and
                // no choice at all give 0.
                if (CreateSafeRadioButton.Checked) return 1;
                if (ConnectToSafeRadioButton.Checked) return 2;
                return 0;
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Fires on both checking and unchecking, so nothing here disables OK again; with no
            // option checked at start, the first click enables it.
            OKButton.Enabled = true;
        }
		
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstSafeDialog));
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.HeadlineLabel = new System.Windows.Forms.Label();
            this.HelpTextLabel = new System.Windows.Forms.Label();
            this.CreateSafeRadioButton = new System.Windows.Forms.RadioButton();
            this.ConnectToSafeRadioButton = new System.Windows.Forms.RadioButton();
            this.StartEmptyRadioButton = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBox.BackgroundImage")));
            this.PictureBox.Location = new System.Drawing.Point(0, 0);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(200, 410);
            this.PictureBox.TabIndex = 11;
            this.PictureBox.TabStop = false;
            // 
            // HeadlineLabel
            // 
            this.HeadlineLabel.AutoSize = true;
            this.HeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadlineLabel.Location = new System.Drawing.Point(212, 19);
            this.HeadlineLabel.Name = "HeadlineLabel";
            this.HeadlineLabel.Size = new System.Drawing.Size(164, 15);
            this.HeadlineLabel.TabIndex = 12;
            this.HeadlineLabel.Text = "Welcome to Protectorion";
            // 
            // HelpTextLabel
            // 
            this.HelpTextLabel.AutoSize = true;
            this.HelpTextLabel.Location = new System.Drawing.Point(212, 58);
            this.HelpTextLabel.Name = "HelpTextLabel";
            this.HelpTextLabel.Size = new System.Drawing.Size(49, 13);
            this.HelpTextLabel.TabIndex = 13;
            this.HelpTextLabel.Text = "Help text";
            // 
            // CreateSafeRadioButton
            // 
            this.CreateSafeRadioButton.AutoSize = true;
            this.CreateSafeRadioButton.Location = new System.Drawing.Point(215, 123);
            this.CreateSafeRadioButton.Name = "CreateSafeRadioButton";
            this.CreateSafeRadioButton.Size = new System.Drawing.Size(111, 17);
            this.CreateSafeRadioButton.TabIndex = 14;
            this.CreateSafeRadioButton.Text = "Create a new safe";
            this.CreateSafeRadioButton.UseVisualStyleBackColor = true;
            this.CreateSafeRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // ConnectToSafeRadioButton
            // 
            this.ConnectToSafeRadioButton.AutoSize = true;
            this.ConnectToSafeRadioButton.Location = new System.Drawing.Point(215, 185);
            this.ConnectToSafeRadioButton.Name = "ConnectToSafeRadioButton";
            this.ConnectToSafeRadioButton.Size = new System.Drawing.Size(100, 17);
            this.ConnectToSafeRadioButton.TabIndex = 15;
            this.ConnectToSafeRadioButton.Text = "Connect to safe";
            this.ConnectToSafeRadioButton.UseVisualStyleBackColor = true;
            this.ConnectToSafeRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // StartEmptyRadioButton
            // 
            this.StartEmptyRadioButton.AutoSize = true;
            this.StartEmptyRadioButton.Location = new System.Drawing.Point(215, 248);
            this.StartEmptyRadioButton.Name = "StartEmptyRadioButton";
            this.StartEmptyRadioButton.Size = new System.Drawing.Size(98, 17);
            this.StartEmptyRadioButton.TabIndex = 16;
            this.StartEmptyRadioButton.Text = "Start right away";
            this.StartEmptyRadioButton.UseVisualStyleBackColor = true;
            this.StartEmptyRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(499, 320);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(230, 23);
            this.OKButton.TabIndex = 17;
            this.OKButton.Text = "Continue...";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // FirstSafeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(741, 355);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.StartEmptyRadioButton);
            this.Controls.Add(this.ConnectToSafeRadioButton);
            this.Controls.Add(this.CreateSafeRadioButton);
            this.Controls.Add(this.HelpTextLabel);
            this.Controls.Add(this.HeadlineLabel);
            this.Controls.Add(this.PictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FirstSafeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Protectorion Encryption Suite";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
