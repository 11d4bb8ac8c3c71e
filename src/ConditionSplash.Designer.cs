namespace QuickViewWeather
{
    partial class ConditionSplash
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
            this.ConditionsImage = new System.Windows.Forms.PictureBox();
            this.SplashRadarImage = new System.Windows.Forms.PictureBox();
            this.LastUpdateLabel = new System.Windows.Forms.Label();
            this.ConditionsLabel = new System.Windows.Forms.Label();
            this.TempLabel = new System.Windows.Forms.Label();
            this.DewpointLabel = new System.Windows.Forms.Label();
            this.WindLabel = new System.Windows.Forms.Label();
            this.AlertLabel = new System.Windows.Forms.Label();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplashRadarImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ConditionsImage
            // 
            this.ConditionsImage.Location = new System.Drawing.Point(8, 28);
            this.ConditionsImage.Name = "ConditionsImage";
            this.ConditionsImage.Size = new System.Drawing.Size(55, 58);
            this.ConditionsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ConditionsImage.TabIndex = 0;
            this.ConditionsImage.TabStop = false;
            this.ConditionsImage.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // SplashRadarImage
            // 
            this.SplashRadarImage.Location = new System.Drawing.Point(234, 26);
            this.SplashRadarImage.Name = "SplashRadarImage";
            this.SplashRadarImage.Size = new System.Drawing.Size(70, 70);
            this.SplashRadarImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashRadarImage.TabIndex = 1;
            this.SplashRadarImage.TabStop = false;
            this.SplashRadarImage.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // LastUpdateLabel
            // 
            this.LastUpdateLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastUpdateLabel.Location = new System.Drawing.Point(8, 6);
            this.LastUpdateLabel.Name = "LastUpdateLabel";
            this.LastUpdateLabel.Size = new System.Drawing.Size(296, 16);
            this.LastUpdateLabel.TabIndex = 2;
            this.LastUpdateLabel.Text = "Last Update";
            this.LastUpdateLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // ConditionsLabel
            // 
            this.ConditionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConditionsLabel.Location = new System.Drawing.Point(70, 26);
            this.ConditionsLabel.Name = "ConditionsLabel";
            this.ConditionsLabel.Size = new System.Drawing.Size(160, 16);
            this.ConditionsLabel.TabIndex = 3;
            this.ConditionsLabel.Text = "Conditions";
            this.ConditionsLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // TempLabel
            // 
            this.TempLabel.BackColor = System.Drawing.Color.Transparent;
            this.TempLabel.Location = new System.Drawing.Point(70, 44);
            this.TempLabel.Name = "TempLabel";
            this.TempLabel.Size = new System.Drawing.Size(160, 16);
            this.TempLabel.TabIndex = 4;
            this.TempLabel.Text = "Temp:";
            this.TempLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // DewpointLabel
            // 
            this.DewpointLabel.BackColor = System.Drawing.Color.Transparent;
            this.DewpointLabel.Location = new System.Drawing.Point(70, 62);
            this.DewpointLabel.Name = "DewpointLabel";
            this.DewpointLabel.Size = new System.Drawing.Size(160, 16);
            this.DewpointLabel.TabIndex = 5;
            this.DewpointLabel.Text = "Dew:";
            this.DewpointLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // WindLabel
            // 
            this.WindLabel.BackColor = System.Drawing.Color.Transparent;
            this.WindLabel.Location = new System.Drawing.Point(70, 80);
            this.WindLabel.Name = "WindLabel";
            this.WindLabel.Size = new System.Drawing.Size(160, 16);
            this.WindLabel.TabIndex = 6;
            this.WindLabel.Text = "Wind:";
            this.WindLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // AlertLabel
            // 
            this.AlertLabel.BackColor = System.Drawing.Color.Transparent;
            this.AlertLabel.Location = new System.Drawing.Point(8, 100);
            this.AlertLabel.Name = "AlertLabel";
            this.AlertLabel.Size = new System.Drawing.Size(296, 16);
            this.AlertLabel.TabIndex = 7;
            this.AlertLabel.Text = "No Alerts";
            this.AlertLabel.Click += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // CloseTimer
            // 
            this.CloseTimer.Enabled = true;
            this.CloseTimer.Interval = 8000;
            this.CloseTimer.Tick += new System.EventHandler(this.ConditionSplash_Click);
            // 
            // ConditionSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(128)))), ((int)(((byte)(172)))));
            this.ClientSize = new System.Drawing.Size(312, 122);
            this.ControlBox = false;
            this.Controls.Add(this.LastUpdateLabel);
            this.Controls.Add(this.ConditionsLabel);
            this.Controls.Add(this.TempLabel);
            this.Controls.Add(this.DewpointLabel);
            this.Controls.Add(this.WindLabel);
            this.Controls.Add(this.AlertLabel);
            this.Controls.Add(this.ConditionsImage);
            this.Controls.Add(this.SplashRadarImage);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConditionSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.ConditionSplash_Click);
            this.Load += new System.EventHandler(this.ConditionSplash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplashRadarImage)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox ConditionsImage;
        public System.Windows.Forms.PictureBox SplashRadarImage;
        public System.Windows.Forms.Label LastUpdateLabel;
        public System.Windows.Forms.Label ConditionsLabel;
        public System.Windows.Forms.Label TempLabel;
        public System.Windows.Forms.Label DewpointLabel;
        public System.Windows.Forms.Label WindLabel;
        public System.Windows.Forms.Label AlertLabel;
        private System.Windows.Forms.Timer CloseTimer;
    }
}
