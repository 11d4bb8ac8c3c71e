/*
 * Shows a read-only forecast text box under a last-update label, with an OK button that closes the
 * form; on Load it recolors every control from ColorScheme.
 */
using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class ForecastForm : Form
    {
        public ForecastForm()
        {
            InitializeComponent();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ForecastForm_Load(object sender, EventArgs e)
        {
            this.SetColorScheme();
        }

        private void SetColorScheme()
        {
            // Runs at Load, after InitializeComponent, so these values replace the designer
            // colors; the button reads a different ColorScheme pair than the rest.
            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
            LastUpdateLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            ForecastText.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
            ForecastText.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            ButtonOK.BackColor = ColorScheme.QuickViewWeatherTextForecast_BackColor;
            ButtonOK.ForeColor = ColorScheme.QuickViewWeatherTextForecast_FontColor;
        }
    }
}
