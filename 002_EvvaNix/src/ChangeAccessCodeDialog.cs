/*
 * Lets the user change the access code in two stages. The constructor disables the new-code
 * fields, the hint and OK, so only the current-code box can be used. Enter or the button runs
 * CheckCurrentAccessCode, which on success locks the current code and enables the other fields.
 * After that, every text change runs SetControlsStatus: it decides whether OK may be pressed,
 * colours the fields, and refreshes the strength bar through SetSecurityIndicator. The caller
 * reads AccessCode and PasswordHint once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvvaNix
{
   public partial class ChangeAccessCodeDialog : Form
   {
      /// <summary>
      /// True while the current-code box shows the error message in plain characters instead of a
      /// masked code. The key and click handlers use it to know when the box needs resetting.
      /// </summary>
      private bool ShowError = false;
      private SecurityIndicator AccessCodeIndexBar;

      /// <summary>
      /// InitializeComponent must run first because every other call here uses the controls it
      /// creates.
      /// </summary>
      public ChangeAccessCodeDialog()
      {
         InitializeComponent();

         // set default status
         SetClientElementStatus(false, false);

         // Initialize language dependent strings
         InitializeLanguage();

         // create the indicator object
         AccessCodeIndexBar = new SecurityIndicator();
         // Filling the panel makes the bar take the full width inside the security group box.
         AccessCodeIndexBar.Dock = DockStyle.Fill;
         SecurityIndexPanel.Controls.Add(AccessCodeIndexBar);
      }

      public void InitializeLanguage()
      {
         // Dialog caption
         this.Text = Program.LA.CACCaption;

         // Main label
         ChangeMasterPasswordLabel.Text = Program.LA.CACCaption;

         // Current access code edit header
         CurrentAccessCodeBox.Text = Program.LA.CACCurrentAccessCodeBox;

         // Enter current access code button text
         EnterCurrentAccessCodeButton.Text = Program.LA.CACEnterCurrentAccessCodeButton;

         // Info label
         InfoLabel.Text = Program.LA.CACInfoLabel;

         // Access codes
         AccessCode1Box.Text = Program.LA.CACAccessCode1Box;
         AccessCode2Box.Text = Program.LA.CACAccessCode2Box;

         // Security
         AccessCodeSecurityBox.Text = Program.LA.CACAccessCodeSecurityBox;

         // Password hint
         PasswordHintBox.Text = Program.LA.CACDPasswordHintBox;

         // Password hint help
         PasswordHintHelpLabel.Text = Program.LA.CACDPasswordHintHelpLabel;

         // Cancel button
         CancelDialogButton.Text = Program.LA.CACCancelDialogButton;

         // Ok buton
         OKButton.Text = Program.LA.CACOKButton;
      }

      /// <summary>
      /// The constructor passes (false, false), so the new-code fields, the hint and OK stay locked
      /// until the current code has been validated.
      /// </summary>
      public void SetClientElementStatus(bool editstatus, bool okstatus)
      {
         OKButton.Enabled = okstatus;
         AccessCode1Edit.Enabled = editstatus;
         AccessCode2Edit.Enabled = editstatus;
         PasswordHintEdit.Enabled = editstatus;
      }

      /// <summary>
      /// If OK is disabled, Enter runs the current-code check; if it is enabled, Enter clicks OK.
      /// In a new-code field with OK still disabled, Enter therefore runs the check again and moves
      /// focus back to the first new-code field. Any key other than Enter or Escape clears a
      /// showing error before the user starts typing.
      /// </summary>
      private void OnKeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            if (!OKButton.Enabled)
               CheckCurrentAccessCode();
            else
               InvokeOnClick(OKButton, null);
         }
         else if (e.KeyCode == Keys.Escape)
            InvokeOnClick(CancelDialogButton, null);
         else if (ShowError)
            ClearPasswordError();
      }

      private void OnCheckAccessCodeButton(object sender, EventArgs e)
      {
         CheckCurrentAccessCode();
      }

      private void OnAccessCodeEditClick(object sender, EventArgs e)
      {
         if (ShowError)
            ClearPasswordError();
      }

      private void OnTextChanged(object sender, EventArgs e)
      {
         SetControlsStatus();
      }

      private void OnShown(object sender, EventArgs e)
      {
         Activate();
         CurrentAccessCodeEdit.Focus();
      }

      /// <summary>
      /// On success the box becomes read-only and green and its button is disabled, so the check
      /// cannot be started again from the button. OK stays off until SetControlsStatus allows it.
      /// </summary>
      private void CheckCurrentAccessCode()
      {
         if (ConfigurationManager.ValidateAccessCode(CurrentAccessCodeEdit.Text))
         {
            // set control status
            CurrentAccessCodeEdit.ReadOnly = true;
            CurrentAccessCodeEdit.BackColor = Color.LightGreen;
            EnterCurrentAccessCodeButton.Enabled = false;
            SetClientElementStatus(true, false);
            // move on to the first new access code field
            AccessCode1Edit.Select();
         }
         else
            ShowPasswordError();
      }

      /// <summary>
      /// Setting PasswordChar to '\0' turns masking off, so the message shows as readable white
      /// text on a dark red field.
      /// </summary>
      public void ShowPasswordError()
      {
         ShowError = true;
         CurrentAccessCodeEdit.PasswordChar = Char.Parse("\0");
         CurrentAccessCodeEdit.ForeColor = SystemColors.Window;
         CurrentAccessCodeEdit.BackColor = Color.FromArgb(192, 0, 0);
         CurrentAccessCodeEdit.Text = Program.LA.GACFalseAccessCode;
      }

      /// <summary>
      /// The text is emptied so the user retypes the code from scratch, and masking is turned back
      /// on.
      /// </summary>
      public void ClearPasswordError()
      {
         if (ShowError) // <-- if we in fact are in showing the error
         {
            CurrentAccessCodeEdit.PasswordChar = Char.Parse("*");
            CurrentAccessCodeEdit.ForeColor = SystemColors.WindowText;
            CurrentAccessCodeEdit.BackColor = SystemColors.Window;
            CurrentAccessCodeEdit.Text = "";
            ShowError = false;
         }
      }

      /// <summary>
      /// Returns an empty string whenever the two entries differ. Because of this, two empty
      /// entries and two mismatched entries look the same to the caller. For example, "abc" and
      /// "abd" give "", and "abc" and "abc" give "abc".
      /// </summary>
      public string AccessCode
      {
         get
         {
            // if access codes match, return the code, otherwise empty string
            if (AccessCode1Edit.Text.Equals(AccessCode2Edit.Text))
               return AccessCode1Edit.Text;
            else
               return "";
         }
      }

      public string PasswordHint
      {
         get { return PasswordHintEdit.Text; }
         set { PasswordHintEdit.Text = value; }
      }

      /// <summary>
      /// A new code equal to the current one takes precedence and gets rating 1 with no mismatch
      /// note. Otherwise the score picks a band: 0, below 20 and below 40 are dark red; below 60,
      /// below 80, below 100 and anything higher are green. For example, a score of 45 passes the
      /// 0, 20 and 40 tests and shows rating 5 in green. A score of 100 or more shows rating 8.
      /// </summary>
      private void SetSecurityIndicator()
      {
         int security = PasswordManager.GetAccessCodeSecurity(AccessCode1Edit.Text);
         AccessCodeIndexBar.Value = security;

         // if codes do not match show a message saying so
         string info = string.IsNullOrEmpty(AccessCode) ? Program.LA.GACCodesDoNotMatch : "";

         // new code is the same as the current one
         if (CurrentAccessCodeEdit.Text.Equals(AccessCode))
         {
            AccessCodeSecurityBox.ForeColor = Color.DarkRed;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating1;
         }
         else if (security == 0)
         {
            AccessCodeSecurityBox.ForeColor = Color.DarkRed;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating2 + info;
         }
         else if (security < 20)
         {
            AccessCodeSecurityBox.ForeColor = Color.DarkRed;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating3 + info;
         }
         else if (security < 40)
         {
            AccessCodeSecurityBox.ForeColor = Color.DarkRed;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating4 + info;
         }
         else if (security < 60)
         {
            AccessCodeSecurityBox.ForeColor = Color.Green;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating5 + info;
         }
         else if (security < 80)
         {
            AccessCodeSecurityBox.ForeColor = Color.Green;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating6 + info;
         }
         else if (security < 100)
         {
            AccessCodeSecurityBox.ForeColor = Color.Green;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating7 + info;
         }
         else
         {
            AccessCodeSecurityBox.ForeColor = Color.Green;
            AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating8 + info;
         }
      }

      /// <summary>
      /// The method starts by allowing OK with green fields, and each check after that can only
      /// take the permission away. The order of the checks matters. The mismatch check runs after
      /// the same-as-current check, so a mismatch resets the red fields to the window colour. A
      /// missing hint disables OK but leaves the field colours as they are.
      /// </summary>
      private void SetControlsStatus()
      {
         // enable button
         OKButton.Enabled = true;
         AccessCode1Edit.BackColor = Color.LightGreen;
         AccessCode2Edit.BackColor = Color.LightGreen;

         // Weak - do not allow
         if (PasswordManager.GetAccessCodeSecurity(AccessCode1Edit.Text) == 0)
         {
            OKButton.Enabled = false;
            AccessCode1Edit.BackColor = SystemColors.Window;
            AccessCode2Edit.BackColor = SystemColors.Window;
         }

         // Access key is same as current - do not allow
         if (AccessCode.Equals(CurrentAccessCodeEdit.Text))
         {
            AccessCode1Edit.BackColor = Color.FromArgb(192, 0, 0);
            AccessCode2Edit.BackColor = Color.FromArgb(192, 0, 0);
            OKButton.Enabled = false;
         }

         // codes don't match
         if (string.IsNullOrEmpty(AccessCode))
         {
            OKButton.Enabled = false;
            AccessCode1Edit.BackColor = SystemColors.Window;
            AccessCode2Edit.BackColor = SystemColors.Window;
         }

         // if we don't have a password hint, disable the button
         if (String.IsNullOrEmpty(PasswordHint))
         {
            OKButton.Enabled = false;
         }

         // The indicator is refreshed on every change, whether or not OK ends up enabled.
         SetSecurityIndicator();
      }
   }
}
