using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// Blank window laid over the main window while one of its dialogs is open.
    /// </summary>
    public partial class BackWindow : Form
    {
        public BackWindow()
        {
            InitializeComponent();
            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
        }
    }
}
