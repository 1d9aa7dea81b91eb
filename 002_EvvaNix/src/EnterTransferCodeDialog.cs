namespace EvvaNix
{
    /// <summary>
    /// Asks for the code a password safe backup was written with. It is the access code dialog with
    /// the ETCD texts and without the remember box and the hint.
    /// </summary>
    public class EnterTransferCodeDialog : EnterAccessCodeDialog
    {
        public EnterTransferCodeDialog()
        {
            Name = "EnterTransferCodeDialog";
            Text = Program.LA.ETCDCaption;
            LabelText = Program.LA.ETCDAccessCodeBox;
            OKButton.Text = Program.LA.ETCDOKButton;
            CancelDialogButton.Text = Program.LA.ETCDCancelDialogButton;
            RememberPasswordCheckBox.Visible = false;
        }

        public string TransferCode
        {
            get
            {
                return AccessCode;
            }
        }
    }
}
