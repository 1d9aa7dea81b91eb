/*
 * Shows a non-resizable message with an icon, a View log button, and an OK button that closes the
 * form with DialogResult.OK. Caption and text come from the constructor. SetFont and
 * InitializeLanguage later replace the caption with the localized one but keep the text. View log
 * hands LogFilePath to FileManager.ShowFile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix {
	public class TransactionTerminatedDialog : System.Windows.Forms.Form {
		private System.Windows.Forms.TableLayoutPanel MainTable;
		private System.Windows.Forms.TableLayoutPanel QuestionTable;
		private System.Windows.Forms.PictureBox IconBox;
		private System.Windows.Forms.Label QuestionLabel;
		private System.Windows.Forms.Button ViewLogButton;
		private System.Windows.Forms.Button CancelDialogButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Empty until a caller sets LogFilePath; OnViewLog passes the value on unchanged.
		/// </summary>
		private string _logfilepath = "";

		public TransactionTerminatedDialog(string caption, string text) {
			InitializeComponent();
			this.Text = caption;
			QuestionLabel.Text = text;
		}

		public void SetFont(Font font) {
			QuestionLabel.Font = font;
			ViewLogButton.Font = font;
			CancelDialogButton.Font = font;
			InitializeLanguage();
		}

		public void InitializeLanguage() {
			this.Text = Program.LA.TTDCaption;
			ViewLogButton.Text = Program.LA.TTDViewLogButton;
			CancelDialogButton.Text = Program.LA.TTDCancelDialogButton;
		}

		/// <summary>
		/// LogFilePath is read at click time, so setting it any time before the click is enough.
		/// </summary>
		private void OnViewLog(object sender, EventArgs e) {
			FileManager.ShowFile(LogFilePath);
		}

		public string LogFilePath {
			get {
				return _logfilepath;
			}
			set {
				_logfilepath = value;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionTerminatedDialog));
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.QuestionTable = new System.Windows.Forms.TableLayoutPanel();
			this.IconBox = new System.Windows.Forms.PictureBox();
			this.QuestionLabel = new System.Windows.Forms.Label();
			this.ViewLogButton = new System.Windows.Forms.Button();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.MainTable.SuspendLayout();
			this.QuestionTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 2;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.Controls.Add(this.QuestionTable, 0, 0);
			this.MainTable.Controls.Add(this.ViewLogButton, 0, 1);
			this.MainTable.Controls.Add(this.CancelDialogButton, 1, 1);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 2;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.MainTable.Size = new System.Drawing.Size(417, 109);
			this.MainTable.TabIndex = 4;
			// 
			// QuestionTable
			// 
			this.QuestionTable.ColumnCount = 2;
			this.MainTable.SetColumnSpan(this.QuestionTable, 2);
			this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.94565F));
			this.QuestionTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.05434F));
			this.QuestionTable.Controls.Add(this.IconBox, 0, 0);
			this.QuestionTable.Controls.Add(this.QuestionLabel, 1, 0);
			this.QuestionTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QuestionTable.Location = new System.Drawing.Point(3, 3);
			this.QuestionTable.Name = "QuestionTable";
			this.QuestionTable.RowCount = 1;
			this.QuestionTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.QuestionTable.Size = new System.Drawing.Size(411, 67);
			this.QuestionTable.TabIndex = 5;
			// 
			// IconBox
			// 
			this.IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox.BackgroundImage")));
			this.IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox.Location = new System.Drawing.Point(0, 0);
			this.IconBox.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox.Name = "IconBox";
			this.IconBox.Size = new System.Drawing.Size(61, 67);
			this.IconBox.TabIndex = 0;
			this.IconBox.TabStop = false;
			// 
			// QuestionLabel
			// 
			this.QuestionLabel.AutoSize = true;
			this.QuestionLabel.BackColor = System.Drawing.SystemColors.Control;
			this.QuestionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QuestionLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.QuestionLabel.Location = new System.Drawing.Point(64, 0);
			this.QuestionLabel.Name = "QuestionLabel";
			this.QuestionLabel.Size = new System.Drawing.Size(344, 67);
			this.QuestionLabel.TabIndex = 1;
			this.QuestionLabel.Text = "Transaction cancelled!";
			this.QuestionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ViewLogButton
			// 
			this.ViewLogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ViewLogButton.Location = new System.Drawing.Point(3, 76);
			this.ViewLogButton.Name = "ViewLogButton";
			this.ViewLogButton.Size = new System.Drawing.Size(202, 30);
			this.ViewLogButton.TabIndex = 7;
			this.ViewLogButton.Text = "View log";
			this.ViewLogButton.UseVisualStyleBackColor = true;
			this.ViewLogButton.Click += new System.EventHandler(this.OnViewLog);
			// 
			// CancelDialogButton
			// 
			this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CancelDialogButton.Location = new System.Drawing.Point(211, 76);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(203, 30);
			this.CancelDialogButton.TabIndex = 0;
			this.CancelDialogButton.Text = "OK";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			// 
			// TransactionTerminatedDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(417, 109);
			this.Controls.Add(this.MainTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TransactionTerminatedDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transaction cancelled!";
			this.MainTable.ResumeLayout(false);
			this.QuestionTable.ResumeLayout(false);
			this.QuestionTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
