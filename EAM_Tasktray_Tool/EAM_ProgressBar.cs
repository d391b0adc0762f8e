/*
 * Draws the progress bar itself: each paint renders the themed empty bar into an off-screen
 * bitmap, fills a vertical BackColor-to-ForeColor gradient sized by Value over Maximum, then
 * copies the bitmap to the screen in one step.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace EAM_Tasktray_Tool
{
    class EAM_ProgressBar : ProgressBar
    {

        public EAM_ProgressBar()
        {
            // UserPaint sends drawing through the OnPaint override below instead of the native
            // control.
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // we do it all in OnPaint
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Image offScreenImage = new Bitmap(this.Width, this.Height))
            {
                using (Graphics offScreen = Graphics.FromImage(offScreenImage))
                {
                    Rectangle rectBorder = new Rectangle(0, 0, this.Width, this.Height);

                    if (ProgressBarRenderer.IsSupported)
                        ProgressBarRenderer.DrawHorizontalBar(offScreen, rectBorder);

                    // Calculate area for drawing the progress.
                    rectBorder.Inflate(new Size(-2, -2));
                    // Inflate moved the rectangle to (2,2) and shrank each side by 2, so a Width
                    // of 100 with Value 30 and Maximum 100 gives 96 * 0.3 = 28 pixels.
                    rectBorder.Width = (int)(rectBorder.Width * ((double)Value / Maximum));
                    if (rectBorder.Width == 0) rectBorder.Width = 1; // Can't draw rec with width of 0.

                    // Draw the progress.
                    using (LinearGradientBrush br = new LinearGradientBrush(rectBorder, this.BackColor,
                        this.ForeColor, LinearGradientMode.Vertical))
                    {
                        // Offsets 2,2 repeat the inset from Inflate, so the fill sits inside the
                        // border.
                        offScreen.FillRectangle(br, 2, 2, rectBorder.Width, rectBorder.Height);
                    }

                    // Draw the off-screen bitmap onto the control.
                    e.Graphics.DrawImage(offScreenImage, 0, 0);
                }
            }
        }
    }
}
