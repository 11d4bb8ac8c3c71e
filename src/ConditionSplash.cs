/*
 * A borderless, topmost popup whose colors, fonts and optional gradient background are taken from
 * ColorScheme when it is constructed. When it loads, it places itself in the bottom-right corner
 * of the primary screen's working area. Clicks on the form or on any of its labels and images, as
 * well as each CloseTimer tick, all go to one handler that closes it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// New-report popup shown with ShowDialog after a conditions update; it closes on a click and
    /// by itself when CloseTimer ticks.
    /// </summary>
    public partial class ConditionSplash : Form
    {
        public ConditionSplash()
        {
            InitializeComponent();
            // The scheme is applied after InitializeComponent so that it overrides the designer's
            // fixed colors on controls that now exist.
            SetColorScheme();
        }

        private void SetColorScheme()
        {
            this.BackColor = ColorScheme.ConditionsSplashBackground_BackColor;
            this.ForeColor = ColorScheme.ConditionsSplashBackground_FontColor;
            // For a gradient, the background is drawn once into a bitmap that becomes
            // BackgroundImage, running from BackColor to BackColor2 in the scheme's gradient mode.
            if (ColorScheme.ConditionsSplashBackground_isGradient)
            {
                // The bitmap is sized from ClientSize at this point, which is the designer's 312
                // by 122, so the gradient fills exactly that area.
                Bitmap back = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                Graphics g = Graphics.FromImage(back);
                g.FillRectangle(new LinearGradientBrush(new Rectangle(0, 0, back.Width, back.Height), ColorScheme.ConditionsSplashBackground_BackColor, ColorScheme.ConditionsSplashBackground_BackColor2, ColorScheme.ConditionsSplashBackground_gradientMode), new Rectangle(0, 0, back.Width, back.Height));
                g.Dispose();
                this.BackgroundImage = back;
            }
            // These settings replace the designer's Transparent label backgrounds and the font
            // inherited from the form, so each label follows its own scheme entry.
            LastUpdateLabel.BackColor = ColorScheme.ConditionsSplashLastUpdate_BackColor;
            LastUpdateLabel.ForeColor = ColorScheme.ConditionsSplashLastUpdate_FontColor;
            LastUpdateLabel.Font = ColorScheme.ConditionsSplashLastUpdate_controlFont;
            ConditionsLabel.BackColor = ColorScheme.ConditionsSplashConditions_BackColor;
            ConditionsLabel.ForeColor = ColorScheme.ConditionsSplashConditions_FontColor;
            ConditionsLabel.Font = ColorScheme.ConditionsSplashConditions_controlFont;
            TempLabel.BackColor = ColorScheme.ConditionsSplashTemp_BackColor;
            TempLabel.ForeColor = ColorScheme.ConditionsSplashTemp_FontColor;
            TempLabel.Font = ColorScheme.ConditionsSplashTemp_controlFont;
            DewpointLabel.BackColor = ColorScheme.ConditionsSplashDew_BackColor;
            DewpointLabel.ForeColor = ColorScheme.ConditionsSplashDew_FontColor;
            DewpointLabel.Font = ColorScheme.ConditionsSplashDew_controlFont;
            WindLabel.BackColor = ColorScheme.ConditionsSplashWind_BackColor;
            WindLabel.ForeColor = ColorScheme.ConditionsSplashWind_FontColor;
            WindLabel.Font = ColorScheme.ConditionsSplashWind_controlFont;
            AlertLabel.BackColor = ColorScheme.ConditionsSplashAlert_BackColor;
            AlertLabel.ForeColor = ColorScheme.ConditionsSplashAlert_FontColor;
            AlertLabel.Font = ColorScheme.ConditionsSplashAlert_controlFont;
        }

        private void ConditionSplash_Load(object sender, EventArgs e)
        {
            // The form has no border, so Width and Height equal its client size. For example, with
            // a working area ending at 1920 by 1040, the popup lands at (1608, 918).
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
        }

        private void ConditionSplash_Click(object sender, EventArgs e)
        {
            // Closing the form ends the ShowDialog call that is waiting on it, whether it was
            // triggered by a click or by the timer.
            Close();
        }
    }
}
