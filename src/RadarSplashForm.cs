using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// Radar or satellite popup shown with ShowDialog after an update; it closes on a click and
    /// by itself when CloseTimer ticks.
    /// </summary>
    public partial class RadarSplashForm : Form
    {
        public RadarSplashForm()
        {
            InitializeComponent();
        }

        private void RadarSplashForm_Load(object sender, EventArgs e)
        {
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
        }

        private void SplashRadar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
