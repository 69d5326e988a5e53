using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JalvoNor.LicenseManager
{
    class NewProgressBar : ProgressBar
    {
        public NewProgressBar()
        {
            SetStyle(ControlStyles.UserPaint, true);
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Left empty so the background is not erased before every paint. Together with the
        /// offscreen bitmap, this avoids flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // None... Helps control the flicker.
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The bar is composed on a bitmap and copied in a single DrawImage call.
            using (Image offscreenImage = new Bitmap(this.Width, this.Height))
            {
                using (Graphics offscreen = Graphics.FromImage(offscreenImage))
                {
                    Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

                    if (ProgressBarRenderer.IsSupported)
                        ProgressBarRenderer.DrawHorizontalBar(offscreen, rect);

                    // Shrinking the rectangle by 2 px on each side keeps the renderer's frame
                    // visible. The fill is drawn at offset 2,2 to match.
                    rect.Inflate(new Size(-2, -2));
                    // Can't use rect.Width directly, or you'll never see the lower values as the bar
                    // only grows in increments as wide as rect.Width / Maximum.
                    rect.Width = (int)(rect.Width * ((double)this.Value / this.Maximum));
                    // A zero-width rectangle would make the LinearGradientBrush constructor throw,
                    // so the bar is always at least 1 px wide.
                    if (rect.Width == 0)
                        rect.Width = 1; // Can't draw a rect with Width or Height = 0

                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, this.BackColor, this.ForeColor, LinearGradientMode.Vertical))
                        offscreen.FillRectangle(brush, 2, 2, rect.Width, rect.Height);

                    e.Graphics.DrawImage(offscreenImage, 0, 0);
                    offscreenImage.Dispose();
                }
            }
        }
    }
}
