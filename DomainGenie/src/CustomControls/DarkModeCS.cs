/*
 * Declares two enums: BlendStyle picks normal or glass blending, and TabState names the drawing
 * states of a tab.
 */
using CustomControls;
using DarkModeForms;
using System.Security.Principal;
using System.Windows.Forms;

namespace CustomControls
{
    public enum BlendStyle
    {
        Normal = 0,
        Glass = 1
    }
    public enum TabState
    {
        /// <summary>
        /// None and Unselected share 0, so they compare equal and either one is the default.
        /// </summary>
        None = 0, Unselected = 0,
        Disabled = 1,
        Highlighted = 2,
        Selected = 3,
        Focused = 4
    }
}
