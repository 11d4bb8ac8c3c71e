namespace QuickViewWeather
{
    partial class AlertBarForm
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
            this.TitleLabel = new System.Windows.Forms.Label();
            this.ActiveAlertsBox = new System.Windows.Forms.RichTextBox();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(4, 4);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(392, 16);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Active Alerts";
            this.TitleLabel.Click += new System.EventHandler(this.AlertBar_Click);
            // 
            // ActiveAlertsBox
            // 
            this.ActiveAlertsBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ActiveAlertsBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ActiveAlertsBox.Location = new System.Drawing.Point(4, 22);
            this.ActiveAlertsBox.Name = "ActiveAlertsBox";
            this.ActiveAlertsBox.ReadOnly = true;
            this.ActiveAlertsBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.ActiveAlertsBox.Size = new System.Drawing.Size(392, 20);
            this.ActiveAlertsBox.TabIndex = 1;
            this.ActiveAlertsBox.Text = "";
            this.ActiveAlertsBox.WordWrap = false;
            this.ActiveAlertsBox.Click += new System.EventHandler(this.AlertBar_Click);
            // 
            // CloseTimer
            // 
            this.CloseTimer.Enabled = true;
            this.CloseTimer.Interval = 8000;
            this.CloseTimer.Tick += new System.EventHandler(this.AlertBar_Click);
            // 
            // AlertBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(400, 60);
            this.ControlBox = false;
            this.Controls.Add(this.ActiveAlertsBox);
            this.Controls.Add(this.TitleLabel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlertBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.AlertBar_Click);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label TitleLabel;
        public System.Windows.Forms.RichTextBox ActiveAlertsBox;
        private System.Windows.Forms.Timer CloseTimer;
    }
}
