/*
 * A Windows Forms wizard collects the details for inviting someone to a shared safe and turns them
 * into an invitation text. The constructor stores the safe name and key, builds the controls,
 * loads the display texts and sets the initial button state. Only the Back and Next handlers move
 * between tabs: they set the tab control's SelectedIndex along the network or cloud path chosen by
 * the radio buttons, then call UpdateButtons. Every input control's change event also calls
 * UpdateButtons, which recomputes the state and text of Back and Next for the current tab from the
 * live control values. Entering the last tab through Next fills a template with the field values,
 * and that tab can copy the result to the clipboard or save it to a text file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace EvvaNix
{
    /// <summary>
    /// Five-tab wizard. Index 0 chooses cloud or network, 1 holds the network details, 2 confirms
    /// that sharing info was sent, 3 holds the cloud details and 4 shows the invitation. Back and
    /// Next pick the path from the radio buttons on tab 0.
    /// </summary>
    public class SafeInvitationDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing field for Safename, read when headlines are formatted in InitializeLanguage and
        /// UpdateButtons.
        /// </summary>
        private string _safename = "";
        /// <summary>
        /// Backing field for Safekey, whose value is inserted into every invitation built on either
        /// path.
        /// </summary>
        private string _safekey = "";


        /// <summary>
        /// Dispose releases this container only when it is not null, and InitializeComponent never
        /// assigns it, so that branch is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.PictureBox PictureBox2;
        private System.Windows.Forms.Label Headline2Label;
        private System.Windows.Forms.TableLayoutPanel ButtonTable;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button NextButton;
        /// <summary>
        /// Holds the five pages, and the navigation code uses only its SelectedIndex and TabCount.
        /// </summary>
        private TabControlEx MainTabControl;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.PictureBox PictureBox5;
        private System.Windows.Forms.Label Headline5Label;
        private System.Windows.Forms.GroupBox InvitorNameBox1;
        private System.Windows.Forms.TextBox InvitorNameEdit1;
        private System.Windows.Forms.GroupBox ContactInformationBox1;
        private System.Windows.Forms.TextBox ContactInformationEdit1;
        private System.Windows.Forms.GroupBox NetworkLocationBox;
        private System.Windows.Forms.Label Description2Label;
        private System.Windows.Forms.GroupBox EMailInvitationBox;
        private System.Windows.Forms.TextBox EMailInvitationEdit;
        private System.Windows.Forms.Button CopyEMailTextButton;
        private System.Windows.Forms.Label EMailInvitationHelpLabel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.Label Headline1Label;
        private System.Windows.Forms.PictureBox PictureBox3;
        private System.Windows.Forms.PictureBox PictureBox4;
        /// <summary>
        /// Both radio buttons sit directly on tabPage1, so WinForms keeps at most one of them
        /// checked, and both CheckedChanged events refresh the buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton ChooseNetworkRadioButton;
        private System.Windows.Forms.RadioButton ChooseCloudRadioButton;
        private System.Windows.Forms.Label Description1Label;
        private System.Windows.Forms.TextBox NetworkLocationEdit;
        private System.Windows.Forms.Label Headline3Label;
        private System.Windows.Forms.Label Description3Label;
        /// <summary>
        /// This checkbox is the only gate for Next on tab index 2, and its CheckedChanged event
        /// refreshes the buttons.
        /// </summary>
        private System.Windows.Forms.CheckBox ShareSentConfirmationCheckBox;
        private System.Windows.Forms.GroupBox ContactInformationBox2;
        private System.Windows.Forms.TextBox ContactInformationEdit2;
        private System.Windows.Forms.Label Headline4Label;
        private System.Windows.Forms.Label Description4Label;
        private System.Windows.Forms.GroupBox InvitorNameBox2;
        private System.Windows.Forms.TextBox InvitorNameEdit2;
        private System.Windows.Forms.GroupBox CloudLocationBox;
        /// <summary>
        /// TextUpdate fires while the user types and SelectedIndexChanged fires on picking an
        /// entry, so both ways of choosing a service refresh Next.
        /// </summary>
        private System.Windows.Forms.ComboBox CloudLocationComboBox;
        private System.Windows.Forms.Button SaveInvitationButton;

        /// <summary>
        /// Both arguments are stored as given without checks, and String.Format writes a null
        /// Safename as an empty string in the headlines.
        /// </summary>
        public SafeInvitationDialog(string safename, string safekey)
        {
            // Safename must be set before InitializeLanguage. The headlines are formatted once
            // there and do not follow later changes, except the last tab's headline, which
            // UpdateButtons reformats.
            this.Safename = safename;
            this.Safekey = safekey;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This runs after InitializeComponent because it writes into controls created there.
            InitializeLanguage();
            // Neither radio button starts checked, so Next stays disabled on tab 0 until a choice
            // is made.
            UpdateButtons();
        }

        /// <summary>
        /// The usual Form dispose pattern: managed components are released only when disposing is
        /// true, and the base class always runs.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-style setup that places the tab control across the first four rows of MainTable
        /// and the button strip in the fifth, and connects the change events to OnUpdateButtons.
        /// The SuspendLayout and BeginInit calls at the top are paired with the ResumeLayout and
        /// EndInit calls at the end, so layout runs once after all properties are set. Most texts
        /// set here are later replaced by InitializeLanguage or UpdateButtons, but the Back button
        /// and the combo entries keep the values set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SafeInvitationDialog ) );
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonTable = new System.Windows.Forms.TableLayoutPanel();
            this.BackButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.MainTabControl = new TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ChooseNetworkRadioButton = new System.Windows.Forms.RadioButton();
            this.ChooseCloudRadioButton = new System.Windows.Forms.RadioButton();
            this.Description1Label = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Headline1Label = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Description2Label = new System.Windows.Forms.Label();
            this.NetworkLocationBox = new System.Windows.Forms.GroupBox();
            this.NetworkLocationEdit = new System.Windows.Forms.TextBox();
            this.ContactInformationBox1 = new System.Windows.Forms.GroupBox();
            this.ContactInformationEdit1 = new System.Windows.Forms.TextBox();
            this.InvitorNameBox1 = new System.Windows.Forms.GroupBox();
            this.InvitorNameEdit1 = new System.Windows.Forms.TextBox();
            this.Headline2Label = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ShareSentConfirmationCheckBox = new System.Windows.Forms.CheckBox();
            this.Description3Label = new System.Windows.Forms.Label();
            this.Headline3Label = new System.Windows.Forms.Label();
            this.PictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.CloudLocationBox = new System.Windows.Forms.GroupBox();
            this.CloudLocationComboBox = new System.Windows.Forms.ComboBox();
            this.InvitorNameBox2 = new System.Windows.Forms.GroupBox();
            this.InvitorNameEdit2 = new System.Windows.Forms.TextBox();
            this.Description4Label = new System.Windows.Forms.Label();
            this.Headline4Label = new System.Windows.Forms.Label();
            this.ContactInformationBox2 = new System.Windows.Forms.GroupBox();
            this.ContactInformationEdit2 = new System.Windows.Forms.TextBox();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.SaveInvitationButton = new System.Windows.Forms.Button();
            this.EMailInvitationHelpLabel = new System.Windows.Forms.Label();
            this.CopyEMailTextButton = new System.Windows.Forms.Button();
            this.EMailInvitationBox = new System.Windows.Forms.GroupBox();
            this.EMailInvitationEdit = new System.Windows.Forms.TextBox();
            this.Headline5Label = new System.Windows.Forms.Label();
            this.PictureBox5 = new System.Windows.Forms.PictureBox();
            this.MainTable.SuspendLayout();
            this.ButtonTable.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox1 ) ).BeginInit();
            this.tabPage2.SuspendLayout();
            this.NetworkLocationBox.SuspendLayout();
            this.ContactInformationBox1.SuspendLayout();
            this.InvitorNameBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox2 ) ).BeginInit();
            this.tabPage3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox3 ) ).BeginInit();
            this.tabPage4.SuspendLayout();
            this.CloudLocationBox.SuspendLayout();
            this.InvitorNameBox2.SuspendLayout();
            this.ContactInformationBox2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox4 ) ).BeginInit();
            this.tabPage5.SuspendLayout();
            this.EMailInvitationBox.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox5 ) ).BeginInit();
            this.SuspendLayout();
            //
            // MainTable
            //
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.MainTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.MainTable.Controls.Add( this.ButtonTable, 0, 4 );
            this.MainTable.Controls.Add( this.MainTabControl, 0, 0 );
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point( 0, 0 );
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 5;
            this.MainTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.MainTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 126F ) );
            this.MainTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 99F ) );
            this.MainTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.MainTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 32F ) );
            this.MainTable.Size = new System.Drawing.Size( 741, 355 );
            this.MainTable.TabIndex = 1;
            //
            // ButtonTable
            //
            this.ButtonTable.ColumnCount = 2;
            this.MainTable.SetColumnSpan( this.ButtonTable, 2 );
            this.ButtonTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.ButtonTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.ButtonTable.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.ButtonTable.Controls.Add( this.BackButton, 0, 0 );
            this.ButtonTable.Controls.Add( this.NextButton, 1, 0 );
            this.ButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonTable.Location = new System.Drawing.Point( 0, 323 );
            this.ButtonTable.Margin = new System.Windows.Forms.Padding( 0 );
            this.ButtonTable.Name = "ButtonTable";
            this.ButtonTable.RowCount = 1;
            this.ButtonTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.ButtonTable.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 32F ) );
            this.ButtonTable.Size = new System.Drawing.Size( 741, 32 );
            this.ButtonTable.TabIndex = 5;
            //
            // BackButton
            //
            this.BackButton.BackColor = System.Drawing.SystemColors.Control;
            this.BackButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackButton.FlatAppearance.BorderSize = 0;
            this.BackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackButton.Location = new System.Drawing.Point( 0, 0 );
            this.BackButton.Margin = new System.Windows.Forms.Padding( 0 );
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size( 370, 32 );
            this.BackButton.TabIndex = 1;
            this.BackButton.Text = "Back";
            this.BackButton.UseVisualStyleBackColor = false;
            this.BackButton.Click += new System.EventHandler( this.OnPreviousButtonClick );
            //
            // NextButton
            //
            this.NextButton.BackColor = System.Drawing.SystemColors.Control;
            this.NextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Location = new System.Drawing.Point( 370, 0 );
            this.NextButton.Margin = new System.Windows.Forms.Padding( 0 );
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size( 371, 32 );
            this.NextButton.TabIndex = 3;
            this.NextButton.Text = "Next";
            this.NextButton.UseVisualStyleBackColor = false;
            this.NextButton.Click += new System.EventHandler( this.OnNextButtonClick );
            //
            // MainTabControl
            //
            this.MainTable.SetColumnSpan( this.MainTabControl, 2 );
            this.MainTabControl.Controls.Add( this.tabPage1 );
            this.MainTabControl.Controls.Add( this.tabPage2 );
            this.MainTabControl.Controls.Add( this.tabPage3 );
            this.MainTabControl.Controls.Add( this.tabPage4 );
            this.MainTabControl.Controls.Add( this.tabPage5 );
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point( 3, 3 );
            this.MainTabControl.Name = "MainTabControl";
            this.MainTable.SetRowSpan( this.MainTabControl, 4 );
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size( 735, 317 );
            this.MainTabControl.TabIndex = 11;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add( this.ChooseNetworkRadioButton );
            this.tabPage1.Controls.Add( this.ChooseCloudRadioButton );
            this.tabPage1.Controls.Add( this.Description1Label );
            this.tabPage1.Controls.Add( this.PictureBox1 );
            this.tabPage1.Controls.Add( this.Headline1Label );
            this.tabPage1.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage1.Size = new System.Drawing.Size( 727, 291 );
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // ChooseNetworkRadioButton
            //
            this.ChooseNetworkRadioButton.AutoSize = true;
            this.ChooseNetworkRadioButton.Location = new System.Drawing.Point( 221, 214 );
            this.ChooseNetworkRadioButton.Name = "ChooseNetworkRadioButton";
            this.ChooseNetworkRadioButton.Size = new System.Drawing.Size( 282, 17 );
            this.ChooseNetworkRadioButton.TabIndex = 10;
            this.ChooseNetworkRadioButton.TabStop = true;
            this.ChooseNetworkRadioButton.Text = "In a local network (e.g. Windows server, shared folder)";
            this.ChooseNetworkRadioButton.UseVisualStyleBackColor = true;
            this.ChooseNetworkRadioButton.CheckedChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // ChooseCloudRadioButton
            //
            this.ChooseCloudRadioButton.AutoSize = true;
            this.ChooseCloudRadioButton.Location = new System.Drawing.Point( 221, 152 );
            this.ChooseCloudRadioButton.Name = "ChooseCloudRadioButton";
            this.ChooseCloudRadioButton.Size = new System.Drawing.Size( 324, 17 );
            this.ChooseCloudRadioButton.TabIndex = 9;
            this.ChooseCloudRadioButton.TabStop = true;
            this.ChooseCloudRadioButton.Text = "In the cloud (e.g. DropBox, Microsoft SkyDrive or Google Drive)";
            this.ChooseCloudRadioButton.UseVisualStyleBackColor = true;
            this.ChooseCloudRadioButton.CheckedChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // Description1Label
            //
            this.Description1Label.AutoSize = true;
            this.Description1Label.Location = new System.Drawing.Point( 221, 38 );
            this.Description1Label.Name = "Description1Label";
            this.Description1Label.Size = new System.Drawing.Size( 92, 13 );
            this.Description1Label.TabIndex = 8;
            this.Description1Label.Text = "Description1Label";
            //
            // PictureBox1
            //
            this.PictureBox1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "PictureBox1.BackgroundImage" ) ) );
            this.PictureBox1.InitialImage = null;
            this.PictureBox1.Location = new System.Drawing.Point( 0, 0 );
            this.PictureBox1.Margin = new System.Windows.Forms.Padding( 0 );
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size( 200, 410 );
            this.PictureBox1.TabIndex = 7;
            this.PictureBox1.TabStop = false;
            //
            // Headline1Label
            //
            this.Headline1Label.AutoSize = true;
            this.Headline1Label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Headline1Label.Location = new System.Drawing.Point( 218, 10 );
            this.Headline1Label.Name = "Headline1Label";
            this.Headline1Label.Size = new System.Drawing.Size( 409, 16 );
            this.Headline1Label.TabIndex = 0;
            this.Headline1Label.Text = "Share a Raldevan safe in the cloud or in a local network";
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add( this.Description2Label );
            this.tabPage2.Controls.Add( this.NetworkLocationBox );
            this.tabPage2.Controls.Add( this.ContactInformationBox1 );
            this.tabPage2.Controls.Add( this.InvitorNameBox1 );
            this.tabPage2.Controls.Add( this.Headline2Label );
            this.tabPage2.Controls.Add( this.PictureBox2 );
            this.tabPage2.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage2.Size = new System.Drawing.Size( 727, 291 );
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // Description2Label
            //
            this.Description2Label.AutoSize = true;
            this.Description2Label.Location = new System.Drawing.Point( 221, 38 );
            this.Description2Label.Name = "Description2Label";
            this.Description2Label.Size = new System.Drawing.Size( 333, 13 );
            this.Description2Label.TabIndex = 14;
            this.Description2Label.Text = "Enter your name and chose the location of the safe you wish to share";
            //
            // NetworkLocationBox
            //
            this.NetworkLocationBox.Controls.Add( this.NetworkLocationEdit );
            this.NetworkLocationBox.Location = new System.Drawing.Point( 464, 152 );
            this.NetworkLocationBox.Name = "NetworkLocationBox";
            this.NetworkLocationBox.Size = new System.Drawing.Size( 234, 41 );
            this.NetworkLocationBox.TabIndex = 13;
            this.NetworkLocationBox.TabStop = false;
            this.NetworkLocationBox.Text = "Chose a safe location";
            //
            // NetworkLocationEdit
            //
            this.NetworkLocationEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetworkLocationEdit.Location = new System.Drawing.Point( 3, 16 );
            this.NetworkLocationEdit.Name = "NetworkLocationEdit";
            this.NetworkLocationEdit.Size = new System.Drawing.Size( 228, 20 );
            this.NetworkLocationEdit.TabIndex = 0;
            this.NetworkLocationEdit.TextChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // ContactInformationBox1
            //
            this.ContactInformationBox1.Controls.Add( this.ContactInformationEdit1 );
            this.ContactInformationBox1.Location = new System.Drawing.Point( 221, 200 );
            this.ContactInformationBox1.Name = "ContactInformationBox1";
            this.ContactInformationBox1.Size = new System.Drawing.Size( 480, 92 );
            this.ContactInformationBox1.TabIndex = 12;
            this.ContactInformationBox1.TabStop = false;
            this.ContactInformationBox1.Text = "Add your contact information (e.g. phone / email) - optional";
            //
            // ContactInformationEdit1
            //
            this.ContactInformationEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactInformationEdit1.Location = new System.Drawing.Point( 3, 16 );
            this.ContactInformationEdit1.Multiline = true;
            this.ContactInformationEdit1.Name = "ContactInformationEdit1";
            this.ContactInformationEdit1.Size = new System.Drawing.Size( 474, 73 );
            this.ContactInformationEdit1.TabIndex = 0;
            //
            // InvitorNameBox1
            //
            this.InvitorNameBox1.Controls.Add( this.InvitorNameEdit1 );
            this.InvitorNameBox1.Location = new System.Drawing.Point( 221, 152 );
            this.InvitorNameBox1.Name = "InvitorNameBox1";
            this.InvitorNameBox1.Size = new System.Drawing.Size( 230, 41 );
            this.InvitorNameBox1.TabIndex = 7;
            this.InvitorNameBox1.TabStop = false;
            this.InvitorNameBox1.Text = "Your name";
            //
            // InvitorNameEdit1
            //
            this.InvitorNameEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvitorNameEdit1.Location = new System.Drawing.Point( 3, 16 );
            this.InvitorNameEdit1.Name = "InvitorNameEdit1";
            this.InvitorNameEdit1.Size = new System.Drawing.Size( 224, 20 );
            this.InvitorNameEdit1.TabIndex = 0;
            this.InvitorNameEdit1.TextChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // Headline2Label
            //
            this.Headline2Label.AutoSize = true;
            this.Headline2Label.BackColor = System.Drawing.SystemColors.Window;
            this.Headline2Label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Headline2Label.Location = new System.Drawing.Point( 218, 10 );
            this.Headline2Label.Name = "Headline2Label";
            this.Headline2Label.Size = new System.Drawing.Size( 220, 16 );
            this.Headline2Label.TabIndex = 3;
            this.Headline2Label.Text = "Share a safe in a local network";
            this.Headline2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // PictureBox2
            //
            this.PictureBox2.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "PictureBox2.BackgroundImage" ) ) );
            this.PictureBox2.InitialImage = null;
            this.PictureBox2.Location = new System.Drawing.Point( 0, 0 );
            this.PictureBox2.Margin = new System.Windows.Forms.Padding( 0 );
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size( 200, 410 );
            this.PictureBox2.TabIndex = 6;
            this.PictureBox2.TabStop = false;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add( this.ShareSentConfirmationCheckBox );
            this.tabPage3.Controls.Add( this.Description3Label );
            this.tabPage3.Controls.Add( this.Headline3Label );
            this.tabPage3.Controls.Add( this.PictureBox3 );
            this.tabPage3.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size( 727, 291 );
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // ShareSentConfirmationCheckBox
            //
            this.ShareSentConfirmationCheckBox.AutoSize = true;
            this.ShareSentConfirmationCheckBox.Location = new System.Drawing.Point( 224, 258 );
            this.ShareSentConfirmationCheckBox.Name = "ShareSentConfirmationCheckBox";
            this.ShareSentConfirmationCheckBox.Size = new System.Drawing.Size( 432, 17 );
            this.ShareSentConfirmationCheckBox.TabIndex = 10;
            this.ShareSentConfirmationCheckBox.Text = "Sharing information has been sent or is not necessary (Recipient is already connected)";
            this.ShareSentConfirmationCheckBox.UseVisualStyleBackColor = true;
            this.ShareSentConfirmationCheckBox.CheckedChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // Description3Label
            //
            this.Description3Label.AutoSize = true;
            this.Description3Label.Location = new System.Drawing.Point( 221, 38 );
            this.Description3Label.Name = "Description3Label";
            this.Description3Label.Size = new System.Drawing.Size( 92, 13 );
            this.Description3Label.TabIndex = 9;
            this.Description3Label.Text = "Description3Label";
            //
            // Headline3Label
            //
            this.Headline3Label.AutoSize = true;
            this.Headline3Label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Headline3Label.Location = new System.Drawing.Point( 218, 10 );
            this.Headline3Label.Name = "Headline3Label";
            this.Headline3Label.Size = new System.Drawing.Size( 118, 16 );
            this.Headline3Label.TabIndex = 8;
            this.Headline3Label.Text = "Headline3Label";
            //
            // PictureBox3
            //
            this.PictureBox3.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "PictureBox3.BackgroundImage" ) ) );
            this.PictureBox3.InitialImage = null;
            this.PictureBox3.Location = new System.Drawing.Point( 0, 0 );
            this.PictureBox3.Margin = new System.Windows.Forms.Padding( 0 );
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new System.Drawing.Size( 200, 410 );
            this.PictureBox3.TabIndex = 7;
            this.PictureBox3.TabStop = false;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add( this.CloudLocationBox );
            this.tabPage4.Controls.Add( this.InvitorNameBox2 );
            this.tabPage4.Controls.Add( this.Description4Label );
            this.tabPage4.Controls.Add( this.Headline4Label );
            this.tabPage4.Controls.Add( this.ContactInformationBox2 );
            this.tabPage4.Controls.Add( this.PictureBox4 );
            this.tabPage4.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size( 727, 291 );
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // CloudLocationBox
            //
            this.CloudLocationBox.Controls.Add( this.CloudLocationComboBox );
            this.CloudLocationBox.Location = new System.Drawing.Point( 467, 133 );
            this.CloudLocationBox.Name = "CloudLocationBox";
            this.CloudLocationBox.Size = new System.Drawing.Size( 234, 41 );
            this.CloudLocationBox.TabIndex = 17;
            this.CloudLocationBox.TabStop = false;
            this.CloudLocationBox.Text = "Chose a cloud service";
            //
            // CloudLocationComboBox
            //
            this.CloudLocationComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloudLocationComboBox.FormattingEnabled = true;
            this.CloudLocationComboBox.Items.AddRange( new object[] {
            "Dropbox",
            "SkyDrive",
            "Google Drive",
            ""} );
            this.CloudLocationComboBox.Location = new System.Drawing.Point( 3, 16 );
            this.CloudLocationComboBox.Name = "CloudLocationComboBox";
            this.CloudLocationComboBox.Size = new System.Drawing.Size( 228, 21 );
            this.CloudLocationComboBox.TabIndex = 0;
            this.CloudLocationComboBox.SelectedIndexChanged += new System.EventHandler( this.OnUpdateButtons );
            this.CloudLocationComboBox.TextUpdate += new System.EventHandler( this.OnUpdateButtons );
            //
            // InvitorNameBox2
            //
            this.InvitorNameBox2.Controls.Add( this.InvitorNameEdit2 );
            this.InvitorNameBox2.Location = new System.Drawing.Point( 221, 133 );
            this.InvitorNameBox2.Name = "InvitorNameBox2";
            this.InvitorNameBox2.Size = new System.Drawing.Size( 230, 41 );
            this.InvitorNameBox2.TabIndex = 16;
            this.InvitorNameBox2.TabStop = false;
            this.InvitorNameBox2.Text = "Your name";
            //
            // InvitorNameEdit2
            //
            this.InvitorNameEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvitorNameEdit2.Location = new System.Drawing.Point( 3, 16 );
            this.InvitorNameEdit2.Name = "InvitorNameEdit2";
            this.InvitorNameEdit2.Size = new System.Drawing.Size( 224, 20 );
            this.InvitorNameEdit2.TabIndex = 0;
            this.InvitorNameEdit2.TextChanged += new System.EventHandler( this.OnUpdateButtons );
            //
            // Description4Label
            //
            this.Description4Label.AutoSize = true;
            this.Description4Label.Location = new System.Drawing.Point( 221, 38 );
            this.Description4Label.Name = "Description4Label";
            this.Description4Label.Size = new System.Drawing.Size( 92, 13 );
            this.Description4Label.TabIndex = 15;
            this.Description4Label.Text = "Description4Label";
            //
            // Headline4Label
            //
            this.Headline4Label.AutoSize = true;
            this.Headline4Label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Headline4Label.Location = new System.Drawing.Point( 218, 10 );
            this.Headline4Label.Name = "Headline4Label";
            this.Headline4Label.Size = new System.Drawing.Size( 118, 16 );
            this.Headline4Label.TabIndex = 14;
            this.Headline4Label.Text = "Headline4Label";
            //
            // ContactInformationBox2
            //
            this.ContactInformationBox2.Controls.Add( this.ContactInformationEdit2 );
            this.ContactInformationBox2.Location = new System.Drawing.Point( 221, 200 );
            this.ContactInformationBox2.Name = "ContactInformationBox2";
            this.ContactInformationBox2.Size = new System.Drawing.Size( 480, 92 );
            this.ContactInformationBox2.TabIndex = 13;
            this.ContactInformationBox2.TabStop = false;
            this.ContactInformationBox2.Text = "Add your contact information (e.g. phone / email) - optional";
            //
            // ContactInformationEdit2
            //
            this.ContactInformationEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactInformationEdit2.Location = new System.Drawing.Point( 3, 16 );
            this.ContactInformationEdit2.Multiline = true;
            this.ContactInformationEdit2.Name = "ContactInformationEdit2";
            this.ContactInformationEdit2.Size = new System.Drawing.Size( 474, 73 );
            this.ContactInformationEdit2.TabIndex = 0;
            //
            // PictureBox4
            //
            this.PictureBox4.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "PictureBox4.BackgroundImage" ) ) );
            this.PictureBox4.InitialImage = null;
            this.PictureBox4.Location = new System.Drawing.Point( 0, 0 );
            this.PictureBox4.Margin = new System.Windows.Forms.Padding( 0 );
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new System.Drawing.Size( 200, 410 );
            this.PictureBox4.TabIndex = 7;
            this.PictureBox4.TabStop = false;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add( this.SaveInvitationButton );
            this.tabPage5.Controls.Add( this.EMailInvitationHelpLabel );
            this.tabPage5.Controls.Add( this.CopyEMailTextButton );
            this.tabPage5.Controls.Add( this.EMailInvitationBox );
            this.tabPage5.Controls.Add( this.Headline5Label );
            this.tabPage5.Controls.Add( this.PictureBox5 );
            this.tabPage5.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage5.Size = new System.Drawing.Size( 727, 291 );
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // SaveInvitationButton
            //
            this.SaveInvitationButton.Location = new System.Drawing.Point( 221, 262 );
            this.SaveInvitationButton.Name = "SaveInvitationButton";
            this.SaveInvitationButton.Size = new System.Drawing.Size( 479, 23 );
            this.SaveInvitationButton.TabIndex = 17;
            this.SaveInvitationButton.Text = "Einladungstext abspeichern zum Transport auf Datenträger (z.B. USB Stick)";
            this.SaveInvitationButton.UseVisualStyleBackColor = true;
            this.SaveInvitationButton.Click += new System.EventHandler( this.SaveInvitationButton_Click );
            //
            // EMailInvitationHelpLabel
            //
            this.EMailInvitationHelpLabel.AutoSize = true;
            this.EMailInvitationHelpLabel.Location = new System.Drawing.Point( 221, 42 );
            this.EMailInvitationHelpLabel.Name = "EMailInvitationHelpLabel";
            this.EMailInvitationHelpLabel.Size = new System.Drawing.Size( 0, 13 );
            this.EMailInvitationHelpLabel.TabIndex = 16;
            //
            // CopyEMailTextButton
            //
            this.CopyEMailTextButton.Location = new System.Drawing.Point( 221, 234 );
            this.CopyEMailTextButton.Name = "CopyEMailTextButton";
            this.CopyEMailTextButton.Size = new System.Drawing.Size( 479, 23 );
            this.CopyEMailTextButton.TabIndex = 15;
            this.CopyEMailTextButton.Text = "Einladungstext kopieren zum Einfügen in Webmail (z.B. GMail, Hotmail, usw.)";
            this.CopyEMailTextButton.UseVisualStyleBackColor = true;
            this.CopyEMailTextButton.Click += new System.EventHandler( this.CopyEMailTextButton_Click );
            //
            // EMailInvitationBox
            //
            this.EMailInvitationBox.Controls.Add( this.EMailInvitationEdit );
            this.EMailInvitationBox.Location = new System.Drawing.Point( 221, 77 );
            this.EMailInvitationBox.Name = "EMailInvitationBox";
            this.EMailInvitationBox.Size = new System.Drawing.Size( 485, 151 );
            this.EMailInvitationBox.TabIndex = 14;
            this.EMailInvitationBox.TabStop = false;
            this.EMailInvitationBox.Text = "Your EMail invitation";
            //
            // EMailInvitationEdit
            //
            this.EMailInvitationEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EMailInvitationEdit.Location = new System.Drawing.Point( 3, 16 );
            this.EMailInvitationEdit.Multiline = true;
            this.EMailInvitationEdit.Name = "EMailInvitationEdit";
            this.EMailInvitationEdit.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.EMailInvitationEdit.Size = new System.Drawing.Size( 479, 132 );
            this.EMailInvitationEdit.TabIndex = 0;
            //
            // Headline5Label
            //
            this.Headline5Label.AutoSize = true;
            this.Headline5Label.BackColor = System.Drawing.SystemColors.Window;
            this.Headline5Label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Headline5Label.Location = new System.Drawing.Point( 218, 10 );
            this.Headline5Label.Name = "Headline5Label";
            this.Headline5Label.Size = new System.Drawing.Size( 72, 16 );
            this.Headline5Label.TabIndex = 10;
            this.Headline5Label.Text = "Important";
            this.Headline5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // PictureBox5
            //
            this.PictureBox5.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "PictureBox5.BackgroundImage" ) ) );
            this.PictureBox5.InitialImage = null;
            this.PictureBox5.Location = new System.Drawing.Point( 0, 0 );
            this.PictureBox5.Margin = new System.Windows.Forms.Padding( 0 );
            this.PictureBox5.Name = "PictureBox5";
            this.PictureBox5.Size = new System.Drawing.Size( 200, 410 );
            this.PictureBox5.TabIndex = 7;
            this.PictureBox5.TabStop = false;
            //
            // SafeInvitationDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size( 741, 355 );
            this.Controls.Add( this.MainTable );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "SafeInvitationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan";
            this.MainTable.ResumeLayout( false );
            this.ButtonTable.ResumeLayout( false );
            this.MainTabControl.ResumeLayout( false );
            this.tabPage1.ResumeLayout( false );
            this.tabPage1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox1 ) ).EndInit();
            this.tabPage2.ResumeLayout( false );
            this.tabPage2.PerformLayout();
            this.NetworkLocationBox.ResumeLayout( false );
            this.NetworkLocationBox.PerformLayout();
            this.ContactInformationBox1.ResumeLayout( false );
            this.ContactInformationBox1.PerformLayout();
            this.InvitorNameBox1.ResumeLayout( false );
            this.InvitorNameBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox2 ) ).EndInit();
            this.tabPage3.ResumeLayout( false );
            this.tabPage3.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox3 ) ).EndInit();
            this.tabPage4.ResumeLayout( false );
            this.tabPage4.PerformLayout();
            this.CloudLocationBox.ResumeLayout( false );
            this.InvitorNameBox2.ResumeLayout( false );
            this.InvitorNameBox2.PerformLayout();
            this.ContactInformationBox2.ResumeLayout( false );
            this.ContactInformationBox2.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox4 ) ).EndInit();
            this.tabPage5.ResumeLayout( false );
            this.tabPage5.PerformLayout();
            this.EMailInvitationBox.ResumeLayout( false );
            this.EMailInvitationBox.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PictureBox5 ) ).EndInit();
            this.ResumeLayout( false );
        }

        /// <summary>
        /// This method is public, so it can run again after construction, and each call reapplies
        /// every text and reformats headlines 2 to 5 with the current Safename.
        /// </summary>
        public void InitializeLanguage()
        {
            // Caption
            this.Text = Program.LA.SIDCaption;
            // Tab 1
            Headline1Label.Text = Program.LA.SIDHeadline1Label;
            Description1Label.Text = Program.LA.SIDDescription1Label;
            ChooseCloudRadioButton.Text = Program.LA.SIDChooseCloudRadioButton;
            ChooseNetworkRadioButton.Text = Program.LA.SIDChooseNetworkRadioButton;
            // Tab 2
            Headline2Label.Text = String.Format( Program.LA.SIDHeadline2Label, this.Safename );
            // Safename fills placeholder {0}. A template without {0} just leaves it out, and a
            // stray brace that is not a valid placeholder makes String.Format throw
            // FormatException.
            Description2Label.Text = String.Format(Program.LA.SIDDescription2Label, this.Safename);
            InvitorNameBox1.Text = Program.LA.SIDInvitorNameBox1;
            NetworkLocationBox.Text = Program.LA.SIDNetworkLocationBox;
            ContactInformationBox1.Text = Program.LA.SIDContactInformationBox1;
            // Tab 3
            Headline3Label.Text = String.Format( Program.LA.SIDHeadline3Label, Safename );
            Description3Label.Text = Program.LA.SIDDescription3Label;
            ShareSentConfirmationCheckBox.Text = Program.LA.SIDShareSentConfirmationCheckBox;
            // Tab 4
            Headline4Label.Text = String.Format( Program.LA.SIDHeadline4Label, Safename );
            Description4Label.Text = Program.LA.SIDDescription4Label;
            InvitorNameBox2.Text = Program.LA.SIDInvitorNameBox2;
            CloudLocationBox.Text = Program.LA.SIDCloudLocationBox;
            ContactInformationBox2.Text = Program.LA.SIDContactInformationBox2;
            // Tab 5
            Headline5Label.Text = String.Format( Program.LA.SIDHeadline5Label1, Safename );
            EMailInvitationBox.Text = Program.LA.SIDEMailInvitationBox;
            CopyEMailTextButton.Text = Program.LA.SIDCopyEMailTextButton;
            SaveInvitationButton.Text = Program.LA.SIDSaveInvitationButton;
        }

        /// <summary>
        /// If neither radio button is checked, neither branch runs and only the buttons refresh. On
        /// the network path, tabs 2 and 3 both fall back to tab 0.
        /// </summary>
        private void OnPreviousButtonClick(object sender, System.EventArgs e)
        {
            // Tab 1 -- do nothing
            if ( ( MainTabControl.SelectedIndex <= 0 ) )
                return;
            // The two paths step back differently. The network path runs 0 -> 1 -> 4, so 4 returns
            // to 1. The cloud path runs 0 -> 2 -> 3 -> 4, so 4 returns to 3, 3 to 2 and 2 to 0.
            if ( SafeIsInTheNetwork )
            {
                // Go back to the previous step
                if ( ( MainTabControl.SelectedIndex == 1 ) )
                    MainTabControl.SelectedIndex = 0;
                else if ( ( MainTabControl.SelectedIndex == 2 ) )
                    MainTabControl.SelectedIndex = 0;
                else if ( ( MainTabControl.SelectedIndex == 3 ) )
                    MainTabControl.SelectedIndex = 0;
                else if ( ( MainTabControl.SelectedIndex == 4 ) )
                    MainTabControl.SelectedIndex = 1;
            }
            else if ( SafeIsInTheCloud )
            {
                // Go back to the previous step
                if ( ( MainTabControl.SelectedIndex == 1 ) )
                    MainTabControl.SelectedIndex = 0;
                else if ( ( MainTabControl.SelectedIndex == 2 ) )
                    MainTabControl.SelectedIndex = 0;
                else if ( ( MainTabControl.SelectedIndex == 3 ) )
                    MainTabControl.SelectedIndex = 2;
                else if ( ( MainTabControl.SelectedIndex == 4 ) )
                    MainTabControl.SelectedIndex = 3;
            }
            // Changing SelectedIndex runs no handler in this form, so this call is what refreshes
            // both buttons for the new tab.
            UpdateButtons();
        }

        /// <summary>
        /// Each move sets SelectedIndex first and then, where needed, builds the invitation, so
        /// UpdateButtons at the end sees both the new tab and the new text.
        /// </summary>
        private void OnNextButtonClick(object sender, System.EventArgs e)
        {
            // Beyond the last tab - do nothing
            if ( ( MainTabControl.SelectedIndex >= MainTabControl.TabCount ) )
                return;
            // On the network path, indices 2 and 3 also jump straight to 4 and build the network
            // template, the same as index 1.
            if ( SafeIsInTheNetwork )
            {
                // Go from Tab 1 to Tab 2
                if ( ( MainTabControl.SelectedIndex == 0 ) )
                    MainTabControl.SelectedIndex = 1;
                // Go from Tab 2 to Tab 5
                else if ( ( MainTabControl.SelectedIndex == 1 ) )
                {
                    // The arguments fill {0} to {3} in order: InvitorName1, NetworkSafeLocation,
                    // Safekey and ContactInformation1. By this point ContactInformation1 has
                    // already turned its CRLFs into %0A.
                    MainTabControl.SelectedIndex = 4;
                    // Only the template is parsed for placeholders. Braces typed into the name or
                    // location are inserted literally.
                    EMailInvitation = String.Format( Program.LA.SIDEMailTemplate1, InvitorName1, NetworkSafeLocation, Safekey, ContactInformation1 );
                }
                // Go from Tab 3 to Tab 5
                else if ( ( MainTabControl.SelectedIndex == 2 ) )
                {
                    MainTabControl.SelectedIndex = 4;
                    EMailInvitation = String.Format( Program.LA.SIDEMailTemplate1, InvitorName1, NetworkSafeLocation, Safekey, ContactInformation1 );
                }
                // Go from Tab 4 to Tab 5
                else if ( ( MainTabControl.SelectedIndex == 3 ) )
                {
                    MainTabControl.SelectedIndex = 4;
                    EMailInvitation = String.Format( Program.LA.SIDEMailTemplate1, InvitorName1, NetworkSafeLocation, Safekey, ContactInformation1 );
                }
            }
            else if ( SafeIsInTheCloud )
            {
                // Go from Tab 1 to Tab 3
                if ( ( MainTabControl.SelectedIndex == 0 ) )
                    MainTabControl.SelectedIndex = 2;
                // Go from Tab 2 to Tab 3
                else if ( ( MainTabControl.SelectedIndex == 1 ) )
                    MainTabControl.SelectedIndex = 2;
                // Go from Tab 3 to Tab 4
                else if ( ( MainTabControl.SelectedIndex == 2 ) )
                    MainTabControl.SelectedIndex = 3;
                // Go from Tab 4 to Tab 5
                else if ( ( MainTabControl.SelectedIndex == 3 ) )
                {
                    // The cloud path fills the same four positions from the second name box, the
                    // combo text, Safekey and the second contact box, using the second template.
                    MainTabControl.SelectedIndex = 4;
                    // The invitation is rebuilt only on entering the last tab. Text edited there
                    // is kept until the user goes back and presses Next again, which overwrites
                    // it. The text carries Safekey, so the copied text and the saved file contain
                    // it.
                    EMailInvitation = String.Format( Program.LA.SIDEMailTemplate2, InvitorName2, CloudSafeLocation, Safekey, ContactInformation2 );
                }
            }
            // Changing SelectedIndex runs no handler in this form, so this call is what refreshes
            // both buttons for the new tab.
            UpdateButtons();
        }

        /// <summary>
        /// The state is rebuilt from scratch for the current index only, using live control values,
        /// so calling this repeatedly or in any order gives the same result. The gates use
        /// String.IsNullOrEmpty, which rejects only null and "", so a name of a single space still
        /// enables Next. An index outside 0 to 4 matches no branch and leaves both buttons as they
        /// were.
        /// </summary>
        private void UpdateButtons()
        {
            // Tab 1
            if ( MainTabControl.SelectedIndex == 0 )
            {
                BackButton.Enabled = false; // no "Back" button on this tab
                NextButton.Enabled = false;
                // Every tab but the last resets DialogResult to None. Otherwise, after visiting
                // the last tab and going back, Next would still close the dialog.
                NextButton.DialogResult = DialogResult.None;
                NextButton.Text = Program.LA.SIDNextButton; // must be "Next"

                // Next -> go to Tab 2, 3 if safe is in the cloud or in the network
                if ( SafeIsInTheNetwork || SafeIsInTheCloud )
                {
                    NextButton.Enabled = true;
                }
            }
            // Tab 2
            else if ( MainTabControl.SelectedIndex == 1 )
            {
                BackButton.Enabled = true; // Back -> go back to tab 1 to change answer
                // Next starts disabled and is enabled below only when both required boxes hold
                // text; the optional contact box is not checked.
                NextButton.Enabled = false;
                NextButton.DialogResult = DialogResult.None;
                NextButton.Text = Program.LA.SIDNextButton; // must be "Next"

                // Next -> go to Tab 5 if content of Invitor name and network location is not empty
                // -- and if go, then EMail invitation has to be generated
                if ( ! String.IsNullOrEmpty( InvitorName1 ) && ! String.IsNullOrEmpty( NetworkSafeLocation ) )
                {
                    NextButton.Enabled = true;
                }
            }
            // Tab 3
            else if ( MainTabControl.SelectedIndex == 2)
            {
                BackButton.Enabled = true; // Back -> go back to tab 1 to change answer
                // On the cloud path this tab comes before the details tab, so the user has to
                // confirm sending before entering a name or service.
                NextButton.Enabled = false;
                NextButton.DialogResult = DialogResult.None;
                NextButton.Text = Program.LA.SIDNextButton; // must be "Next"

                // Next -> go to Tab 4 if content of Sent checkbox is checked
                if ( SharingInformationSent )
                {
                    NextButton.Enabled = true;
                }
            }
             // Tab 4
            else if ( MainTabControl.SelectedIndex == 3)
            {
                BackButton.Enabled = true; // Back -> go back to the previous tab to change answer
                // This gate mirrors tab index 1 but reads the cloud path's name box and the combo
                // text instead of the network boxes.
                NextButton.Enabled = false;
                NextButton.DialogResult = DialogResult.None;
                NextButton.Text = Program.LA.SIDNextButton; // must be "Next"

                // Next -> go to Tab 5 if content of Invitor name and cloud location is not empty
                // -- and if go, then EMail invitation has to be generated
                if ( ! String.IsNullOrEmpty( InvitorName2 ) && ! String.IsNullOrEmpty( CloudSafeLocation ) )
                {
                    NextButton.Enabled = true;
                }
            }
            else if ( MainTabControl.SelectedIndex == 4)
            {
                BackButton.Enabled = true; // Back -> go back to previous tab to change answer
                NextButton.Enabled = true; // OK
                // With DialogResult set, clicking Next closes a modal dialog with OK.
                // OnNextButtonClick changes nothing at index 4.
                NextButton.DialogResult = DialogResult.OK;
                NextButton.Text = Program.LA.SIDNextButton2; // must be "OK"
                // The headline is reformatted each time the last tab is shown, so switching
                // between cloud and network picks the matching text.
                Headline5Label.Text = String.Format( Program.LA.SIDHeadline5Label1, Safename );

                // A safe in the cloud gets its own headline
                if ( SafeIsInTheCloud )
                {
                    Headline5Label.Text = String.Format( Program.LA.SIDHeadline5Label2, Safename );
                }
            }
        }

        /// <summary>
        /// The getter reads the radio button directly, so the path always follows the current check
        /// state. Setting a new value changes Checked, which raises CheckedChanged and refreshes
        /// the buttons.
        /// </summary>
        public bool SafeIsInTheCloud
        {
            get
            {
                return ChooseCloudRadioButton.Checked;
            }
            set
            {
                ChooseCloudRadioButton.Checked = value;
            }
        }
        /// <summary>
        /// Network counterpart of SafeIsInTheCloud, with the same direct link to its radio button
        /// and the same refresh on change.
        /// </summary>
        public bool SafeIsInTheNetwork
        {
            get
            {
                return ChooseNetworkRadioButton.Checked;
            }
            set
            {
                ChooseNetworkRadioButton.Checked = value;
            }
        }
        /// <summary>
        /// The network path reads InvitorName1 and ContactInformation1, and the cloud path reads
        /// the "2" pair. The two pairs are separate boxes and are not kept in sync.
        /// </summary>
        public string InvitorName1
        {
            get
            {
                return InvitorNameEdit1.Text;
            }
            set
            {
                InvitorNameEdit1.Text = value;
            }
        }
        /// <summary>
        /// The raw box text is inserted into the invitation as it is, without trimming or encoding.
        /// </summary>
        public string NetworkSafeLocation
        {
            get
            {
                return NetworkLocationEdit.Text;
            }
            set
            {
                NetworkLocationEdit.Text = value;
            }
        }
        public string ContactInformation1
        {
            get
            {
                // Only CRLF pairs are replaced, so "Tel 1\r\nMail x" becomes "Tel 1%0AMail x" and
                // a lone "\n" is left as it is. This encoded form, not the raw box text, goes into
                // the invitation.
                return ContactInformationEdit1.Text.Replace( "\r\n", "%0A" );
            }
            // The setter stores text without encoding, so a value read back can differ from the
            // one set: setting "a\r\nb" reads back as "a%0Ab".
            set
            {
                ContactInformationEdit1.Text = value;
            }
        }
        /// <summary>
        /// Setting this property raises CheckedChanged on the checkbox and so refreshes Next when
        /// tab index 2 is showing.
        /// </summary>
        public bool SharingInformationSent
        {
            get
            {
                return ShareSentConfirmationCheckBox.Checked;
            }
            set
            {
                ShareSentConfirmationCheckBox.Checked = value;
            }
        }
        /// <summary>
        /// This is the cloud path's name and gates Next on tab index 3 together with
        /// CloudSafeLocation.
        /// </summary>
        public string InvitorName2
        {
            get
            {
                return InvitorNameEdit2.Text;
            }
            set
            {
                InvitorNameEdit2.Text = value;
            }
        }
        public string CloudSafeLocation
        {
            get
            {
                // This is the combo's text, so it is either a listed service or anything the user
                // typed. Picking the empty list entry yields "" and keeps Next disabled.
                return CloudLocationComboBox.Text;
            }
            set
            {
                CloudLocationComboBox.Text = value;
            }
        }
        /// <summary>
        /// It uses the same CRLF to %0A encoding as ContactInformation1, but on the cloud path's
        /// box, so "x\r\ny" reads as "x%0Ay".
        /// </summary>
        public string ContactInformation2
        {
            get
            {
                return ContactInformationEdit2.Text.Replace( "\r\n", "%0A" );
            }
            set
            {
                ContactInformationEdit2.Text = value;
            }
        }
        /// <summary>
        /// This property reads and writes the multiline box directly. The copy and save buttons
        /// read it when clicked, so they use whatever the box holds at that moment.
        /// </summary>
        public string EMailInvitation
        {
            get
            {
                return EMailInvitationEdit.Text;
            }
            set
            {
                EMailInvitationEdit.Text = value;
            }
        }
        /// <summary>
        /// This read-only property is recomputed on each access from the current box text, so lone
        /// "\n" characters pass through unchanged.
        /// </summary>
        public string MailToEMailInvitation
        {
            get
            {
                // Turns every CRLF into "%0A", the URL-encoded line feed: "Hi\r\nBye" gives
                // "Hi%0ABye".
                return EMailInvitation.Replace( "\r\n", "%0A" );
            }
        }
        /// <summary>
        /// A plain property: setting it refreshes no label by itself, and the new name shows up
        /// only where a headline is formatted again.
        /// </summary>
        public string Safename
        {
            get
            {
                return _safename;
            }
            set
            {
                _safename = value;
            }
        }
        /// <summary>
        /// The key is read each time an invitation is built, so a new value affects the next build
        /// but not text already in the box.
        /// </summary>
        public string Safekey
        {
            get
            {
                return _safekey;
            }
            set
            {
                _safekey = value;
            }
        }

        /// <summary>
        /// A shared adapter with the EventHandler signature, connected to the change events of the
        /// radio buttons, checkbox, text boxes and combo; it ignores sender and args.
        /// </summary>
        private void OnUpdateButtons(object sender, System.EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// The copy includes any edits the user made in the invitation box on the last tab.
        /// </summary>
        private void CopyEMailTextButton_Click(object sender, System.EventArgs e)
        {
            // Clipboard.SetText throws ArgumentNullException for an empty string, so an empty
            // invitation box copies nothing.
            if ( !String.IsNullOrEmpty( EMailInvitation ) )
                Clipboard.SetText( EMailInvitation );
        }

        /// <summary>
        /// Opens a modal save dialog; if the user cancels or closes it, nothing is written.
        /// </summary>
        private void SaveInvitationButton_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the dialog after it closes, whether or not a file was
            // chosen.
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {

                fileDialog.FileName = "raldevan_safe_invitation.txt";
                // The dialog opens on the user's desktop with a fixed default file name.
                fileDialog.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Desktop );

                if ( DialogResult.OK == fileDialog.ShowDialog() )
                {
                    // WriteAllText replaces an existing file and writes UTF-8 without a BOM. The
                    // dialog's default overwrite prompt asks first. Write errors are not handled here
                    // and propagate out of the click handler.
                    File.WriteAllText( fileDialog.FileName, EMailInvitation );
                }
            }
        }
    }
}
