using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// Bar listing the active alert titles. It is shown with ShowDialog in the middle of an
    /// update, so it closes on a click and by itself when CloseTimer ticks.
    /// </summary>
    public partial class AlertBarForm : Form
    {
        public AlertBarForm()
        {
            InitializeComponent();
            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
            TitleLabel.ForeColor = ColorScheme.QuickViewWeatherAlertHeader_FontColor;
            ActiveAlertsBox.BackColor = ColorScheme.QuickViewWeatherAlertBox_BackColor;
            ActiveAlertsBox.ForeColor = ColorScheme.QuickViewWeatherAlertBox_FontColor;
        }

        private void AlertBar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
