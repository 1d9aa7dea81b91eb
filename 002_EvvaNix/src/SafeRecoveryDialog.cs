/*
 * Collects the location, name and code of an existing safe, and enables the OK button only when
 * they check out. Every edit to the three text boxes, and every folder choice, reruns
 * UpdateButtons. It hashes the trimmed code and compares the hash with the text stored in the
 * safe's raldevan.conf. The properties read and write the text boxes directly, so values set
 * through them fire the same check.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
    public partial class SafeRecoveryDialog : Form
    {
        public SafeRecoveryDialog()
        {
            InitializeComponent();
            InitializeLanguage();
            // Starts disabled because no field has been checked yet.
            OKButton.Enabled = false;
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with strings from Program.LA, so it must run
        /// after InitializeComponent.
        /// </summary>
        public void InitializeLanguage()
        {
            HeadlineLabel.Text = Program.LA.SRDHeadlineLabel;
            RecoverSafeHelpLabel.Text = Program.LA.SRDRecoverSafeHelpLabel;
            SafeLocationBox.Text = Program.LA.SRDSafeLocationBox;
            ChooseSafeLocationButton.Text = Program.LA.SRDChooseSafeLocationButton;
            SafeNameBox.Text = Program.LA.SRDSafeNameBox;
            SafeCodeBox.Text = Program.LA.SRDSafeCodeBox;
            OKButton.Text = Program.LA.SRDOKButton;
        }
        
        private void OnChooseSafeLocation(object sender, EventArgs e)
        {
            FolderSelectDialog ChooseSafeLocationDialog = new FolderSelectDialog();
            ChooseSafeLocationDialog.Title = "";
            ChooseSafeLocationDialog.InitialDirectory = @"::{20D04FE0-3AEA-1069-A2D8-08002B30309D}";
            if (ChooseSafeLocationDialog.ShowDialog())
            {   // if something is chosen and OK button clicked
                string SafeLocation = ChooseSafeLocationDialog.FileName;
                // The path is pruned first, so the access test and the stored value use the same
                // form.
                SafeLocation = FileNameManager.PruneSafeLocation(SafeLocation);
                if (!ConfigurationManager.CanCreateDirectory(SafeLocation))
                {
                    MessageBox.Show(Program.LA.WDLocationNotAccessible, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Setting the property fires the text box's TextChanged, which already reruns
                // UpdateButtons; the call below also covers a cancelled dialog.
                this.SafeLocation = SafeLocation;
            }
            UpdateButtons();
        }

        private void OnUpdate(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        public void UpdateButtons()
        {
            // Each early return leaves the button disabled, so it ends enabled only when every
            // check passes.
            OKButton.Enabled = false; // unless proven otherwise
            string SafeCodeHash = ConfigurationManager.HashString(SafeKey.Trim());
            string ConfFilePath = Path.Combine(SafeLocation, "RaldevanSafe\\Etc\\raldevan.conf");
            if (!File.Exists(ConfFilePath))
            {
                return;
            }
            string ConfFile = File.ReadAllText(ConfFilePath);
            // Compares the whole file text exactly, so any extra characters in the file, such as a
            // trailing newline, count as a wrong code.
            if (!ConfFile.Equals(SafeCodeHash))
            {
                return;
            }
            // A name of "  " trims to length 0 and keeps the button off.
            if (Directory.Exists(SafeLocation) && (SafeName.Trim().Length > 0))
            {
                OKButton.Enabled = true;
            }
        }
        
        public string SafeLocation
        {
            get
            {
                return SafeLocationEdit.Text;
            }
            set
            {
                SafeLocationEdit.Text = value;
            }
        }

        public string SafeName
        {
            get
            {
                return SafeNameEdit.Text;
            }
            set
            {
                SafeNameEdit.Text = value;
            }
        }

        public string SafeKey
        {
            get
            {
                return SafeCodeEdit.Text;
            }
            set
            {
                SafeCodeEdit.Text = value;
            }
        }


    }
}
