/*
 * Paints a vertical two-colour gradient behind the panel's child controls, filling the whole
 * client area each time the background is painted.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A panel whose background is painted from GradientTop down to GradientBottom.
    /// </summary>
    public class GradientPanel : Panel
    {
        public Color GradientTop { get; set; }
        public Color GradientBottom { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // A zero-width or zero-height client area is skipped, because LinearGradientBrush
            // cannot be built from an empty rectangle.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                // The 90-degree angle runs the blend from the top edge down to the bottom edge.
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, GradientTop, GradientBottom, 90F))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
        }
    }
}
