using System;
using System.Drawing;
using System.Windows.Forms;
using EAM_Tasktray_Tool;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form { Text = "EAM_ProgressBar", ClientSize = new Size(320, 80) };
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

            Application.Run(form);
        }
    }
}
