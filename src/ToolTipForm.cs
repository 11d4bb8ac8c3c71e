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
            // Mono draws no label lower than one line of its font: the location line keeps one.
            LocationLabel.Height = System.Math.Max(LocationLabel.Height, TextRenderer.MeasureText("X", LocationLabel.Font).Height);
        }
    }
}
