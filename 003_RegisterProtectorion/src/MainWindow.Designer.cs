namespace RegisterProtectorion
{
    partial class MainWindow
    {
        #region Fields, private

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.GroupBox LicenseOwnerBox;
        private System.Windows.Forms.TextBox LicenseOwnerEdit;
        private System.Windows.Forms.GroupBox LicenseKeyBox;
        private System.Windows.Forms.TextBox LicenseKeyEdit;
        private System.Windows.Forms.Button RegisterButton;
        private System.Windows.Forms.Button CancelRegistryButton;
        private System.Windows.Forms.Button BuyNowButton;

        #endregion Fields

        #region Methods, protected

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Methods, private

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));

            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.LicenseOwnerBox = new System.Windows.Forms.GroupBox();
            this.LicenseOwnerEdit = new System.Windows.Forms.TextBox();
            this.LicenseKeyBox = new System.Windows.Forms.GroupBox();
            this.LicenseKeyEdit = new System.Windows.Forms.TextBox();
            this.CancelRegistryButton = new System.Windows.Forms.Button();
            this.RegisterButton = new System.Windows.Forms.Button();
            this.BuyNowButton = new System.Windows.Forms.Button();

            this.MainTable.SuspendLayout();
            this.LicenseOwnerBox.SuspendLayout();
            this.LicenseKeyBox.SuspendLayout();
            this.SuspendLayout();
            
            this.MainTable.ColumnCount = 3;
            this.MainTable.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.MainTable.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.MainTable.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.MainTable.Controls.Add(this.LicenseOwnerBox, 0, 0);
            this.MainTable.Controls.Add(this.LicenseKeyBox, 0, 1);
            this.MainTable.Controls.Add(this.CancelRegistryButton, 0, 2);
            this.MainTable.Controls.Add(this.RegisterButton, 1, 2);
            this.MainTable.Controls.Add(this.BuyNowButton, 2, 2);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 3;
            this.MainTable.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(434, 132);
            this.MainTable.TabIndex = 0;

            this.MainTable.SetColumnSpan(this.LicenseOwnerBox, 3);
            this.LicenseOwnerBox.Controls.Add(this.LicenseOwnerEdit);
            this.LicenseOwnerBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseOwnerBox.Location = new System.Drawing.Point(3, 3);
            this.LicenseOwnerBox.Name = "LicenseOwnerBox";
            this.LicenseOwnerBox.Size = new System.Drawing.Size(428, 42);
            this.LicenseOwnerBox.TabIndex = 0;
            this.LicenseOwnerBox.TabStop = false;
            this.LicenseOwnerBox.Text = "Name:";
            this.LicenseOwnerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseOwnerEdit.Location = new System.Drawing.Point(3, 16);
            this.LicenseOwnerEdit.MaxLength = 256;
            this.LicenseOwnerEdit.Name = "LicenseOwnerEdit";
            this.LicenseOwnerEdit.Size = new System.Drawing.Size(422, 20);
            this.LicenseOwnerEdit.TabIndex = 0;
            this.LicenseOwnerEdit.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.LicenseOwnerEdit_KeyPress);

            this.MainTable.SetColumnSpan(this.LicenseKeyBox, 3);
            this.LicenseKeyBox.Controls.Add(this.LicenseKeyEdit);
            this.LicenseKeyBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseKeyBox.Location = new System.Drawing.Point(3, 51);
            this.LicenseKeyBox.Name = "LicenseKeyBox";
            this.LicenseKeyBox.Size = new System.Drawing.Size(428, 42);
            this.LicenseKeyBox.TabIndex = 1;
            this.LicenseKeyBox.TabStop = false;
            this.LicenseKeyBox.Text = "Key:  xxxx-xxxx-xxxx-xxxx";
            this.LicenseKeyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseKeyEdit.Location = new System.Drawing.Point(3, 16);
            this.LicenseKeyEdit.MaxLength = 80;
            this.LicenseKeyEdit.Name = "LicenseKeyEdit";
            this.LicenseKeyEdit.Size = new System.Drawing.Size(422, 20);
            this.LicenseKeyEdit.TabIndex = 0;
            this.LicenseKeyEdit.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.LicenseKeyEdit_KeyPress);
            this.CancelRegistryButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelRegistryButton.Location = new System.Drawing.Point(3, 99);
            this.CancelRegistryButton.Name = "CancelRegistryButton";
            this.CancelRegistryButton.Size = new System.Drawing.Size(138, 30);
            this.CancelRegistryButton.TabIndex = 3;
            this.CancelRegistryButton.Text = "Cancel";
            this.CancelRegistryButton.UseVisualStyleBackColor = true;
            this.CancelRegistryButton.Click +=
                new System.EventHandler(this.CancelRegistryButton_Click);

            this.RegisterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegisterButton.Location = new System.Drawing.Point(147, 99);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size(138, 30);
            this.RegisterButton.TabIndex = 2;
            this.RegisterButton.Text = "Activate License";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += 
                new System.EventHandler(this.RegisterButton_Click);

            this.BuyNowButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BuyNowButton.Location = new System.Drawing.Point(291, 99);
            this.BuyNowButton.Name = "BuyNowButton";
            this.BuyNowButton.Size = new System.Drawing.Size(140, 30);
            this.BuyNowButton.TabIndex = 4;
            this.BuyNowButton.Text = "Buy Now ...";
            this.BuyNowButton.UseVisualStyleBackColor = true;
            this.BuyNowButton.Click +=
                new System.EventHandler(this.BuyNowButton_Click);
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 132);
            this.Controls.Add(this.MainTable);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 170);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 170);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License Protectorion";
            this.TopMost = true;
            this.MainTable.ResumeLayout(false);
            this.LicenseOwnerBox.ResumeLayout(false);
            this.LicenseOwnerBox.PerformLayout();
            this.LicenseKeyBox.ResumeLayout(false);
            this.LicenseKeyBox.PerformLayout();
            this.ResumeLayout(false);
        }
    
        #endregion Methods
    }
}
