/*
 * Shows a code in a read-only box under localized help text, with one button that closes the
 * dialog as Cancel.
 */
using System.Windows.Forms;

namespace EvvaNix
{
    public partial class ShowInvitationCodeDialog : Form
    {
        public ShowInvitationCodeDialog()
        {
            InitializeComponent();
            InitializeLanguage();
        }

        public void InitializeLanguage()
        {
            HelpLabel.Text = Program.LA.SICDHelpLabel;
            CancelDialogButton.Text = Program.LA.SICDCancelDialogButton;
        }

        /// <summary>
        /// Reads and writes the read-only box, so the code is set only through this property.
        /// </summary>
        public string TransferCode
        {
            get
            {
                return CodeEdit.Text;
            }
            set
            {
                CodeEdit.Text = value;
            }
        }
    }
}
