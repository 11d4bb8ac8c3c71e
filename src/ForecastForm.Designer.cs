namespace QuickViewWeather
{
    partial class ForecastForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForecastForm));
            this.LastUpdateLabel = new System.Windows.Forms.Label();
            this.ForecastText = new System.Windows.Forms.RichTextBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LastUpdateLabel
            // 
            this.LastUpdateLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LastUpdateLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastUpdateLabel.Location = new System.Drawing.Point(0, 0);
            this.LastUpdateLabel.Name = "LastUpdateLabel";
            this.LastUpdateLabel.Size = new System.Drawing.Size(594, 24);
            this.LastUpdateLabel.TabIndex = 0;
            this.LastUpdateLabel.Text = "Last Updated:";
            this.LastUpdateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ForecastText
            // 
            this.ForecastText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ForecastText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ForecastText.ForeColor = System.Drawing.Color.White;
            this.ForecastText.Location = new System.Drawing.Point(12, 33);
            this.ForecastText.Name = "ForecastText";
            this.ForecastText.ReadOnly = true;
            this.ForecastText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ForecastText.Size = new System.Drawing.Size(570, 430);
            this.ForecastText.TabIndex = 2;
            this.ForecastText.Text = "";
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonOK.Location = new System.Drawing.Point(260, 469);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 3;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ForecastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(594, 499);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ForecastText);
            this.Controls.Add(this.LastUpdateLabel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForecastForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Local Zone Forecast";
            this.Load += new System.EventHandler(this.ForecastForm_Load);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label LastUpdateLabel;
        public System.Windows.Forms.RichTextBox ForecastText;
        private System.Windows.Forms.Button ButtonOK;
    }
}
