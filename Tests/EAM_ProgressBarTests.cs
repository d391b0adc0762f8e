/*
 * Renders a 100 by 20 bar into a bitmap through Draw, samples single columns at mid-height with
 * Filled, and checks which columns are painted and how colour runs from top to bottom.
 */
using System.Drawing;
using System.Windows.Forms;
using EAM_Tasktray_Tool;
using Xunit;

namespace Tests
{
    public class EAM_ProgressBarTests
    {
        static readonly Color Back = Color.FromArgb(255, 0, 0, 255);
        static readonly Color Fore = Color.FromArgb(255, 255, 255, 0);

        // Hosts the bar on a shown form, as a caller does, and draws it the way it paints itself.
        static Bitmap Draw(int value)
        {
            using (Form form = new Form { ShowInTaskbar = false })
            using (EAM_ProgressBar bar = new EAM_ProgressBar
            {
                Size = new Size(100, 20),
                Maximum = 100,
                Value = value,
                BackColor = Back,
                ForeColor = Fore
            })
            {
                form.Controls.Add(bar);
                form.Show();
                // A new bitmap starts fully transparent, so any pixel the bar leaves unpainted
                // keeps alpha 0. The caller disposes the returned bitmap.
                Bitmap bitmap = new Bitmap(bar.Width, bar.Height);
                bar.DrawToBitmap(bitmap, new Rectangle(0, 0, bar.Width, bar.Height));
                return bitmap;
            }
        }

        static bool Filled(Bitmap bitmap, int x) => bitmap.GetPixel(x, bitmap.Height / 2).A != 0;

        [Fact]
        public void PaintsTheShareOfTheInnerWidthAsAVerticalGradient()
        {
            using (Bitmap bitmap = Draw(25))
            {
                // At 25 of 100, only columns 2 to 25 (24 pixels) are expected painted.
                Assert.False(Filled(bitmap, 1));
                Assert.True(Filled(bitmap, 2));
                Assert.True(Filled(bitmap, 25));
                Assert.False(Filled(bitmap, 26));
                Assert.False(Filled(bitmap, 97));

                Color top = bitmap.GetPixel(10, 2);
                Color bottom = bitmap.GetPixel(10, bitmap.Height - 3);
                // Back is pure blue and Fore pure yellow, so blue leading at the top and red at
                // the bottom shows a BackColor-to-ForeColor gradient.
                Assert.True(top.B > top.R, "the top is near BackColor: " + top);
                Assert.True(bottom.R > bottom.B, "the bottom is near ForeColor: " + bottom);
            }
        }

        [Fact]
        public void DrawsASliverAtZero()
        {
            using (Bitmap bitmap = Draw(0))
            {
                // At zero, only column 2 is expected painted: a one-pixel sliver.
                Assert.True(Filled(bitmap, 2));
                Assert.False(Filled(bitmap, 3));
            }
        }
    }
}
