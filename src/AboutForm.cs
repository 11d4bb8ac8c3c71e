/*
 * A small About dialog whose designer colors are replaced with ColorScheme values when it is
 * built; the OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the controls only exist from then on,
            // and the designer's fixed colors would otherwise remain.
            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
            NameLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            BuildDateLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            ButtonOK.BackColor = ColorScheme.QuickViewWeatherConfiguration_BackColor;
            ButtonOK.ForeColor = ColorScheme.QuickViewWeatherConfiguration_FontColor;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
