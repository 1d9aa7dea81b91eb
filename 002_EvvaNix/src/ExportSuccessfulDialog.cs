/*
 * Builds the export summary dialog from its designer layout, then replaces every designer default
 * caption with text read from Program.LA, and brings the window to the front once it is first
 * shown.
 */
namespace EvvaNix
{
    public partial class ExportSuccessfulDialog : System.Windows.Forms.Form
    {
        public ExportSuccessfulDialog()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates these controls and sets the
            // default texts that this call overwrites.
            InitializeLanguage();
        }


//------------------------------------------------------------------------------------------------------------TOOLBOX------

        public void InitializeLanguage()
        {
            this.Text = Program.LA.ESDCaption;
            Headline1Label.Text = Program.LA.ESDHeadline1Label;
            MessageLabel.Text = Program.LA.ESDMessageLabel;
            Headline2Label.Text = Program.LA.ESDHeadline2Label;
            StatusLabel1.Text = Program.LA.ESDStatusLabel1;
            StatusLabel2.Text = Program.LA.ESDStatusLabel2;
            CancelDialogButton.Text = Program.LA.ESDCancelDialogButton;
        }

//------------------------------------------------------------------------------------------------------------METHODS------

        private void ExportSuccessfulDialog_Shown(object sender, System.EventArgs e)
        {
            // Gives the newly shown dialog focus in addition to keeping it on top.
            Activate();
        }
    }
}
