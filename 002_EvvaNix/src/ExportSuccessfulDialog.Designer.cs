namespace EvvaNix
{
    partial class ExportSuccessfulDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.TableLayoutPanel QuestionTable;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.TableLayoutPanel StatusTable;
        private System.Windows.Forms.Label StatusLabel1;
        private System.Windows.Forms.Label StatusLabel2;
        private System.Windows.Forms.Label Headline2Label;
        private System.Windows.Forms.PictureBox StatusIconBox;
        private System.Windows.Forms.PictureBox IconBox;
        private System.Windows.Forms.Label Headline1Label;
        private System.Windows.Forms.Button CancelDialogButton;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSuccessfulDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.QuestionTable = new System.Windows.Forms.TableLayoutPanel();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.StatusTable = new System.Windows.Forms.TableLayoutPanel();
            this.StatusLabel1 = new System.Windows.Forms.Label();
            this.StatusLabel2 = new System.Windows.Forms.Label();
            this.Headline2Label = new System.Windows.Forms.Label();
            this.StatusIconBox = new System.Windows.Forms.PictureBox();
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.Headline1Label = new System.Windows.Forms.Label();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.MainTable.SuspendLayout();
            this.QuestionTable.SuspendLayout();
            this.StatusTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIconBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.QuestionTable, 0, 0);
            this.MainTable.Controls.Add(this.CancelDialogButton, 0, 1);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainTable.Size = new System.Drawing.Size(338, 195);
            this.MainTable.TabIndex = 0;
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
            this.QuestionTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionTable.Location = new System.Drawing.Point(3, 3);
            this.QuestionTable.Name = "QuestionTable";
            this.QuestionTable.RowCount = 4;
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.QuestionTable.Size = new System.Drawing.Size(332, 157);
            this.QuestionTable.TabIndex = 6;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.QuestionTable.SetColumnSpan(this.MessageLabel, 2);
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MessageLabel.Location = new System.Drawing.Point(53, 28);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(276, 49);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "The selected file(s)/folders(s) have been exported\r\nand the protection has been r" +
    "emoved\r\n";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusTable
            // 
            this.StatusTable.ColumnCount = 2;
            this.QuestionTable.SetColumnSpan(this.StatusTable, 2);
            this.StatusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.StatusTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.StatusTable.Controls.Add(this.StatusLabel1, 0, 0);
            this.StatusTable.Controls.Add(this.StatusLabel2, 1, 0);
            this.StatusTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusTable.Location = new System.Drawing.Point(53, 102);
            this.StatusTable.Name = "StatusTable";
            this.StatusTable.RowCount = 1;
            this.StatusTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.StatusTable.Size = new System.Drawing.Size(276, 52);
            this.StatusTable.TabIndex = 2;
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.AutoSize = true;
            this.StatusLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusLabel1.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(200, 52);
            this.StatusLabel1.TabIndex = 0;
            this.StatusLabel1.Text = "Password protection:\r\nData encryption:\r\nName encryption:";
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.AutoSize = true;
            this.StatusLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusLabel2.ForeColor = System.Drawing.Color.DarkRed;
            this.StatusLabel2.Location = new System.Drawing.Point(203, 0);
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(70, 52);
            this.StatusLabel2.TabIndex = 1;
            this.StatusLabel2.Text = "inactive\r\ninactive\r\ninactive";
            // 
            // Headline2Label
            // 
            this.Headline2Label.AutoSize = true;
            this.QuestionTable.SetColumnSpan(this.Headline2Label, 2);
            this.Headline2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Headline2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headline2Label.Location = new System.Drawing.Point(53, 77);
            this.Headline2Label.Name = "Headline2Label";
            this.Headline2Label.Size = new System.Drawing.Size(276, 22);
            this.Headline2Label.TabIndex = 3;
            this.Headline2Label.Text = "Status of exported data";
            this.Headline2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusIconBox
            // 
            this.StatusIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StatusIconBox.BackgroundImage")));
            this.StatusIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StatusIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusIconBox.Location = new System.Drawing.Point(0, 99);
            this.StatusIconBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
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
            this.IconBox.Size = new System.Drawing.Size(50, 49);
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
            this.Headline1Label.Size = new System.Drawing.Size(276, 28);
            this.Headline1Label.TabIndex = 5;
            this.Headline1Label.Text = "Export completed!";
            this.Headline1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelDialogButton.Location = new System.Drawing.Point(3, 166);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(332, 26);
            this.CancelDialogButton.TabIndex = 7;
            this.CancelDialogButton.Text = "OK";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // ExportSuccessfulDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(338, 195);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportSuccessfulDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export summary";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.ExportSuccessfulDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.QuestionTable.ResumeLayout(false);
            this.QuestionTable.PerformLayout();
            this.StatusTable.ResumeLayout(false);
            this.StatusTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusIconBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
