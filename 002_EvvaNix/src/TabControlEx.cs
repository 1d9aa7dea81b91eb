using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Tab control that hosts the pages of a wizard: the tab headers are hidden and the code moves
    /// between pages by SelectedIndex. Flat buttons of fixed size 0 x 1 take the place of the
    /// headers, which works on Mono's managed TabControl as well as on Windows.
    /// </summary>
    public class TabControlEx : TabControl
    {
        public TabControlEx()
        {
            Appearance = TabAppearance.FlatButtons;
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(0, 1);
        }
    }
}
