namespace QuickViewWeather
{
    partial class ToolTipForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LocationLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.RadarImage = new System.Windows.Forms.PictureBox();
            this.SatImage = new System.Windows.Forms.PictureBox();
            this.WindLabel = new System.Windows.Forms.Label();
            this.ConditionsLabel = new System.Windows.Forms.Label();
            this.DewLabel = new System.Windows.Forms.Label();
            this.TempLabel = new System.Windows.Forms.Label();
            this.LastReportLabel = new System.Windows.Forms.Label();
            this.AlertLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RadarImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatImage)).BeginInit();
            this.SuspendLayout();
            // 
            // LocationLabel
            // 
            this.LocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocationLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationLabel.ForeColor = System.Drawing.Color.White;
            this.LocationLabel.Location = new System.Drawing.Point(0, 0);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(258, 23);
            this.LocationLabel.TabIndex = 0;
            this.LocationLabel.Text = "Location";
            this.LocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Last Report:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(2, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Temp:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "Dew:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 23);
            this.label4.TabIndex = 4;
            this.label4.Text = "Conditions:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 23);
            this.label5.TabIndex = 5;
            this.label5.Text = "Wind:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RadarImage
            // 
            this.RadarImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.RadarImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadarImage.Location = new System.Drawing.Point(3, 164);
            this.RadarImage.Name = "RadarImage";
            this.RadarImage.Size = new System.Drawing.Size(100, 100);
            this.RadarImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RadarImage.TabIndex = 6;
            this.RadarImage.TabStop = false;
            // 
            // SatImage
            // 
            this.SatImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.SatImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SatImage.Location = new System.Drawing.Point(154, 164);
            this.SatImage.Name = "SatImage";
            this.SatImage.Size = new System.Drawing.Size(100, 100);
            this.SatImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SatImage.TabIndex = 7;
            this.SatImage.TabStop = false;
            // 
            // WindLabel
            // 
            this.WindLabel.BackColor = System.Drawing.Color.Transparent;
            this.WindLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindLabel.ForeColor = System.Drawing.Color.White;
            this.WindLabel.Location = new System.Drawing.Point(86, 135);
            this.WindLabel.Name = "WindLabel";
            this.WindLabel.Size = new System.Drawing.Size(169, 23);
            this.WindLabel.TabIndex = 12;
            this.WindLabel.Text = "N/A";
            this.WindLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ConditionsLabel
            // 
            this.ConditionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConditionsLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConditionsLabel.ForeColor = System.Drawing.Color.White;
            this.ConditionsLabel.Location = new System.Drawing.Point(86, 66);
            this.ConditionsLabel.Name = "ConditionsLabel";
            this.ConditionsLabel.Size = new System.Drawing.Size(169, 23);
            this.ConditionsLabel.TabIndex = 11;
            this.ConditionsLabel.Text = "N/A";
            this.ConditionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DewLabel
            // 
            this.DewLabel.BackColor = System.Drawing.Color.Transparent;
            this.DewLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DewLabel.ForeColor = System.Drawing.Color.White;
            this.DewLabel.Location = new System.Drawing.Point(86, 112);
            this.DewLabel.Name = "DewLabel";
            this.DewLabel.Size = new System.Drawing.Size(169, 23);
            this.DewLabel.TabIndex = 10;
            this.DewLabel.Text = "N/A";
            this.DewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TempLabel
            // 
            this.TempLabel.BackColor = System.Drawing.Color.Transparent;
            this.TempLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempLabel.ForeColor = System.Drawing.Color.White;
            this.TempLabel.Location = new System.Drawing.Point(85, 89);
            this.TempLabel.Name = "TempLabel";
            this.TempLabel.Size = new System.Drawing.Size(169, 23);
            this.TempLabel.TabIndex = 9;
            this.TempLabel.Text = "N/A";
            this.TempLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LastReportLabel
            // 
            this.LastReportLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastReportLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastReportLabel.ForeColor = System.Drawing.Color.White;
            this.LastReportLabel.Location = new System.Drawing.Point(85, 43);
            this.LastReportLabel.Name = "LastReportLabel";
            this.LastReportLabel.Size = new System.Drawing.Size(169, 23);
            this.LastReportLabel.TabIndex = 8;
            this.LastReportLabel.Text = "N/A";
            this.LastReportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlertLabel
            // 
            this.AlertLabel.BackColor = System.Drawing.Color.Transparent;
            this.AlertLabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlertLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AlertLabel.Location = new System.Drawing.Point(0, 22);
            this.AlertLabel.Name = "AlertLabel";
            this.AlertLabel.Size = new System.Drawing.Size(258, 23);
            this.AlertLabel.TabIndex = 13;
            this.AlertLabel.Text = "Alert";
            this.AlertLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ToolTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(258, 267);
            this.ControlBox = false;
            this.Controls.Add(this.AlertLabel);
            this.Controls.Add(this.WindLabel);
            this.Controls.Add(this.ConditionsLabel);
            this.Controls.Add(this.DewLabel);
            this.Controls.Add(this.TempLabel);
            this.Controls.Add(this.LastReportLabel);
            this.Controls.Add(this.SatImage);
            this.Controls.Add(this.RadarImage);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LocationLabel);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolTipForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.RadarImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label LocationLabel;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.PictureBox RadarImage;
        public System.Windows.Forms.PictureBox SatImage;
        public System.Windows.Forms.Label WindLabel;
        public System.Windows.Forms.Label ConditionsLabel;
        public System.Windows.Forms.Label DewLabel;
        public System.Windows.Forms.Label TempLabel;
        public System.Windows.Forms.Label LastReportLabel;
        public System.Windows.Forms.Label AlertLabel;
    }
}
