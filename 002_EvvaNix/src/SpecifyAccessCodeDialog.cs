/*
 * Collects a new access code, typed twice into masked fields, and rates it as the user types. Each
 * change in either field runs SetControlsStatus, which enables OK only when both entries match and
 * PasswordManager rates the first above zero. It then refreshes the security bar and its caption.
 * Localized texts are applied when the form is shown, Escape and Return act as Cancel and OK, and
 * the matched code is read through AccessCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32; 
namespace EvvaNix
{
    public class SpecifyAccessCodeDialog : Form
    {
        #region private

        /// <summary>
        /// Created in the constructor rather than in InitializeComponent and docked to fill
        /// SecurityIndexPanel; SetSecurityIndicator writes its Value.
        /// </summary>
        SecurityIndicator AccessCodeIndexBar;

        private IContainer components;
        private TableLayoutPanel MainTable;
        private Button OKButton;
        private Button CancelDialogButton;
        private GroupBox AccessCode1Box;
        private GroupBox AccessCode2Box;
        private GroupBox AccessCodeSecurityBox;
        private TextBox AccessCode1Edit;
        private TextBox AccessCode2Edit;
        private Label InfoLabel;
        private PictureBox PictureBox2;
        private TableLayoutPanel AccessCodeTable;
        private Panel SecurityIndexPanel;
        private PictureBox LogoBox;
        private Label BuildLabel;
        private Label CopyrightLabel;

        public SpecifyAccessCodeDialog()
        {

            InitializeComponent();
            AccessCodeIndexBar = new SecurityIndicator();
            AccessCodeIndexBar.Dock = DockStyle.Fill;
            SecurityIndexPanel.Controls.Add(AccessCodeIndexBar);
            // Must come after AccessCodeIndexBar is created, because SetControlsStatus ends in
            // SetSecurityIndicator, which sets the bar's Value.
            SetControlsStatus();
        }

        /// <summary>
        /// Called from OnShown, so the designer's default texts stay in place until the form first
        /// appears; the info text differs for a local installation.
        /// </summary>
        public void InitializeLanguage()
        {
            Text = Program.LA.SACDCaption;
            if (Program.LocalInstallation)
                InfoLabel.Text = Program.LA.SACDInfoLabelToGo;
            else
                InfoLabel.Text = Program.LA.SACDInfoLabelPC;

            AccessCode1Box.Text = Program.LA.SACDAccessCode1Box;
            AccessCode2Box.Text = Program.LA.SACDAccessCode2Box;
            AccessCodeSecurityBox.Text = Program.LA.SACDAccessCodeSecurityBox;
            CancelDialogButton.Text = Program.LA.SACDCancelDialogButton;
            OKButton.Text = Program.LA.SACDOKButton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpecifyAccessCodeDialog));
            this.MainTable = new TableLayoutPanel();
            this.AccessCode2Box = new GroupBox();
            this.AccessCode2Edit = new TextBox();
            this.CancelDialogButton = new Button();
            this.OKButton = new Button();
            this.AccessCodeTable = new TableLayoutPanel();
            this.AccessCodeSecurityBox = new GroupBox();
            this.SecurityIndexPanel = new Panel();
            this.LogoBox = new PictureBox();
            this.InfoLabel = new Label();
            this.AccessCode1Box = new GroupBox();
            this.AccessCode1Edit = new TextBox();
            this.PictureBox2 = new PictureBox();
            this.BuildLabel = new Label();
            this.CopyrightLabel = new Label();
            this.MainTable.SuspendLayout();
            this.AccessCode2Box.SuspendLayout();
            this.AccessCodeTable.SuspendLayout();
            this.AccessCodeSecurityBox.SuspendLayout();
            ((ISupportInitialize)(this.LogoBox)).BeginInit();
            this.AccessCode1Box.SuspendLayout();
            ((ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.BackColor = Color.LightGray;
            this.MainTable.ColumnCount = 6;
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.MainTable.Controls.Add(this.AccessCode2Box, 4, 3);
            this.MainTable.Controls.Add(this.CancelDialogButton, 1, 5);
            this.MainTable.Controls.Add(this.OKButton, 3, 5);
            this.MainTable.Controls.Add(this.AccessCodeTable, 1, 4);
            this.MainTable.Controls.Add(this.LogoBox, 0, 0);
            this.MainTable.Controls.Add(this.InfoLabel, 1, 2);
            this.MainTable.Controls.Add(this.AccessCode1Box, 1, 3);
            this.MainTable.Controls.Add(this.PictureBox2, 2, 3);
            this.MainTable.Controls.Add(this.BuildLabel, 4, 6);
            this.MainTable.Controls.Add(this.CopyrightLabel, 1, 6);
            this.MainTable.Dock = DockStyle.Fill;
            this.MainTable.Location = new Point(1, 1);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 7;
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.MainTable.Size = new Size(576, 448);
            this.MainTable.TabIndex = 0;
            // 
            // AccessCode2Box
            // 
            this.AccessCode2Box.Controls.Add(this.AccessCode2Edit);
            this.AccessCode2Box.Dock = DockStyle.Fill;
            this.AccessCode2Box.ForeColor = SystemColors.ControlText;
            this.AccessCode2Box.Location = new Point(307, 315);
            this.AccessCode2Box.Name = "AccessCode2Box";
            this.AccessCode2Box.Size = new Size(246, 41);
            this.AccessCode2Box.TabIndex = 4;
            this.AccessCode2Box.TabStop = false;
            this.AccessCode2Box.Text = "Access code (repeat)";
            // 
            // AccessCode2Edit
            // 
            this.AccessCode2Edit.Dock = DockStyle.Fill;
            this.AccessCode2Edit.Location = new Point(3, 16);
            this.AccessCode2Edit.MaxLength = 80;
            this.AccessCode2Edit.Name = "AccessCode2Edit";
            this.AccessCode2Edit.Size = new Size(240, 20);
            this.AccessCode2Edit.TabIndex = 0;
            this.AccessCode2Edit.UseSystemPasswordChar = true;
            this.AccessCode2Edit.TextChanged += new EventHandler(this.OnTextChanged);
            this.AccessCode2Edit.KeyDown += new KeyEventHandler(this.OnKeyDown);
            // 
            // CancelDialogButton
            // 
            this.MainTable.SetColumnSpan(this.CancelDialogButton, 2);
            this.CancelDialogButton.DialogResult = DialogResult.Cancel;
            this.CancelDialogButton.Dock = DockStyle.Fill;
            this.CancelDialogButton.Location = new Point(23, 399);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new Size(262, 26);
            this.CancelDialogButton.TabIndex = 1;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.KeyDown += new KeyEventHandler(this.OnKeyDown);
            // 
            // OKButton
            // 
            this.MainTable.SetColumnSpan(this.OKButton, 2);
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Dock = DockStyle.Fill;
            this.OKButton.Location = new Point(291, 399);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(262, 26);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.KeyDown += new KeyEventHandler(this.OnKeyDown);
            // 
            // AccessCodeTable
            // 
            this.AccessCodeTable.ColumnCount = 2;
            this.MainTable.SetColumnSpan(this.AccessCodeTable, 4);
            this.AccessCodeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.AccessCodeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.AccessCodeTable.Controls.Add(this.AccessCodeSecurityBox, 0, 0);
            this.AccessCodeTable.Dock = DockStyle.Fill;
            this.AccessCodeTable.Location = new Point(20, 359);
            this.AccessCodeTable.Margin = new Padding(0);
            this.AccessCodeTable.Name = "AccessCodeTable";
            this.AccessCodeTable.RowCount = 1;
            this.AccessCodeTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.AccessCodeTable.Size = new Size(536, 37);
            this.AccessCodeTable.TabIndex = 10;
            // 
            // AccessCodeSecurityBox
            // 
            this.AccessCodeTable.SetColumnSpan(this.AccessCodeSecurityBox, 2);
            this.AccessCodeSecurityBox.Controls.Add(this.SecurityIndexPanel);
            this.AccessCodeSecurityBox.Dock = DockStyle.Fill;
            this.AccessCodeSecurityBox.ForeColor = SystemColors.ControlText;
            this.AccessCodeSecurityBox.Location = new Point(3, 3);
            this.AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
            this.AccessCodeSecurityBox.Size = new Size(530, 31);
            this.AccessCodeSecurityBox.TabIndex = 5;
            this.AccessCodeSecurityBox.TabStop = false;
            this.AccessCodeSecurityBox.Text = "Access Code Security Index";
            // 
            // SecurityIndexPanel
            // 
            this.SecurityIndexPanel.Dock = DockStyle.Fill;
            this.SecurityIndexPanel.Location = new Point(3, 16);
            this.SecurityIndexPanel.Margin = new Padding(0);
            this.SecurityIndexPanel.Name = "SecurityIndexPanel";
            this.SecurityIndexPanel.Size = new Size(524, 12);
            this.SecurityIndexPanel.TabIndex = 0;
            // 
            // LogoBox
            // 
            this.LogoBox.BackColor = Color.Black;
            this.LogoBox.BackgroundImage = ((Image)(resources.GetObject("LogoBox.BackgroundImage")));
            this.LogoBox.BackgroundImageLayout = ImageLayout.Center;
            this.MainTable.SetColumnSpan(this.LogoBox, 6);
            this.LogoBox.Dock = DockStyle.Fill;
            this.LogoBox.Location = new Point(0, 0);
            this.LogoBox.Margin = new Padding(0);
            this.LogoBox.Name = "LogoBox";
            this.MainTable.SetRowSpan(this.LogoBox, 2);
            this.LogoBox.Size = new Size(576, 120);
            this.LogoBox.TabIndex = 11;
            this.LogoBox.TabStop = false;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.InfoLabel, 4);
            this.InfoLabel.Dock = DockStyle.Fill;
            this.InfoLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = SystemColors.ControlText;
            this.InfoLabel.Location = new Point(28, 120);
            this.InfoLabel.Margin = new Padding(8, 0, 3, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new Size(525, 192);
            this.InfoLabel.TabIndex = 6;
            this.InfoLabel.Text = "Specify your access code for Protectorion - minimum 6 characters with 2 digits or special characters\r\nDo not lose this code - you cannot access your Protectorion documents without it!";
            this.InfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AccessCode1Box
            // 
            this.AccessCode1Box.Controls.Add(this.AccessCode1Edit);
            this.AccessCode1Box.Dock = DockStyle.Fill;
            this.AccessCode1Box.ForeColor = SystemColors.ControlText;
            this.AccessCode1Box.Location = new Point(23, 315);
            this.AccessCode1Box.Name = "AccessCode1Box";
            this.AccessCode1Box.Size = new Size(246, 41);
            this.AccessCode1Box.TabIndex = 3;
            this.AccessCode1Box.TabStop = false;
            this.AccessCode1Box.Text = "Access code";
            // 
            // AccessCode1Edit
            // 
            this.AccessCode1Edit.Dock = DockStyle.Fill;
            this.AccessCode1Edit.Location = new Point(3, 16);
            this.AccessCode1Edit.MaxLength = 80;
            this.AccessCode1Edit.Name = "AccessCode1Edit";
            this.AccessCode1Edit.Size = new Size(240, 20);
            this.AccessCode1Edit.TabIndex = 0;
            this.AccessCode1Edit.UseSystemPasswordChar = true;
            this.AccessCode1Edit.TextChanged += new EventHandler(this.OnTextChanged);
            this.AccessCode1Edit.KeyDown += new KeyEventHandler(this.OnKeyDown);
            // 
            // PictureBox2
            // 
            this.PictureBox2.BackgroundImage = ((Image)(resources.GetObject("PictureBox2.BackgroundImage")));
            this.PictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.MainTable.SetColumnSpan(this.PictureBox2, 2);
            this.PictureBox2.Dock = DockStyle.Fill;
            this.PictureBox2.Location = new Point(275, 324);
            this.PictureBox2.Margin = new Padding(3, 12, 3, 3);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(26, 32);
            this.PictureBox2.TabIndex = 8;
            this.PictureBox2.TabStop = false;
            // 
            // BuildLabel
            // 
            this.BuildLabel.AutoSize = true;
            this.BuildLabel.BackColor = Color.Transparent;
            this.BuildLabel.Dock = DockStyle.Fill;
            this.BuildLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BuildLabel.ForeColor = SystemColors.ControlText;
            this.BuildLabel.Location = new Point(304, 428);
            this.BuildLabel.Margin = new Padding(0);
            this.BuildLabel.Name = "BuildLabel";
            this.BuildLabel.Size = new Size(252, 20);
            this.BuildLabel.TabIndex = 12;
            this.BuildLabel.Text = "Build 10.111  ";
            this.BuildLabel.TextAlign = ContentAlignment.BottomRight;
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.BackColor = Color.Transparent;
            this.CopyrightLabel.Dock = DockStyle.Fill;
            this.CopyrightLabel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CopyrightLabel.Location = new Point(23, 428);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new Size(246, 20);
            this.CopyrightLabel.TabIndex = 13;
            this.CopyrightLabel.Text = "(C) 2011 Jalnebex GmbH";
            this.CopyrightLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // SpecifyAccessCodeDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(578, 450);
            this.Controls.Add(this.MainTable);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecifyAccessCodeDialog";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Protectorion Data Safe";
            this.TopMost = true;
            this.Shown += new EventHandler(this.OnShown);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.AccessCode2Box.ResumeLayout(false);
            this.AccessCode2Box.PerformLayout();
            this.AccessCodeTable.ResumeLayout(false);
            this.AccessCodeSecurityBox.ResumeLayout(false);
            ((ISupportInitialize)(this.LogoBox)).EndInit();
            this.AccessCode1Box.ResumeLayout(false);
            this.AccessCode1Box.PerformLayout();
            ((ISupportInitialize)(this.PictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region public

        /// <summary>
        /// Returns the first field's text only when both fields are identical. A mismatch such as
        /// "abc1!" against "abc1?" yields an empty string, and so do two empty fields.
        /// </summary>
        public string AccessCode
        {
            get
            {
                if (AccessCode1Edit.Text == AccessCode2Edit.Text)
                    return AccessCode1Edit.Text;
                return "";
            }
        }

        #endregion

        #region callbacks

        private void OnTextChanged(object sender, EventArgs e)
        {
            SetControlsStatus();
        }
        private void SetSecurityIndicator()
        {
            int security = PasswordManager.GetAccessCodeSecurity(AccessCode1Edit.Text);

            AccessCodeIndexBar.Value = security;
            // A non-empty note means the entries differ or are both empty; it is appended to
            // whichever rating text is chosen below.
            string note = string.IsNullOrEmpty(AccessCode) ? Program.LA.GACCodesDoNotMatch : "";
            // Bands are 0, 1–19, 20–39, 40–59, 60–79, 80–99, and 100 or above. Red is used up to
            // 39 and green from 40, so a score of 45 gives green with GACSecurityRating5.
            if (security == 0)
            {
                AccessCodeSecurityBox.ForeColor = Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating2 + note;
            }
            else if (security < 20)
            {
                AccessCodeSecurityBox.ForeColor = Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating3 + note;
            }
            else if (security < 40)
            {
                AccessCodeSecurityBox.ForeColor = Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating4 + note;
            }
            else if (security < 60)
            {
                AccessCodeSecurityBox.ForeColor = Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating5 + note;
            }
            else if (security < 80)
            {
                AccessCodeSecurityBox.ForeColor = Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating6 + note;
            }
            else if (security < 100)
            {
                AccessCodeSecurityBox.ForeColor = Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating7 + note;
            }
            else
            {
                AccessCodeSecurityBox.ForeColor = Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating8 + note;
            }
            // A first entry of 32 or more characters replaces the rating text but keeps the colour
            // set above.
            if (AccessCode1Edit.Text.Length >= 32)
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating9 + note;
        }
        private void SetControlsStatus()
        {
            // Starts enabled and then withdraws. A zero rating disables OK only, while a mismatch
            // also resets the field colours, so matching codes turn green even when rated zero.
            OKButton.Enabled = true;
            AccessCode1Edit.BackColor = Color.LightGreen;
            AccessCode2Edit.BackColor = Color.LightGreen;
            if(PasswordManager.GetAccessCodeSecurity(AccessCode1Edit.Text)==0)
            {
                OKButton.Enabled = false;
            }
            if (string.IsNullOrEmpty(AccessCode))
            {
                OKButton.Enabled = false;
                AccessCode1Edit.BackColor = SystemColors.Window;
                AccessCode2Edit.BackColor = SystemColors.Window;
            }
            SetSecurityIndicator();
        }
        private void OnShown(object sender, EventArgs e)
        {
            InitializeLanguage();
            Activate();
            AccessCode1Edit.Focus();
        }
        /// <summary>
        /// Shared by the form, both edits and both buttons. Escape always cancels, and Return
        /// clicks OK only while it is enabled.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                InvokeOnClick(CancelDialogButton, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
                if(OKButton.Enabled)
                    InvokeOnClick(OKButton, null);
            }
        }

        #endregion
    }
}
