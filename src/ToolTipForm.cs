using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class ToolTipForm : Form
    {
        /// <summary>
        /// Popup showing the current conditions. wsHome shows and hides it as ttf.
        /// </summary>
        public ToolTipForm()
        {
            InitializeComponent();
        }
    }
}
