using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// Full-size radar or satellite picture; a click on it closes the window.
    /// </summary>
    public partial class FullScreenRadSat : Form
    {
        public FullScreenRadSat()
        {
            InitializeComponent();
        }

        private void FullImage_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
