using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// The system look for tool strips, menus and status strips, without the border line around
    /// the strip.
    /// </summary>
    public class RaldevanSystemRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // A transparent strip keeps the background its parent painted: Mono would clear it
            // with the transparent colour, which draws it black.
            if (e.BackColor.A == 255)
            {
                base.OnRenderToolStripBackground(e);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The border is left out: nothing is drawn here.
        }
    }
}
