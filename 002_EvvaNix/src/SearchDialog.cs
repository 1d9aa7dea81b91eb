/*
 * Shows a small topmost tool window while a search runs, with a localized label and a running
 * count of found documents and folders read from SearchManager. The public fields carry the search
 * criteria. Cancel sets InteruptSearch on the browser window selected by ID in
 * BrowserManager.Browsers and hides the dialog. SigHide only sets a flag, which HideTimer acts on
 * at its next tick. The constructor must call InitializeComponent before InitializeLanguage,
 * because InitializeLanguage writes to controls that InitializeComponent creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    public class SearchDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is the index into BrowserManager.Browsers that the Cancel button uses.
        /// </summary>
        private int ID;
        private bool dohide = false;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button CancelDialogButton;
        /// <summary>
        /// No interval is set, so the WinForms default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer HideTimer;
        private System.Windows.Forms.PictureBox IconBox;
        private System.Windows.Forms.Label SearchingLabel;

        public SearchDialog(int id)
        {
            InitializeComponent();
            this.ID = id;
            InitializeLanguage();
        }

        public void InitializeLanguage()
        {
            this.SearchingLabel.Text = Program.LA.SDSearchingLabel;
            this.CancelDialogButton.Text = Program.LA.SDCancelDialogButton;
        }

        public void SigHide()
        {
            dohide = true;
        }

        /// <summary>
        /// The search the safe window asks for; SearchManager reads it when the search starts.
        /// </summary>
        public string[] NameSearchTerms = new string[0];
        public string[] DescriptionSearchTerms = new string[0];
        public string[] ExtensionSearchTerms = new string[0];
        public DateTime SearchBackTo = DateTime.MinValue;
        public long MinimumSearchSize = 0;
        public long MaximumSearchSize = 0;
        public bool SearchVersions = false;
        public bool UseDateTime = false;

        public void SetFont(Font font)
        {
            this.Font = font;
        }

        /// <summary>
        /// This window lists no results (the safe window selects each hit in its file list), so
        /// it has no grid to switch.
        /// </summary>
        public void SetGridMode(bool mode)
        {
        }

        /// <summary>
        /// The label goes back to the bare text, without the count that RefreshSearchResultsView
        /// appends.
        /// </summary>
        public void ClearSearchResults()
        {
            this.SearchingLabel.Text = Program.LA.SDSearchingLabel;
        }

        /// <summary>
        /// Shows how many files and folders were found so far.
        /// </summary>
        public void RefreshSearchResultsView()
        {
            // For example, 3 documents and 2 folders give the label text followed by " 5".
            this.SearchingLabel.Text = Program.LA.SDSearchingLabel + " " + (SearchManager.FoundDocuments + SearchManager.FoundFolders);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // The dialog does not stop the search itself. It only sets the interrupt flag on the
            // owning browser window.
            BrowserManager.Browsers[this.ID].BrowserWindow.InteruptSearch = true;
            this.Hide();
        }

        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (dohide)
            {
                // dohide is never cleared here, so after SigHide every tick hides the form again,
                // even if it is shown later.
                this.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the user can close the window only through the Cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchDialog));
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.HideTimer = new System.Windows.Forms.Timer(this.components);
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.SearchingLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Location = new System.Drawing.Point(12, 78);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(308, 23);
            this.CancelDialogButton.TabIndex = 0;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // HideTimer
            // 
            this.HideTimer.Enabled = true;
            this.HideTimer.Tick += new System.EventHandler(this.HideTimer_Tick);
            // 
            // IconBox
            // 
            this.IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox.BackgroundImage")));
            this.IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.IconBox.Location = new System.Drawing.Point(12, 12);
            this.IconBox.Name = "IconBox";
            this.IconBox.Size = new System.Drawing.Size(58, 60);
            this.IconBox.TabIndex = 1;
            this.IconBox.TabStop = false;
            // 
            // SearchingLabel
            // 
            this.SearchingLabel.AutoSize = true;
            this.SearchingLabel.Location = new System.Drawing.Point(76, 36);
            this.SearchingLabel.Name = "SearchingLabel";
            this.SearchingLabel.Size = new System.Drawing.Size(131, 13);
            this.SearchingLabel.TabIndex = 2;
            this.SearchingLabel.Text = "Files are being searched...";
            // 
            // SearchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 111);
            this.ControlBox = false;
            this.Controls.Add(this.SearchingLabel);
            this.Controls.Add(this.IconBox);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SearchDialog";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
