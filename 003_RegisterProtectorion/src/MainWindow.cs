/*
 * Builds a license activation dialog on the form that InitializeComponent lays out. The owner name
 * and key typed in are checked by KeyManager.Verify, and on success KeyManager.Generate writes a
 * license file and the process ends. All user-facing text comes from the Language field: "DE"
 * selects German, and any other value selects English. Pressing Enter in the name box moves to the
 * key box, and pressing Enter there starts activation. Cancel exits the process, and Buy Now opens
 * a shop page.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Raldevan;

namespace RegisterProtectorion
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Nothing in this class assigns Language after this initializer, so the German branches
        /// run only if this value is "DE".
        /// </summary>
        private string Language = "EN";

        #region Constructor

        public MainWindow()
        {
            InitializeComponent();
     
            // This must come after InitializeComponent because it overwrites the texts the
            // designer set.
            if (Language.Equals("DE"))
            {
                //localisation
                this.Text = "Protectorion Lizensierung";
                RegisterButton.Text = "Lizenz aktivieren";
                CancelRegistryButton.Text = "Abbrechen";
                BuyNowButton.Text = "Jetzt kaufen ...";
            }
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Currently English and German are supported languages.
        /// First check "Language" to see if it's a supported one.
        /// With that, return the appropriate string.
        /// </summary>
        private string StatusText
        {
            get
            {                
                if (Language.Equals("DE")) return ("Protectorion Lizensierung");
                return ("License Protectorion");
            }
        }
        private string OKMessage
        {
            get
            {
                if (Language.Equals("DE"))
                    return ("Lizensierung erfolgreich abgeschlossen!\r\n\r\n"
                        + "Ihre Lizenz wird beim nächsten Neustart aktiviert.\r\n"
                        + "Nach dem Neustart können Sie auch Protectorion ToGo verwenden.\r\n"
                        + "(Extras/ToGo installieren...)\r\n");

                return ("Lizensing Successfully Completed!\r\n\r\n"
                    + "Your license will be activated at the next start.\r\n"
                    + "After the restart you can use Protectorion ToGo.\r\n"
                    + "(Extras/Install ToGo...)");
            }
        }

        private string FailMessage
        {
            get
            {
                if (Language.Equals("DE")) 
                    return ("Lizensierung fehlgeschlagen. Entweder die Lizenz ist ungültig,"
                        + " oder sie haben keine ausreichenden Zugriffsrechte.");

                return ("Lizensing Failed! Either the license is not valid"
                    + " or you do not have appropriate access permissions.");
            }
        }

        #endregion Properties

        #region Methods

        private void LicenseOwnerEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') LicenseKeyEdit.Focus();
        }

        private void LicenseKeyEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This calls the click handler directly with null arguments, which works because the
            // handler reads neither of them.
            if (e.KeyChar == '\r') RegisterButton_Click(null, null);
        }

        private void RegisterButton_Click(object sender, EventArgs e)
        {
            RaldevanLicense License = new RaldevanLicense();
            License.Owner = LicenseOwnerEdit.Text;
            License.Key = LicenseKeyEdit.Text;

            // Verify takes License by ref, so the NumUsers value read below comes from whatever
            // Verify leaves in that variable.
            if (KeyManager.Verify(ref License))
            {
                // The relative path resolves against the process's current working directory.
                KeyManager.Generate(LicenseOwnerEdit.Text, "./license.key", License.NumUsers);
                MessageBox.Show(OKMessage, StatusText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Environment.Exit ends the whole process once the message box is closed, not just
                // this form.
                Environment.Exit(0);
            }
            else MessageBox.Show(FailMessage, StatusText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void CancelRegistryButton_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void BuyNowButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Language.Equals("DE"))
                {
                    Process.Start("http://www.shop.example/de");
                }
                else
                {
                    Process.Start("http://www.shop.example/en");
                }
            }
            catch (Exception ex)
            {
                // Any failure to start the page shows the full exception text, including the stack
                // trace, rather than ending the dialog.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion Methods
    }
}
