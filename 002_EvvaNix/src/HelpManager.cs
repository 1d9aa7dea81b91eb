using System.Windows.Forms;

using RaldevanProtocol;

namespace EvvaNix
{
    /// <summary>
    /// Message boxes whose captions come from Program.LA, so they follow the current language. Each
    /// call blocks until OK.
    /// </summary>
    public static class HelpManager
    {
        public static void DisplayInfoBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRRaldevanInformation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void DisplayErrorBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRRaldevanError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void DisplayAttentionBox(string text)
        {
            MessageBox.Show(text, Program.LA.ERRRaldevanAttention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
