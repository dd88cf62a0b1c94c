using System.Drawing;

namespace Models
{
    /// <summary>
    /// The application's colour palette.
    /// </summary>
    public static class AppColors
    {
        public static readonly Color LightGray = Color.FromArgb(240, 240, 240);
    }
}
