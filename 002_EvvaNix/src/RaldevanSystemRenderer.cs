using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// The system look for tool strips, menus and status strips, without the border line around
    /// the strip.
    /// </summary>
    public class RaldevanSystemRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The border is left out: nothing is drawn here.
        }
    }
}
