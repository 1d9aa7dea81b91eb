/*
 * Asks a yes/no question in an always-on-top window with no control box. The caller sets QText,
 * can optionally set the text colour and focus, then shows the window. Yes returns
 * DialogResult.Yes and No returns DialogResult.No. Button captions and the title come from
 * Program.LA.
 */
using System;
using System.Windows.Forms;

namespace EvvaNix
{

	public class QuestionDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel MainTable;
		private Button CancelDialogButton;
		private Button OKButton;
		private TableLayoutPanel QuestionTable;
		private PictureBox IconBox;
		private Label QuestionLabel;

		public QuestionDialog()
		{
			InitializeComponent();
			InitializeLanguage();
		}

		public void InitializeLanguage()
		{
			this.Text = Program.LA.QDCaption;
			CancelDialogButton.Text = Program.LA.QDCancelDialogButton;
			OKButton.Text = Program.LA.QDOKButton;
		}

		public string QText {
			get { return QuestionLabel.Text; }
			set { QuestionLabel.Text = value; }
		}

		public void SetTextColor(System.Drawing.Color col)
		{
			QuestionLabel.ForeColor = col;
		}

		/// <summary>
		/// This moves focus to Yes; otherwise No, with TabIndex 0, comes first in tab order.
		/// </summary>
		public void DefaultSelectYes()
		{
			OKButton.Select();
		}

		/// <summary>
		/// This activates the window so it takes focus when shown.
		/// </summary>
		private void QuestionDialog_Shown(object sender, EventArgs e)
		{
			this.Activate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionDialog));
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.QuestionTable = new System.Windows.Forms.TableLayoutPanel();
			this.IconBox = new System.Windows.Forms.PictureBox();
			this.QuestionLabel = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.MainTable.SuspendLayout();
			this.QuestionTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
			this.SuspendLayout();
			//
			//MainTable
			//
			this.MainTable.ColumnCount = 2;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.MainTable.Controls.Add(this.QuestionTable, 0, 0);
			this.MainTable.Controls.Add(this.OKButton, 1, 1);
			this.MainTable.Controls.Add(this.CancelDialogButton, 0, 1);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 2;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36.0f));
			this.MainTable.Size = new System.Drawing.Size(424, 121);
			this.MainTable.TabIndex = 0;
			//
			//QuestionTable
			//
			this.QuestionTable.ColumnCount = 2;
			this.MainTable.SetColumnSpan(this.QuestionTable, 2);
			this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.52632f));
			this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.47369f));
			this.QuestionTable.Controls.Add(this.IconBox, 0, 0);
			this.QuestionTable.Controls.Add(this.QuestionLabel, 1, 0);
			this.QuestionTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QuestionTable.Location = new System.Drawing.Point(3, 3);
			this.QuestionTable.Name = "QuestionTable";
			this.QuestionTable.RowCount = 1;
			this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.QuestionTable.Size = new System.Drawing.Size(418, 79);
			this.QuestionTable.TabIndex = 5;
			//
			//IconBox
			//
			this.IconBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("IconBox.BackgroundImage");
			this.IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox.Location = new System.Drawing.Point(0, 0);
			this.IconBox.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox.Name = "IconBox";
			this.IconBox.Size = new System.Drawing.Size(44, 79);
			this.IconBox.TabIndex = 0;
			this.IconBox.TabStop = false;
			//
			//QuestionLabel
			//
			this.QuestionLabel.AutoSize = true;
			this.QuestionLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.QuestionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QuestionLabel.Location = new System.Drawing.Point(47, 0);
			this.QuestionLabel.Name = "QuestionLabel";
			this.QuestionLabel.Size = new System.Drawing.Size(368, 79);
			this.QuestionLabel.TabIndex = 1;
			this.QuestionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//OKButton
			//
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OKButton.Location = new System.Drawing.Point(215, 88);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(206, 30);
			this.OKButton.TabIndex = 1;
			this.OKButton.Text = "Yes";
			this.OKButton.UseVisualStyleBackColor = true;
			//
			//CancelDialogButton
			//
			this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.No;
			this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CancelDialogButton.Location = new System.Drawing.Point(3, 88);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(206, 30);
			this.CancelDialogButton.TabIndex = 0;
			this.CancelDialogButton.Text = "No";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			//
			//QuestionDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.ClientSize = new System.Drawing.Size(424, 121);
			this.ControlBox = false;
			this.Controls.Add(this.MainTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QuestionDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Raldevan Secure Document Management";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.QuestionDialog_Shown);
			this.MainTable.ResumeLayout(false);
			this.QuestionTable.ResumeLayout(false);
			this.QuestionTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
			this.ResumeLayout(false);
		}

	}


}
