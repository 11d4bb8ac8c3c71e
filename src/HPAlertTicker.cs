/*
 * Borderless, topmost alert strip form; the constructor builds its controls and the Load handler
 * then runs SetColorScheme.
 */
using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class HPAlertTicker : Form
    {
        public HPAlertTicker()
        {
            InitializeComponent();
            
        }

        private void HPAlertTicker_Load(object sender, EventArgs e)
        {
            SetColorScheme();
        }

        void SetColorScheme()
        {
        }
    }
}
