/*
 * Shows a small borderless, always-on-top alert with buttons to dismiss it or to view the radar
 * image current.gif from the executable's folder, either full size or as a 150-pixel crop. The
 * public fields radarSplashX, radarSplashY and useUTCTime are read only when the mini-radar button
 * is clicked. FlashTimer is public, and this form only ever disables it. Dismiss hides the form
 * rather than closing it, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public class DBZAlertForm : Form
    {
        private IContainer components;
        private Button DismissButton;
        private Label label1;
        private Button ShowFullRadarButton;
        private Button ShowSplashRadarButton;
        public Timer FlashTimer;
        private Boolean flash;

        private string appPath;
        /// <summary>
        /// Pixel position in current.gif that the mini-radar crop is centred on; both start at 0.
        /// </summary>
        public int radarSplashX, radarSplashY;
        public Boolean useUTCTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DismissButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ShowFullRadarButton = new System.Windows.Forms.Button();
            this.ShowSplashRadarButton = new System.Windows.Forms.Button();
            this.FlashTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // DismissButton
            // 
            this.DismissButton.BackColor = System.Drawing.Color.SteelBlue;
            this.DismissButton.Location = new System.Drawing.Point(12, 35);
            this.DismissButton.Name = "DismissButton";
            this.DismissButton.Size = new System.Drawing.Size(75, 23);
            this.DismissButton.TabIndex = 0;
            this.DismissButton.Text = "Dismiss";
            this.DismissButton.UseVisualStyleBackColor = false;
            this.DismissButton.Click += new System.EventHandler(this.DismissButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Radar DBZ value being monitored is in the area!";
            // 
            // ShowFullRadarButton
            // 
            this.ShowFullRadarButton.BackColor = System.Drawing.Color.SteelBlue;
            this.ShowFullRadarButton.Location = new System.Drawing.Point(203, 35);
            this.ShowFullRadarButton.Name = "ShowFullRadarButton";
            this.ShowFullRadarButton.Size = new System.Drawing.Size(75, 23);
            this.ShowFullRadarButton.TabIndex = 2;
            this.ShowFullRadarButton.Text = "Big Radar";
            this.ShowFullRadarButton.UseVisualStyleBackColor = false;
            this.ShowFullRadarButton.Click += new System.EventHandler(this.ShowFullRadarButton_Click);
            // 
            // ShowSplashRadarButton
            // 
            this.ShowSplashRadarButton.BackColor = System.Drawing.Color.SteelBlue;
            this.ShowSplashRadarButton.Location = new System.Drawing.Point(108, 35);
            this.ShowSplashRadarButton.Name = "ShowSplashRadarButton";
            this.ShowSplashRadarButton.Size = new System.Drawing.Size(75, 23);
            this.ShowSplashRadarButton.TabIndex = 3;
            this.ShowSplashRadarButton.Text = "Mini Radar";
            this.ShowSplashRadarButton.UseVisualStyleBackColor = false;
            this.ShowSplashRadarButton.Click += new System.EventHandler(this.ShowSplashRadarButton_Click);
            // 
            // FlashTimer
            // 
            this.FlashTimer.Interval = 1000;
            this.FlashTimer.Tick += new System.EventHandler(this.FlashTimer_Tick);
            // 
            // DBZAlertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(290, 70);
            this.ControlBox = false;
            this.Controls.Add(this.ShowSplashRadarButton);
            this.Controls.Add(this.ShowFullRadarButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DismissButton);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBZAlertForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DBZAlertForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DBZAlertForm()
        {
            // The full executable path is reduced to its directory, so that current.gif is read
            // from beside the program.
            appPath = Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(appPath);
            // appPath always ends with a "/" so file names can be appended directly.
            appPath = fi.Directory.ToString() + "/";

            flash = false;

            this.radarSplashX = this.radarSplashY = 0;
            this.useUTCTime = false;

            InitializeComponent();

        }

        private void DismissButton_Click(object sender, EventArgs e)
        {
            // Stopping the timer before hiding keeps the hidden form from toggling colours.
            FlashTimer.Enabled = false;
            this.Hide();
        }

        private void DBZAlertForm_Load(object sender, EventArgs e)
        {
            SetColorScheme();
        }

        private void SetColorScheme()
        {
        }

        private void FlashTimer_Tick(object sender, EventArgs e)
        {

            // Each one-second tick flips the flag, so the ColorScheme colours are applied on every
            // other tick.
            flash = !flash;

            if (flash)
            {
                this.BackColor = ColorScheme.QuickViewWeatherConfiguration_BackColor;

                label1.ForeColor = ColorScheme.QuickViewWeatherConfiguration_FontColor;

                DismissButton.BackColor = ColorScheme.QuickViewWeatherConfiguration_BackColor;
                DismissButton.ForeColor = ColorScheme.QuickViewWeatherConfiguration_FontColor;

                ShowFullRadarButton.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
                ShowFullRadarButton.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

                ShowSplashRadarButton.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
                ShowSplashRadarButton.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

            }
            else
            {
                SetColorScheme();
            }

        }

        private void ShowFullRadarButton_Click(object sender, EventArgs e)
        {

            FullScreenRadSat r = new FullScreenRadSat();

            r.StartPosition = FormStartPosition.CenterScreen;

            r.FullImage.Location = new Point(0, 0);
            r.FullImage.Size = new Size(606, 556);

            // The loaded bitmap is copied and the original disposed, so that the file is released
            // while the dialog stays open.
            Bitmap b = new Bitmap(appPath + "current.gif");
            r.FullImage.Image = new Bitmap(b);
            b.Dispose();

            r.Size = new Size(606, 556);

            // ShowDialog blocks until the viewer closes, and only then are its image and the form
            // disposed.
            r.ShowDialog();

            r.FullImage.Image.Dispose();
            r.Dispose();
        }

        private void ShowSplashRadarButton_Click(object sender, EventArgs e)
        {

            FullScreenRadSat r = new FullScreenRadSat();

            r.StartPosition = FormStartPosition.CenterScreen;

            r.FullImage.Location = new Point(0, 0);
            r.FullImage.Size = new Size(156, 156);

            Bitmap b = new Bitmap(150, 150);
            Bitmap iii = new Bitmap(appPath + "current.gif");

            Graphics bBuffer = Graphics.FromImage(b);

            // The crop's top-left corner is offset 75 pixels back so the crop centres on the
            // point, then clamped. For example, radarSplashX 40 gives -35, clamped to 0, and the
            // crop spans 0 to 150. A value of 600 gives 525, clamped to 450.
            int splashX = radarSplashX - 75;
            int splashY = radarSplashY - 75;

            if (splashX < 0)
                splashX = 0;
            else if (splashX > 450)
                splashX = 450;

            if (splashY < 0)
                splashY = 0;
            else if (splashY > 400)
                splashY = 400;

            bBuffer.DrawImage(iii, 0, 0, 
                    new Rectangle(splashX, splashY, 150, 150), 
                    GraphicsUnit.Pixel);

            // A small region from near the top of the source is copied into the crop's
            // bottom-right corner. For UTC, the 30x11 region lands at (120,139). For local time,
            // the 46x12 region lands at (104,138).
            if (this.useUTCTime)
            {
                // Draw the time stamp at the bottom - UTC
                bBuffer.DrawImage(iii, b.Width - 30, b.Height - 11, 
                        new Rectangle(392, 3, 30, 11), GraphicsUnit.Pixel);
            }
            else
            {
                // Draw the time stamp at the bottom - Local
                bBuffer.DrawImage(iii, b.Width - 46, b.Height - 12, 
                        new Rectangle(453, 3, 46, 12), GraphicsUnit.Pixel);
            }

            // The image is copied before b and its Graphics are disposed, so the picture box keeps
            // its own bitmap.
            r.FullImage.Image = new Bitmap(b);
            iii.Dispose();
            b.Dispose();
            bBuffer.Dispose();

            r.Size = new Size(156, 156);

            r.ShowDialog();

            r.FullImage.Image.Dispose();
            r.Dispose();
        }

    }
}
