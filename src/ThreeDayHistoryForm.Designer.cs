namespace QuickViewWeather
{
    partial class ThreeDayHistoryForm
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
            this.ButtonClose = new System.Windows.Forms.Button();
            this.GraphBox = new System.Windows.Forms.PictureBox();
            this.LastErrorLabel = new System.Windows.Forms.Label();
            this.PressureRadio = new System.Windows.Forms.RadioButton();
            this.WindRadio = new System.Windows.Forms.RadioButton();
            this.DewpointRadio = new System.Windows.Forms.RadioButton();
            this.TempRadio = new System.Windows.Forms.RadioButton();
            this.HistoryView = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.GraphBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonClose.Location = new System.Drawing.Point(537, 418);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 0;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = false;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // GraphBox
            // 
            this.GraphBox.Location = new System.Drawing.Point(12, 12);
            this.GraphBox.Name = "GraphBox";
            this.GraphBox.Size = new System.Drawing.Size(600, 170);
            this.GraphBox.TabIndex = 1;
            this.GraphBox.TabStop = false;
            this.GraphBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphBox_MouseMove);
            // 
            // LastErrorLabel
            // 
            this.LastErrorLabel.AutoSize = true;
            this.LastErrorLabel.Location = new System.Drawing.Point(70, 433);
            this.LastErrorLabel.Name = "LastErrorLabel";
            this.LastErrorLabel.Size = new System.Drawing.Size(39, 14);
            this.LastErrorLabel.TabIndex = 13;
            this.LastErrorLabel.Text = "label1";
            this.LastErrorLabel.Visible = false;
            // 
            // PressureRadio
            // 
            this.PressureRadio.AutoSize = true;
            this.PressureRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PressureRadio.ForeColor = System.Drawing.Color.White;
            this.PressureRadio.Location = new System.Drawing.Point(445, 420);
            this.PressureRadio.Name = "PressureRadio";
            this.PressureRadio.Size = new System.Drawing.Size(77, 18);
            this.PressureRadio.TabIndex = 12;
            this.PressureRadio.TabStop = true;
            this.PressureRadio.Text = "Pressure";
            this.PressureRadio.UseVisualStyleBackColor = true;
            this.PressureRadio.CheckedChanged += new System.EventHandler(this.PressureRadio_CheckedChanged);
            // 
            // WindRadio
            // 
            this.WindRadio.AutoSize = true;
            this.WindRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindRadio.ForeColor = System.Drawing.Color.White;
            this.WindRadio.Location = new System.Drawing.Point(323, 420);
            this.WindRadio.Name = "WindRadio";
            this.WindRadio.Size = new System.Drawing.Size(52, 18);
            this.WindRadio.TabIndex = 11;
            this.WindRadio.TabStop = true;
            this.WindRadio.Text = "Wind";
            this.WindRadio.UseVisualStyleBackColor = true;
            this.WindRadio.CheckedChanged += new System.EventHandler(this.WindRadio_CheckedChanged);
            // 
            // DewpointRadio
            // 
            this.DewpointRadio.AutoSize = true;
            this.DewpointRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DewpointRadio.ForeColor = System.Drawing.Color.White;
            this.DewpointRadio.Location = new System.Drawing.Point(176, 420);
            this.DewpointRadio.Name = "DewpointRadio";
            this.DewpointRadio.Size = new System.Drawing.Size(77, 18);
            this.DewpointRadio.TabIndex = 10;
            this.DewpointRadio.TabStop = true;
            this.DewpointRadio.Text = "Dewpoint";
            this.DewpointRadio.UseVisualStyleBackColor = true;
            this.DewpointRadio.CheckedChanged += new System.EventHandler(this.DewpointRadio_CheckedChanged);
            // 
            // TempRadio
            // 
            this.TempRadio.AutoSize = true;
            this.TempRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempRadio.ForeColor = System.Drawing.Color.White;
            this.TempRadio.Location = new System.Drawing.Point(12, 420);
            this.TempRadio.Name = "TempRadio";
            this.TempRadio.Size = new System.Drawing.Size(98, 18);
            this.TempRadio.TabIndex = 9;
            this.TempRadio.TabStop = true;
            this.TempRadio.Text = "Temperature";
            this.TempRadio.UseVisualStyleBackColor = true;
            this.TempRadio.CheckedChanged += new System.EventHandler(this.TempRadio_CheckedChanged);
            // 
            // HistoryView
            // 
            this.HistoryView.BackColor = System.Drawing.Color.SteelBlue;
            this.HistoryView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryView.ForeColor = System.Drawing.Color.White;
            this.HistoryView.FullRowSelect = true;
            this.HistoryView.HideSelection = false;
            this.HistoryView.Location = new System.Drawing.Point(12, 188);
            this.HistoryView.MultiSelect = false;
            this.HistoryView.Name = "HistoryView";
            this.HistoryView.Size = new System.Drawing.Size(600, 220);
            this.HistoryView.TabIndex = 8;
            this.HistoryView.UseCompatibleStateImageBehavior = false;
            this.HistoryView.View = System.Windows.Forms.View.Details;
            // 
            // ThreeDayHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(624, 453);
            this.Controls.Add(this.LastErrorLabel);
            this.Controls.Add(this.PressureRadio);
            this.Controls.Add(this.WindRadio);
            this.Controls.Add(this.DewpointRadio);
            this.Controls.Add(this.TempRadio);
            this.Controls.Add(this.HistoryView);
            this.Controls.Add(this.GraphBox);
            this.Controls.Add(this.ButtonClose);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThreeDayHistoryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "3 Day Weather History";
            this.Load += new System.EventHandler(this.ThreeDayHistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GraphBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.PictureBox GraphBox;
        private System.Windows.Forms.Label LastErrorLabel;
        private System.Windows.Forms.RadioButton PressureRadio;
        private System.Windows.Forms.RadioButton WindRadio;
        private System.Windows.Forms.RadioButton DewpointRadio;
        public System.Windows.Forms.RadioButton TempRadio;
        public System.Windows.Forms.ListView HistoryView;
    }
}
