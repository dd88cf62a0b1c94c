/*
 * Declares a TextBox subclass that adds no members or behaviour.
 */
using System.Windows.Forms;

namespace CustomControls
{
    public class RoundCornerTextBox : TextBox
    {
    }
}
