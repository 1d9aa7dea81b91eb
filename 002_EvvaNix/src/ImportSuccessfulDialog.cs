/*
 * A fixed, topmost dialog that reports a finished import, shows the protection status and asks
 * with two radio buttons whether to erase the source data, exposing the answer through
 * DeleteFiles. The constructor builds the controls before InitializeLanguage replaces their
 * designer texts with localized strings from Program.LA. DisableDataDeletion forces the answer to
 * No and collapses the question rows. The single button closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvvaNix
{
    public class ImportSuccessfulDialog : Form
    {
        public ImportSuccessfulDialog()
        {
            InitializeComponent();
            InitializeLanguage();
        }

        public void InitializeLanguage()
        {
            Text = Program.LA.ISDCaption;
            Headline1Label.Text = Program.LA.ISDHeadline1Label;
            MessageLabel.Text = Program.LA.ISDMessageLabel;
            Headline2Label.Text = Program.LA.ISDHeadline2Label;
            StatusLabel1.Text = Program.LA.ISDStatusLabel1;
            StatusLabel2.Text = Program.LA.ISDStatusLabel2;
            Headline3Label.Text = Program.LA.ISDHeadline3Label;
            DeleteDataButton.Text = Program.LA.ISDDeleteDataButton;
            DontDeleteButton.Text = Program.LA.ISDDontDeleteButton;
            CancelDialogButton.Text = Program.LA.ISDCancelDialogButton;
        }

        public bool DeleteFiles
        {
            // True only when Yes is checked; No starts checked, so an untouched dialog yields
            // false.
            get { return DeleteDataButton.Checked; }
        }

        public void DisableDataDeletion()
        {
            // No is checked before Yes is disabled and hidden, so DeleteFiles stays false whatever
            // the user does.
            DeleteDataButton.Checked = false;
            DontDeleteButton.Checked = true;
            DeleteDataButton.Enabled = false;
            DontDeleteButton.Enabled = true;

            // Rows 4 and 5, which are 25 and 28 pixels in InitializeComponent, hold the erase
            // headline, its icon and the Yes/No buttons; zero height hides them.
            QuestionTable.RowStyles[4] = new RowStyle(SizeType.Absolute, 0);
            QuestionTable.RowStyles[5] = new RowStyle(SizeType.Absolute, 0);
            // Subtracts the 53 pixels the two collapsed rows (question and answers) had.
            Height -= 53;
            DeleteDataButton.Visible = false;
            DontDeleteButton.Visible = false;
        }

        private void ImportSuccessfulDialog_Shown(object sender, EventArgs e)
        {
            // Brings the dialog to the front and gives it focus once shown.
            Activate();
        }

        /// <summary>
        /// QuestionTable has six rows: headline, message, status headline, status, erase headline
        /// and Yes/No buttons. Its first, 50-pixel column holds the icons, and the two remaining
        /// columns split the rest evenly.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSuccessfulDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.QuestionTable = new System.Windows.Forms.TableLayoutPanel();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.StatusTable = new System.Windows.Forms.TableLayoutPanel();
            this.StatusLabel1 = new System.Windows.Forms.Label();
            this.StatusLabel2 = new System.Windows.Forms.Label();
            this.Headline2Label = new System.Windows.Forms.Label();
            this.StatusIconBox = new System.Windows.Forms.PictureBox();
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.Headline1Label = new System.Windows.Forms.Label();
            this.DeleteIconBox = new System.Windows.Forms.PictureBox();
            this.DeleteDataButton = new System.Windows.Forms.RadioButton();
            this.DontDeleteButton = new System.Windows.Forms.RadioButton();
            this.Headline3Label = new System.Windows.Forms.Label();
            this.MainTable.SuspendLayout();
            this.QuestionTable.SuspendLayout();
            this.StatusTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIconBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteIconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.CancelDialogButton, 0, 1);
            this.MainTable.Controls.Add(this.QuestionTable, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.Size = new System.Drawing.Size(326, 273);
            this.MainTable.TabIndex = 3;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelDialogButton.Location = new System.Drawing.Point(3, 240);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(320, 30);
            this.CancelDialogButton.TabIndex = 0;
            this.CancelDialogButton.Text = "OK";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // QuestionTable
            // 
            this.QuestionTable.ColumnCount = 3;
            this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.QuestionTable.Controls.Add(this.MessageLabel, 1, 1);
            this.QuestionTable.Controls.Add(this.StatusTable, 1, 3);
            this.QuestionTable.Controls.Add(this.Headline2Label, 1, 2);
            this.QuestionTable.Controls.Add(this.StatusIconBox, 0, 3);
            this.QuestionTable.Controls.Add(this.IconBox, 0, 0);
            this.QuestionTable.Controls.Add(this.Headline1Label, 1, 0);
            this.QuestionTable.Controls.Add(this.DeleteIconBox, 0, 4);
            this.QuestionTable.Controls.Add(this.DeleteDataButton, 2, 5);
            this.QuestionTable.Controls.Add(this.DontDeleteButton, 1, 5);
            this.QuestionTable.Controls.Add(this.Headline3Label, 1, 4);
            this.QuestionTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionTable.Location = new System.Drawing.Point(3, 3);
            this.QuestionTable.Name = "QuestionTable";
            this.QuestionTable.RowCount = 6;
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.QuestionTable.Size = new System.Drawing.Size(320, 231);
            this.QuestionTable.TabIndex = 5;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.BackColor = System.Drawing.SystemColors.Control;
            this.QuestionTable.SetColumnSpan(this.MessageLabel, 2);
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MessageLabel.Location = new System.Drawing.Point(53, 28);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(264, 64);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "The selected file(s)/folders(s) have been\r\nimported and protected\r\n";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusTable
            // 
            this.StatusTable.ColumnCount = 2;
            this.QuestionTable.SetColumnSpan(this.StatusTable, 2);
            this.StatusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.StatusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.StatusTable.Controls.Add(this.StatusLabel1, 0, 0);
            this.StatusTable.Controls.Add(this.StatusLabel2, 1, 0);
            this.StatusTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusTable.Location = new System.Drawing.Point(53, 117);
            this.StatusTable.Name = "StatusTable";
            this.StatusTable.RowCount = 1;
            this.StatusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.StatusTable.Size = new System.Drawing.Size(264, 58);
            this.StatusTable.TabIndex = 2;
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.AutoSize = true;
            this.StatusLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusLabel1.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(158, 58);
            this.StatusLabel1.TabIndex = 0;
            this.StatusLabel1.Text = "Password protection:\r\nData encryption:\r\nName encryption:";
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.AutoSize = true;
            this.StatusLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusLabel2.ForeColor = System.Drawing.Color.DarkGreen;
            this.StatusLabel2.Location = new System.Drawing.Point(161, 0);
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(100, 58);
            this.StatusLabel2.TabIndex = 1;
            this.StatusLabel2.Text = "active\r\nactive\r\nactive";
            // 
            // Headline2Label
            // 
            this.Headline2Label.AutoSize = true;
            this.QuestionTable.SetColumnSpan(this.Headline2Label, 2);
            this.Headline2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Headline2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headline2Label.Location = new System.Drawing.Point(53, 92);
            this.Headline2Label.Name = "Headline2Label";
            this.Headline2Label.Size = new System.Drawing.Size(264, 22);
            this.Headline2Label.TabIndex = 3;
            this.Headline2Label.Text = "Status of imported data";
            this.Headline2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusIconBox
            // 
            this.StatusIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StatusIconBox.BackgroundImage")));
            this.StatusIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StatusIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusIconBox.Location = new System.Drawing.Point(0, 114);
            this.StatusIconBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 26);
            this.StatusIconBox.Name = "StatusIconBox";
            this.StatusIconBox.Size = new System.Drawing.Size(50, 38);
            this.StatusIconBox.TabIndex = 4;
            this.StatusIconBox.TabStop = false;
            // 
            // IconBox
            // 
            this.IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox.BackgroundImage")));
            this.IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconBox.Location = new System.Drawing.Point(0, 28);
            this.IconBox.Margin = new System.Windows.Forms.Padding(0, 28, 0, 0);
            this.IconBox.Name = "IconBox";
            this.QuestionTable.SetRowSpan(this.IconBox, 2);
            this.IconBox.Size = new System.Drawing.Size(50, 64);
            this.IconBox.TabIndex = 0;
            this.IconBox.TabStop = false;
            // 
            // Headline1Label
            // 
            this.Headline1Label.AutoSize = true;
            this.QuestionTable.SetColumnSpan(this.Headline1Label, 2);
            this.Headline1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Headline1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headline1Label.Location = new System.Drawing.Point(53, 0);
            this.Headline1Label.Name = "Headline1Label";
            this.Headline1Label.Size = new System.Drawing.Size(264, 28);
            this.Headline1Label.TabIndex = 5;
            this.Headline1Label.Text = "Import completed";
            this.Headline1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeleteIconBox
            // 
            this.DeleteIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeleteIconBox.BackgroundImage")));
            this.DeleteIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteIconBox.Location = new System.Drawing.Point(0, 202);
            this.DeleteIconBox.Margin = new System.Windows.Forms.Padding(0, 24, 0, 0);
            this.DeleteIconBox.Name = "DeleteIconBox";
            this.QuestionTable.SetRowSpan(this.DeleteIconBox, 2);
            this.DeleteIconBox.Size = new System.Drawing.Size(50, 29);
            this.DeleteIconBox.TabIndex = 10;
            this.DeleteIconBox.TabStop = false;
            // 
            // DeleteDataButton
            // 
            this.DeleteDataButton.AutoSize = true;
            this.DeleteDataButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeleteDataButton.Location = new System.Drawing.Point(188, 206);
            this.DeleteDataButton.Name = "DeleteDataButton";
            this.DeleteDataButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.DeleteDataButton.Size = new System.Drawing.Size(129, 22);
            this.DeleteDataButton.TabIndex = 8;
            this.DeleteDataButton.Text = "Yes";
            this.DeleteDataButton.UseVisualStyleBackColor = true;
            // 
            // DontDeleteButton
            // 
            this.DontDeleteButton.AutoSize = true;
            this.DontDeleteButton.Checked = true;
            this.DontDeleteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DontDeleteButton.Location = new System.Drawing.Point(53, 206);
            this.DontDeleteButton.Name = "DontDeleteButton";
            this.DontDeleteButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.DontDeleteButton.Size = new System.Drawing.Size(129, 22);
            this.DontDeleteButton.TabIndex = 9;
            this.DontDeleteButton.TabStop = true;
            this.DontDeleteButton.Text = "No";
            this.DontDeleteButton.UseVisualStyleBackColor = true;
            // 
            // Headline3Label
            // 
            this.Headline3Label.AutoSize = true;
            this.QuestionTable.SetColumnSpan(this.Headline3Label, 2);
            this.Headline3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Headline3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headline3Label.Location = new System.Drawing.Point(53, 178);
            this.Headline3Label.Name = "Headline3Label";
            this.Headline3Label.Size = new System.Drawing.Size(264, 25);
            this.Headline3Label.TabIndex = 11;
            this.Headline3Label.Text = "Erase all source data?";
            this.Headline3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImportSuccessfulDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 273);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportSuccessfulDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportSuccessfulDialog";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.ImportSuccessfulDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.QuestionTable.ResumeLayout(false);
            this.QuestionTable.PerformLayout();
            this.StatusTable.ResumeLayout(false);
            this.StatusTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIconBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteIconBox)).EndInit();
            this.ResumeLayout(false);

        }

        #region component designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.Button CancelDialogButton;
        private System.Windows.Forms.TableLayoutPanel QuestionTable;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.TableLayoutPanel StatusTable;
        private System.Windows.Forms.Label StatusLabel1;
        private System.Windows.Forms.Label StatusLabel2;
        private System.Windows.Forms.Label Headline2Label;
        private System.Windows.Forms.PictureBox StatusIconBox;
        private System.Windows.Forms.PictureBox IconBox;
        private System.Windows.Forms.Label Headline1Label;
        private System.Windows.Forms.PictureBox DeleteIconBox;
        private System.Windows.Forms.RadioButton DeleteDataButton;
        private System.Windows.Forms.RadioButton DontDeleteButton;
        private System.Windows.Forms.Label Headline3Label;
    }
}
