/*
 * Shows a notice after an import stops, with an icon, a message and one OK button. The constructor
 * builds the controls and then fills in the localized caption and texts from Program.LA. Setting
 * FilesSkipped to true swaps in the alternate message. The form stays topmost and activates itself
 * when it is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    public class ImportTerminatedDialog : Form
    {
        public ImportTerminatedDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to labels and buttons that
            // InitializeComponent creates.
            InitializeLanguage();
        }

        public void InitializeLanguage()
        {
            this.Text = Program.LA.ITDCaption;
            QuestionLabel.Text = Program.LA.ITDQuestionLabel;
            CancelDialogButton.Text = Program.LA.ITDCancelDialogButton;
        }

        public bool FilesSkipped
        {
            set
            {
                // Setting false changes nothing, so the message from InitializeLanguage or from an
                // earlier true stays in place.
                if (value)
                {
                    this.Text = Program.LA.ITDCaption;
                    QuestionLabel.Text = Program.LA.ITDQuestionLabel2;
                }
            }
        }

        /// <summary>
        /// Bring dialog to front after it's loaded
        /// </summary>
        private void ImportTerminatedDialog_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private TableLayoutPanel MainTable;
        private TableLayoutPanel QuestionTable;
        private PictureBox IconBox;
        private Label QuestionLabel;
        private Button CancelDialogButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportTerminatedDialog));
            this.MainTable = new TableLayoutPanel();
            this.QuestionTable = new TableLayoutPanel();
            this.IconBox = new PictureBox();
            this.QuestionLabel = new Label();
            this.CancelDialogButton = new Button();
            this.MainTable.SuspendLayout();
            this.QuestionTable.SuspendLayout();
            ((ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.MainTable.Controls.Add(this.QuestionTable, 0, 0);
            this.MainTable.Controls.Add(this.CancelDialogButton, 0, 1);
            this.MainTable.Dock = DockStyle.Fill;
            this.MainTable.Location = new Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.MainTable.Size = new Size(424, 121);
            this.MainTable.TabIndex = 3;
            // 
            // QuestionTable
            // 
            this.QuestionTable.ColumnCount = 2;
            this.MainTable.SetColumnSpan(this.QuestionTable, 2);
            this.QuestionTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.QuestionTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.QuestionTable.Controls.Add(this.IconBox, 0, 0);
            this.QuestionTable.Controls.Add(this.QuestionLabel, 1, 0);
            this.QuestionTable.Dock = DockStyle.Fill;
            this.QuestionTable.Location = new Point(3, 3);
            this.QuestionTable.Name = "QuestionTable";
            this.QuestionTable.RowCount = 1;
            this.QuestionTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.QuestionTable.Size = new Size(418, 81);
            this.QuestionTable.TabIndex = 5;
            // 
            // IconBox
            // 
            this.IconBox.BackgroundImage = ((Image)(resources.GetObject("IconBox.BackgroundImage")));
            this.IconBox.BackgroundImageLayout = ImageLayout.Center;
            this.IconBox.Dock = DockStyle.Fill;
            this.IconBox.Location = new Point(0, 0);
            this.IconBox.Margin = new Padding(0);
            this.IconBox.Name = "IconBox";
            this.IconBox.Size = new Size(50, 81);
            this.IconBox.TabIndex = 0;
            this.IconBox.TabStop = false;
            // 
            // QuestionLabel
            // 
            this.QuestionLabel.AutoSize = true;
            this.QuestionLabel.BackColor = SystemColors.InactiveCaption;
            this.QuestionLabel.Dock = DockStyle.Fill;
            this.QuestionLabel.ForeColor = SystemColors.WindowText;
            this.QuestionLabel.Location = new Point(53, 0);
            this.QuestionLabel.Name = "QuestionLabel";
            this.QuestionLabel.Size = new Size(362, 81);
            this.QuestionLabel.TabIndex = 1;
            this.QuestionLabel.Text = "Import cancelled!\r\n\r\nSome file(s)/document(s) have not been copied!";
            this.QuestionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CancelDialogButton
            // 
            this.MainTable.SetColumnSpan(this.CancelDialogButton, 2);
            this.CancelDialogButton.DialogResult = DialogResult.OK;
            this.CancelDialogButton.Dock = DockStyle.Fill;
            this.CancelDialogButton.Location = new Point(3, 90);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new Size(418, 28);
            this.CancelDialogButton.TabIndex = 0;
            this.CancelDialogButton.Text = "OK";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // ImportTerminatedDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaption;
            this.ClientSize = new Size(424, 121);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportTerminatedDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import summary";
            this.TopMost = true;
            this.Shown += new EventHandler(this.ImportTerminatedDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.QuestionTable.ResumeLayout(false);
            this.QuestionTable.PerformLayout();
            ((ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
