namespace EvvaNix
{
   partial class ChangeAccessCodeDialog
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeAccessCodeDialog));
         this.MainTable = new System.Windows.Forms.TableLayoutPanel();
         this.InfoLabel = new System.Windows.Forms.Label();
         this.AccessCode2Box = new System.Windows.Forms.GroupBox();
         this.AccessCode2Edit = new System.Windows.Forms.TextBox();
         this.AccessCode1Box = new System.Windows.Forms.GroupBox();
         this.AccessCode1Edit = new System.Windows.Forms.TextBox();
         this.CurrentAccessCodeBox = new System.Windows.Forms.GroupBox();
         this.EnterAccessCodeTable = new System.Windows.Forms.TableLayoutPanel();
         this.CurrentAccessCodeEdit = new System.Windows.Forms.TextBox();
         this.EnterCurrentAccessCodeButton = new System.Windows.Forms.Button();
         this.AccessCodeTable = new System.Windows.Forms.TableLayoutPanel();
         this.AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
         this.SecurityIndexPanel = new System.Windows.Forms.Panel();
         this.PictureBox = new System.Windows.Forms.PictureBox();
         this.ButtonTable = new System.Windows.Forms.TableLayoutPanel();
         this.CancelDialogButton = new System.Windows.Forms.Button();
         this.OKButton = new System.Windows.Forms.Button();
         this.ChangeMasterPasswordLabel = new System.Windows.Forms.Label();
         this.PasswordHintBox = new System.Windows.Forms.GroupBox();
         this.PasswordHintEdit = new System.Windows.Forms.TextBox();
         this.PasswordHintHelpLabel = new System.Windows.Forms.Label();
         this.MainTable.SuspendLayout();
         this.AccessCode2Box.SuspendLayout();
         this.AccessCode1Box.SuspendLayout();
         this.CurrentAccessCodeBox.SuspendLayout();
         this.EnterAccessCodeTable.SuspendLayout();
         this.AccessCodeTable.SuspendLayout();
         this.AccessCodeSecurityBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
         this.ButtonTable.SuspendLayout();
         this.PasswordHintBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // MainTable
         // 
         this.MainTable.ColumnCount = 5;
         this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
         this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
         this.MainTable.Controls.Add(this.InfoLabel, 2, 2);
         this.MainTable.Controls.Add(this.AccessCode2Box, 3, 3);
         this.MainTable.Controls.Add(this.AccessCode1Box, 2, 3);
         this.MainTable.Controls.Add(this.CurrentAccessCodeBox, 2, 1);
         this.MainTable.Controls.Add(this.AccessCodeTable, 2, 4);
         this.MainTable.Controls.Add(this.PictureBox, 0, 0);
         this.MainTable.Controls.Add(this.ButtonTable, 0, 7);
         this.MainTable.Controls.Add(this.ChangeMasterPasswordLabel, 2, 0);
         this.MainTable.Controls.Add(this.PasswordHintBox, 2, 6);
         this.MainTable.Controls.Add(this.PasswordHintHelpLabel, 2, 5);
         this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
         this.MainTable.Location = new System.Drawing.Point(0, 0);
         this.MainTable.Name = "MainTable";
         this.MainTable.RowCount = 8;
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
         this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.MainTable.Size = new System.Drawing.Size(741, 351);
         this.MainTable.TabIndex = 1;
         // 
         // InfoLabel
         // 
         this.InfoLabel.AutoSize = true;
         this.MainTable.SetColumnSpan(this.InfoLabel, 2);
         this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.InfoLabel.Location = new System.Drawing.Point(230, 103);
         this.InfoLabel.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
         this.InfoLabel.Name = "InfoLabel";
         this.InfoLabel.Size = new System.Drawing.Size(487, 42);
         this.InfoLabel.TabIndex = 6;
         this.InfoLabel.Text = "Specify the new access code";
         this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // AccessCode2Box
         // 
         this.AccessCode2Box.Controls.Add(this.AccessCode2Edit);
         this.AccessCode2Box.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCode2Box.Location = new System.Drawing.Point(473, 148);
         this.AccessCode2Box.Name = "AccessCode2Box";
         this.AccessCode2Box.Size = new System.Drawing.Size(244, 41);
         this.AccessCode2Box.TabIndex = 4;
         this.AccessCode2Box.TabStop = false;
         this.AccessCode2Box.Text = "New Access Code (repeat)";
         // 
         // AccessCode2Edit
         // 
         this.AccessCode2Edit.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCode2Edit.Location = new System.Drawing.Point(3, 16);
         this.AccessCode2Edit.MaxLength = 80;
         this.AccessCode2Edit.Name = "AccessCode2Edit";
         this.AccessCode2Edit.Size = new System.Drawing.Size(238, 20);
         this.AccessCode2Edit.TabIndex = 0;
         this.AccessCode2Edit.UseSystemPasswordChar = true;
         this.AccessCode2Edit.TextChanged += new System.EventHandler(this.OnTextChanged);
         this.AccessCode2Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // AccessCode1Box
         // 
         this.AccessCode1Box.Controls.Add(this.AccessCode1Edit);
         this.AccessCode1Box.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCode1Box.Location = new System.Drawing.Point(223, 148);
         this.AccessCode1Box.Name = "AccessCode1Box";
         this.AccessCode1Box.Size = new System.Drawing.Size(244, 41);
         this.AccessCode1Box.TabIndex = 3;
         this.AccessCode1Box.TabStop = false;
         this.AccessCode1Box.Text = "New Access Code";
         // 
         // AccessCode1Edit
         // 
         this.AccessCode1Edit.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCode1Edit.Location = new System.Drawing.Point(3, 16);
         this.AccessCode1Edit.MaxLength = 80;
         this.AccessCode1Edit.Name = "AccessCode1Edit";
         this.AccessCode1Edit.Size = new System.Drawing.Size(238, 20);
         this.AccessCode1Edit.TabIndex = 0;
         this.AccessCode1Edit.UseSystemPasswordChar = true;
         this.AccessCode1Edit.TextChanged += new System.EventHandler(this.OnTextChanged);
         this.AccessCode1Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // CurrentAccessCodeBox
         // 
         this.MainTable.SetColumnSpan(this.CurrentAccessCodeBox, 2);
         this.CurrentAccessCodeBox.Controls.Add(this.EnterAccessCodeTable);
         this.CurrentAccessCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.CurrentAccessCodeBox.Location = new System.Drawing.Point(223, 52);
         this.CurrentAccessCodeBox.Name = "CurrentAccessCodeBox";
         this.CurrentAccessCodeBox.Size = new System.Drawing.Size(494, 48);
         this.CurrentAccessCodeBox.TabIndex = 10;
         this.CurrentAccessCodeBox.TabStop = false;
         this.CurrentAccessCodeBox.Text = "Type your Access Code here and press <ENTER>";
         // 
         // EnterAccessCodeTable
         // 
         this.EnterAccessCodeTable.ColumnCount = 2;
         this.EnterAccessCodeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.EnterAccessCodeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
         this.EnterAccessCodeTable.Controls.Add(this.CurrentAccessCodeEdit, 0, 0);
         this.EnterAccessCodeTable.Controls.Add(this.EnterCurrentAccessCodeButton, 1, 0);
         this.EnterAccessCodeTable.Dock = System.Windows.Forms.DockStyle.Fill;
         this.EnterAccessCodeTable.Location = new System.Drawing.Point(3, 16);
         this.EnterAccessCodeTable.Margin = new System.Windows.Forms.Padding(0);
         this.EnterAccessCodeTable.Name = "EnterAccessCodeTable";
         this.EnterAccessCodeTable.RowCount = 1;
         this.EnterAccessCodeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.EnterAccessCodeTable.Size = new System.Drawing.Size(488, 29);
         this.EnterAccessCodeTable.TabIndex = 0;
         // 
         // CurrentAccessCodeEdit
         // 
         this.CurrentAccessCodeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
         this.CurrentAccessCodeEdit.Location = new System.Drawing.Point(3, 3);
         this.CurrentAccessCodeEdit.MaxLength = 256;
         this.CurrentAccessCodeEdit.Name = "CurrentAccessCodeEdit";
         this.CurrentAccessCodeEdit.PasswordChar = '*';
         this.CurrentAccessCodeEdit.Size = new System.Drawing.Size(396, 20);
         this.CurrentAccessCodeEdit.TabIndex = 0;
         this.CurrentAccessCodeEdit.Click += new System.EventHandler(this.OnAccessCodeEditClick);
         this.CurrentAccessCodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         // 
         // EnterCurrentAccessCodeButton
         // 
         this.EnterCurrentAccessCodeButton.Dock = System.Windows.Forms.DockStyle.Fill;
         this.EnterCurrentAccessCodeButton.FlatAppearance.BorderSize = 0;
         this.EnterCurrentAccessCodeButton.Location = new System.Drawing.Point(402, 2);
         this.EnterCurrentAccessCodeButton.Margin = new System.Windows.Forms.Padding(0, 2, 0, 6);
         this.EnterCurrentAccessCodeButton.Name = "EnterCurrentAccessCodeButton";
         this.EnterCurrentAccessCodeButton.Size = new System.Drawing.Size(86, 21);
         this.EnterCurrentAccessCodeButton.TabIndex = 1;
         this.EnterCurrentAccessCodeButton.Text = "  <Enter>";
         this.EnterCurrentAccessCodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.EnterCurrentAccessCodeButton.UseVisualStyleBackColor = true;
         this.EnterCurrentAccessCodeButton.Click += new System.EventHandler(this.OnCheckAccessCodeButton);
         // 
         // AccessCodeTable
         // 
         this.AccessCodeTable.ColumnCount = 2;
         this.MainTable.SetColumnSpan(this.AccessCodeTable, 2);
         this.AccessCodeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.AccessCodeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
         this.AccessCodeTable.Controls.Add(this.AccessCodeSecurityBox, 0, 0);
         this.AccessCodeTable.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCodeTable.Location = new System.Drawing.Point(220, 192);
         this.AccessCodeTable.Margin = new System.Windows.Forms.Padding(0);
         this.AccessCodeTable.Name = "AccessCodeTable";
         this.AccessCodeTable.RowCount = 1;
         this.AccessCodeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.AccessCodeTable.Size = new System.Drawing.Size(500, 38);
         this.AccessCodeTable.TabIndex = 13;
         // 
         // AccessCodeSecurityBox
         // 
         this.AccessCodeTable.SetColumnSpan(this.AccessCodeSecurityBox, 2);
         this.AccessCodeSecurityBox.Controls.Add(this.SecurityIndexPanel);
         this.AccessCodeSecurityBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.AccessCodeSecurityBox.ForeColor = System.Drawing.Color.DarkRed;
         this.AccessCodeSecurityBox.Location = new System.Drawing.Point(3, 3);
         this.AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
         this.AccessCodeSecurityBox.Size = new System.Drawing.Size(494, 32);
         this.AccessCodeSecurityBox.TabIndex = 5;
         this.AccessCodeSecurityBox.TabStop = false;
         this.AccessCodeSecurityBox.Text = "Access Code Security Index";
         // 
         // SecurityIndexPanel
         // 
         this.SecurityIndexPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.SecurityIndexPanel.Location = new System.Drawing.Point(3, 16);
         this.SecurityIndexPanel.Margin = new System.Windows.Forms.Padding(0);
         this.SecurityIndexPanel.Name = "SecurityIndexPanel";
         this.SecurityIndexPanel.Size = new System.Drawing.Size(488, 13);
         this.SecurityIndexPanel.TabIndex = 0;
         // 
         // PictureBox
         // 
         this.PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBox.BackgroundImage")));
         this.PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.PictureBox.InitialImage = null;
         this.PictureBox.Location = new System.Drawing.Point(0, 0);
         this.PictureBox.Margin = new System.Windows.Forms.Padding(0);
         this.PictureBox.Name = "PictureBox";
         this.MainTable.SetRowSpan(this.PictureBox, 7);
         this.PictureBox.Size = new System.Drawing.Size(200, 319);
         this.PictureBox.TabIndex = 14;
         this.PictureBox.TabStop = false;
         // 
         // ButtonTable
         // 
         this.ButtonTable.ColumnCount = 2;
         this.MainTable.SetColumnSpan(this.ButtonTable, 4);
         this.ButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.ButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.ButtonTable.Controls.Add(this.CancelDialogButton, 0, 0);
         this.ButtonTable.Controls.Add(this.OKButton, 1, 0);
         this.ButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ButtonTable.Location = new System.Drawing.Point(3, 322);
         this.ButtonTable.Name = "ButtonTable";
         this.ButtonTable.RowCount = 1;
         this.ButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.ButtonTable.Size = new System.Drawing.Size(714, 26);
         this.ButtonTable.TabIndex = 15;
         // 
         // CancelDialogButton
         // 
         this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
         this.CancelDialogButton.FlatAppearance.BorderSize = 0;
         this.CancelDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.CancelDialogButton.Location = new System.Drawing.Point(3, 3);
         this.CancelDialogButton.Name = "CancelDialogButton";
         this.CancelDialogButton.Size = new System.Drawing.Size(351, 20);
         this.CancelDialogButton.TabIndex = 1;
         this.CancelDialogButton.Text = "Cancel";
         this.CancelDialogButton.UseVisualStyleBackColor = true;
         // 
         // OKButton
         // 
         this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
         this.OKButton.FlatAppearance.BorderSize = 0;
         this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.OKButton.Location = new System.Drawing.Point(360, 3);
         this.OKButton.Name = "OKButton";
         this.OKButton.Size = new System.Drawing.Size(351, 20);
         this.OKButton.TabIndex = 0;
         this.OKButton.Text = "OK";
         this.OKButton.UseVisualStyleBackColor = true;
         // 
         // ChangeMasterPasswordLabel
         // 
         this.ChangeMasterPasswordLabel.AutoSize = true;
         this.MainTable.SetColumnSpan(this.ChangeMasterPasswordLabel, 2);
         this.ChangeMasterPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ChangeMasterPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ChangeMasterPasswordLabel.Location = new System.Drawing.Point(223, 0);
         this.ChangeMasterPasswordLabel.Name = "ChangeMasterPasswordLabel";
         this.ChangeMasterPasswordLabel.Size = new System.Drawing.Size(494, 49);
         this.ChangeMasterPasswordLabel.TabIndex = 16;
         this.ChangeMasterPasswordLabel.Text = "Change Master Password";
         this.ChangeMasterPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // PasswordHintBox
         // 
         this.MainTable.SetColumnSpan(this.PasswordHintBox, 2);
         this.PasswordHintBox.Controls.Add(this.PasswordHintEdit);
         this.PasswordHintBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.PasswordHintBox.Location = new System.Drawing.Point(223, 275);
         this.PasswordHintBox.Name = "PasswordHintBox";
         this.PasswordHintBox.Size = new System.Drawing.Size(494, 41);
         this.PasswordHintBox.TabIndex = 17;
         this.PasswordHintBox.TabStop = false;
         this.PasswordHintBox.Text = "Password Hint";
         // 
         // PasswordHintEdit
         // 
         this.PasswordHintEdit.Dock = System.Windows.Forms.DockStyle.Fill;
         this.PasswordHintEdit.Location = new System.Drawing.Point(3, 16);
         this.PasswordHintEdit.MaxLength = 40;
         this.PasswordHintEdit.Name = "PasswordHintEdit";
         this.PasswordHintEdit.Size = new System.Drawing.Size(488, 20);
         this.PasswordHintEdit.TabIndex = 0;
         this.PasswordHintEdit.TextChanged += new System.EventHandler(this.OnTextChanged);
         // 
         // PasswordHintHelpLabel
         // 
         this.PasswordHintHelpLabel.AutoSize = true;
         this.MainTable.SetColumnSpan(this.PasswordHintHelpLabel, 2);
         this.PasswordHintHelpLabel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.PasswordHintHelpLabel.Location = new System.Drawing.Point(230, 230);
         this.PasswordHintHelpLabel.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
         this.PasswordHintHelpLabel.Name = "PasswordHintHelpLabel";
         this.PasswordHintHelpLabel.Size = new System.Drawing.Size(487, 42);
         this.PasswordHintHelpLabel.TabIndex = 18;
         this.PasswordHintHelpLabel.Text = "Password hint help";
         this.PasswordHintHelpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // ChangeAccessCodeDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.Window;
         this.ClientSize = new System.Drawing.Size(741, 351);
         this.Controls.Add(this.MainTable);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ChangeAccessCodeDialog";
         this.ShowIcon = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Change Access Code";
         this.TopMost = true;
         this.Shown += new System.EventHandler(this.OnShown);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
         this.MainTable.ResumeLayout(false);
         this.MainTable.PerformLayout();
         this.AccessCode2Box.ResumeLayout(false);
         this.AccessCode2Box.PerformLayout();
         this.AccessCode1Box.ResumeLayout(false);
         this.AccessCode1Box.PerformLayout();
         this.CurrentAccessCodeBox.ResumeLayout(false);
         this.EnterAccessCodeTable.ResumeLayout(false);
         this.EnterAccessCodeTable.PerformLayout();
         this.AccessCodeTable.ResumeLayout(false);
         this.AccessCodeSecurityBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
         this.ButtonTable.ResumeLayout(false);
         this.PasswordHintBox.ResumeLayout(false);
         this.PasswordHintBox.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.TableLayoutPanel MainTable;
      private System.Windows.Forms.GroupBox AccessCode2Box;
      private System.Windows.Forms.TextBox AccessCode2Edit;
      private System.Windows.Forms.Button CancelDialogButton;
      private System.Windows.Forms.GroupBox AccessCode1Box;
      private System.Windows.Forms.TextBox AccessCode1Edit;
      private System.Windows.Forms.GroupBox AccessCodeSecurityBox;
      private System.Windows.Forms.Label InfoLabel;
      private System.Windows.Forms.GroupBox CurrentAccessCodeBox;
      private System.Windows.Forms.TextBox CurrentAccessCodeEdit;
      private System.Windows.Forms.TableLayoutPanel EnterAccessCodeTable;
      private System.Windows.Forms.Button EnterCurrentAccessCodeButton;
      private System.Windows.Forms.TableLayoutPanel AccessCodeTable;
      private System.Windows.Forms.Panel SecurityIndexPanel;
      private System.Windows.Forms.Button OKButton;
      private System.Windows.Forms.PictureBox PictureBox;
      private System.Windows.Forms.TableLayoutPanel ButtonTable;
      private System.Windows.Forms.Label ChangeMasterPasswordLabel;
      private System.Windows.Forms.GroupBox PasswordHintBox;
      private System.Windows.Forms.TextBox PasswordHintEdit;
      private System.Windows.Forms.Label PasswordHintHelpLabel;
   }
}
