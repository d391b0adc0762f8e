/*
 * Builds a demo window with an EAM_ProgressBar filled to 60 of 100, graded from a pale BackColor
 * to a darker ForeColor, and the 100x100 resource logo below it, then runs the message loop until
 * the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EAM_Tasktray_Tool;
using ExaltAccountManager.Properties;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form { Text = "EAM_ProgressBar", ClientSize = new Size(320, 190) };
            EAM_ProgressBar bar = new EAM_ProgressBar
            {
                Location = new Point(20, 20),
                Size = new Size(280, 24),
                Maximum = 100,
                Value = 60,
                BackColor = Color.FromArgb(255, 224, 178),
                ForeColor = Color.FromArgb(230, 81, 0)
            };
            form.Controls.Add(bar);

            // Placed at y 64, 20 pixels below the bar's bottom edge (20 + 24); AutoSize sizes the
            // box to the image.
            PictureBox logo = new PictureBox
            {
                Location = new Point(20, 64),
                SizeMode = PictureBoxSizeMode.AutoSize,
                BorderStyle = BorderStyle.FixedSingle,
                Image = Resources.Logo_100x100
            };
            form.Controls.Add(logo);

            Application.Run(form);
        }
    }
}
