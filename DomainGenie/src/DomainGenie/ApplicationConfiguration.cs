using System.Windows.Forms;

namespace DomainGenie
{
    /// <summary>
    /// The application start-up settings that net48 has: visual styles and GDI+ text rendering.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
