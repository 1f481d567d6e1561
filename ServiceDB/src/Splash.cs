using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServiceDB
{
    /// <summary>
    /// Start-up screen shown while Word is tested; it closes itself after a short while.
    /// </summary>
    public class Splash : Form
    {
        Timer timer = new Timer { Interval = 1000 };

        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 120);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(Font.FontFamily, 14),
                Text = "Сервисный центр\nзагрузка..."
            });
            timer.Tick += (s, e) => { timer.Stop(); Close(); };
            Shown += (s, e) => timer.Start();
        }
    }
}
