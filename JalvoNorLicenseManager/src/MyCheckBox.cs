/*
 * Draws the checkbox as a switch: a pill-shaped track with a round knob on the left when unchecked
 * and on the right when checked. With UserPaint on, OnPaint alone renders the control, so no check
 * glyph or text is drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JalvoNor.LicenseManager
{
    /// <summary>
    /// A CheckBox control with a switch UI.
    /// </summary>
    public class MyCheckBox : CheckBox
    {
        public MyCheckBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Padding = new Padding(6);
        }

        /// <summary>
        /// Draw the control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath backpath = new GraphicsPath())
            {
                // With Padding 6 and Height 30, d is 6 and wh is 18; two half-circle arcs joined
                // by CloseFigure form an 18-pixel-high track.
                int d = this.Padding.All;
                int wh = this.Height - 2 * d;
                backpath.AddArc(d, d, wh, wh, 90, 180);
                backpath.AddArc(this.Width - wh - d, d, wh, wh, -90, 180);
                backpath.CloseFigure();
                e.Graphics.FillPath(this.Checked ? Brushes.DarkGray : Brushes.LightGray, backpath);

                // The knob is one pixel smaller than the track (17 for Height 30) and sits 7
                // pixels in from the chosen edge.
                wh = this.Height - 13;
                Rectangle r = this.Checked ?
                    new Rectangle(this.Width - wh - 7, 6, wh, wh)
                    : new Rectangle(7, 6, wh, wh);

                using (SolidBrush sb = new SolidBrush(Color.FromArgb(42, 87, 154)))
                    e.Graphics.FillEllipse(this.Checked ? sb : Brushes.WhiteSmoke, r);
            }
        }
    }
}
