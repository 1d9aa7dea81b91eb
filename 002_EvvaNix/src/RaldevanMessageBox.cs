/*
 * Shows a text message under a window title with an OK button and a "do not show again" check box.
 * The constructor fills the controls that InitializeComponent creates, then swaps the button and
 * check box captions for text from Program.LA.
 */
using System.Windows.Forms;

namespace EvvaNix
{
    public partial class RaldevanMessageBox : Form
    {

        public RaldevanMessageBox(string text,string title)
        {
            // Must come first, because HelpText and InitializeLanguage write to controls that this
            // call creates.
            InitializeComponent();
            HelpText = text;
            Title = title;
            InitializeLanguage();
        }


        public void InitializeLanguage()
        {
            DoNotShowAgainCheckBox.Text = Program.LA.PMDDoNotShowAgainCheckBox;
            OKButton.Text = Program.LA.PMDOKButton;
        }


        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }


        public string HelpText
        {
            get { return HelpTextLabel.Text; }
            set { HelpTextLabel.Text = value; }
        }


        /// <summary>
        /// The caller reads this from the check box after the dialog closes.
        /// </summary>
        public bool DoNotShowAgain
        {
            get { return DoNotShowAgainCheckBox.Checked; }
            set { DoNotShowAgainCheckBox.Checked = value; }
        }


    }



}
