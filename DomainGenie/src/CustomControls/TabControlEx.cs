/*
 * Declares a TabControl subclass, hosting the main window's tabs, with no added behaviour.
 */
using System.Windows.Forms;

namespace CustomControls
{
    public class TabControlEx : TabControl
    {
    }
}
