/*
 * Shows the help page and three kinds of message box, each titled with a localized caption from
 * Program.LA. DisplayHelp picks the German page when the language is "DE" and the English one
 * otherwise. Any exception from opening the page is turned into an error box through
 * DisplayErrorBox.
 */
using System.Windows.Forms;


namespace EvvaNix
{
    public static class HelpManager
    {
        public enum HelpTopicType
        {
            SpecifyANewKey
        }

        /// <summary>
        /// Opens the help page of a topic, or says that it cannot be opened.
        /// </summary>
        public static void DisplayHelp(HelpTopicType topic)
        {
            try
            {
                // Equals compares case-sensitively, so "de" gets the English page; a null Language
                // throws inside the try and also ends in the error box.
                FileManager.Open(Program.LA.Language.Equals("DE") ? "http://de.vault-docs.example/safe-key-hilfe" : "http://en.vault-docs.example/safe-key-help");
            }
            catch (System.Exception)
            {
                DisplayErrorBox(Program.LA.HMManualError);
            }
        }

        public static void DisplayInfoBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRProtectorionInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void DisplayErrorBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void DisplayAttentionBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRProtectorionAttention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
