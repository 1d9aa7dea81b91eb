/*
 * Shows a borderless, topmost About window. The constructor builds the layout, then applies the
 * localized caption and button text from Program.LA. When the window appears, it activates itself
 * and adds a paragraph after a blank line. That paragraph is either the license owner formatted
 * into ADLicense or the demo notice, chosen by Program.License.Valid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32; 

namespace EvvaNix
{
    public class AboutDialog : Form
    {
        private IContainer components;
        private TableLayoutPanel MainTable;
        private Button OKButton;
        private TextBox TextEdit;
        private PictureBox LogoBox;

        public AboutDialog()
        {
            InitializeComponent();
            InitializeLanguage();
        }
        public void InitializeLanguage()
        {
            Text = Program.LA.ADCaption;
            OKButton.Text = Program.LA.ADOKButton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
            this.MainTable = new TableLayoutPanel();
            this.OKButton = new Button();
            this.TextEdit = new TextBox();
            this.LogoBox = new PictureBox();
            this.MainTable.SuspendLayout();
            ((ISupportInitialize)(this.LogoBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.BackColor = Color.LightGray;
            this.MainTable.ColumnCount = 3;
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.MainTable.Controls.Add(this.OKButton, 1, 3);
            this.MainTable.Controls.Add(this.TextEdit, 1, 2);
            this.MainTable.Controls.Add(this.LogoBox, 0, 0);
            this.MainTable.Dock = DockStyle.Fill;
            this.MainTable.Location = new Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 5;
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.MainTable.Size = new Size(388, 301);
            this.MainTable.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Dock = DockStyle.Fill;
            this.OKButton.Location = new Point(23, 252);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(342, 26);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "Close";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // TextEdit
            // 
            this.TextEdit.BackColor = Color.LightGray;
            this.TextEdit.BorderStyle = BorderStyle.None;
            this.TextEdit.Dock = DockStyle.Fill;
            this.TextEdit.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TextEdit.Location = new Point(23, 104);
            this.TextEdit.Multiline = true;
            this.TextEdit.Name = "TextEdit";
            this.TextEdit.Size = new Size(342, 142);
            this.TextEdit.TabIndex = 1;
            this.TextEdit.Text = "(C) 2011 by:\r\nJalnebex consult & research GmbH\r\nall rights reserved\r\n\r\nVersion: 3.4\r\nBuild 10.116";
            this.TextEdit.TextAlign = HorizontalAlignment.Center;
            // 
            // LogoBox
            // 
            this.LogoBox.BackgroundImage = ((Image)(resources.GetObject("LogoBox.BackgroundImage")));
            this.LogoBox.BackgroundImageLayout = ImageLayout.Center;
            this.MainTable.SetColumnSpan(this.LogoBox, 3);
            this.LogoBox.Dock = DockStyle.Fill;
            this.LogoBox.InitialImage = null;
            this.LogoBox.Location = new Point(0, 0);
            this.LogoBox.Margin = new Padding(0);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new Size(388, 81);
            this.LogoBox.TabIndex = 2;
            this.LogoBox.TabStop = false;
            // 
            // AboutDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(388, 301);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Protectorion";
            this.TopMost = true;
            this.Shown += new EventHandler(this.AboutDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            ((ISupportInitialize)(this.LogoBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shown is raised only on the form's first display, so the license or demo paragraph is
        /// appended once per dialog instance.
        /// </summary>
        private void AboutDialog_Shown(object sender, EventArgs e)
        {
            this.Activate();
            if(Program.License.Valid)
            {
                TextEdit.Text = TextEdit.Text 
                    + "\r\n\r\n"
                    + string.Format(Program.LA.ADLicense, Program.License.Owner);
            }
            else
            {
                TextEdit.Text = TextEdit.Text
                    + "\r\n\r\n"
                    + Program.LA.ADDemo;                
            }
        }
    }
}
