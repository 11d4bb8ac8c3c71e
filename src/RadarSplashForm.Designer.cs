namespace QuickViewWeather
{
    partial class RadarSplashForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SplashRadar = new System.Windows.Forms.PictureBox();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SplashRadar)).BeginInit();
            this.SuspendLayout();
            // 
            // SplashRadar
            // 
            this.SplashRadar.Location = new System.Drawing.Point(0, 0);
            this.SplashRadar.Name = "SplashRadar";
            this.SplashRadar.Size = new System.Drawing.Size(300, 300);
            this.SplashRadar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashRadar.TabIndex = 0;
            this.SplashRadar.TabStop = false;
            this.SplashRadar.Click += new System.EventHandler(this.SplashRadar_Click);
            // 
            // CloseTimer
            // 
            this.CloseTimer.Enabled = true;
            this.CloseTimer.Interval = 8000;
            this.CloseTimer.Tick += new System.EventHandler(this.SplashRadar_Click);
            // 
            // RadarSplashForm
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ControlBox = false;
            this.Controls.Add(this.SplashRadar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RadarSplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.RadarSplashForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SplashRadar)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox SplashRadar;
        private System.Windows.Forms.Timer CloseTimer;
    }
}
