/*
 * Lists the icons a message can show; None is first, so an unset MsgIcon is None.
 */
using System.Windows.Forms;
using CustomControls;

namespace DarkModeForms
{
    public enum MsgIcon
    {
        None,
        Info,
        Success,
        Warning,
        Error,
        Question,
        Lock,
        User,
        Forbidden,
        AddNew,
        Cancel,
        Edit,
        List
    }
}
