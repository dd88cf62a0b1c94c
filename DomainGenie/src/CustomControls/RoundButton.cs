/*
 * Declares a Button subclass that adds no members or behaviour.
 */
using System.Windows.Forms;

namespace CustomControls
{
    public class RoundButton : Button
    {
    }
}
