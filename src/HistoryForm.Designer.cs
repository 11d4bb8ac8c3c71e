namespace QuickViewWeather
{
    partial class HistoryForm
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
            this.HistoryView = new System.Windows.Forms.ListView();
            this.GraphBox = new System.Windows.Forms.PictureBox();
            this.TempRadio = new System.Windows.Forms.RadioButton();
            this.DewpointRadio = new System.Windows.Forms.RadioButton();
            this.WindRadio = new System.Windows.Forms.RadioButton();
            this.PressureRadio = new System.Windows.Forms.RadioButton();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LastErrorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GraphBox)).BeginInit();
            this.SuspendLayout();
            // 
            // HistoryView
            // 
            this.HistoryView.BackColor = System.Drawing.Color.SteelBlue;
            this.HistoryView.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.HistoryView.ForeColor = System.Drawing.Color.White;
            this.HistoryView.FullRowSelect = true;
            this.HistoryView.HideSelection = false;
            this.HistoryView.Location = new System.Drawing.Point(12, 188);
            this.HistoryView.MultiSelect = false;
            this.HistoryView.Name = "HistoryView";
            this.HistoryView.Size = new System.Drawing.Size(600, 220);
            this.HistoryView.TabIndex = 0;
            this.HistoryView.UseCompatibleStateImageBehavior = false;
            this.HistoryView.View = System.Windows.Forms.View.Details;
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
            // TempRadio
            // 
            this.TempRadio.AutoSize = true;
            this.TempRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.TempRadio.ForeColor = System.Drawing.Color.White;
            this.TempRadio.Location = new System.Drawing.Point(12, 420);
            this.TempRadio.Name = "TempRadio";
            this.TempRadio.Size = new System.Drawing.Size(98, 18);
            this.TempRadio.TabIndex = 2;
            this.TempRadio.TabStop = true;
            this.TempRadio.Text = "Temperature";
            this.TempRadio.UseVisualStyleBackColor = true;
            this.TempRadio.CheckedChanged += new System.EventHandler(this.TempRadio_CheckedChanged);
            // 
            // DewpointRadio
            // 
            this.DewpointRadio.AutoSize = true;
            this.DewpointRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.DewpointRadio.ForeColor = System.Drawing.Color.White;
            this.DewpointRadio.Location = new System.Drawing.Point(176, 420);
            this.DewpointRadio.Name = "DewpointRadio";
            this.DewpointRadio.Size = new System.Drawing.Size(77, 18);
            this.DewpointRadio.TabIndex = 3;
            this.DewpointRadio.TabStop = true;
            this.DewpointRadio.Text = "Dewpoint";
            this.DewpointRadio.UseVisualStyleBackColor = true;
            this.DewpointRadio.CheckedChanged += new System.EventHandler(this.DewpointRadio_CheckedChanged);
            // 
            // WindRadio
            // 
            this.WindRadio.AutoSize = true;
            this.WindRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.WindRadio.ForeColor = System.Drawing.Color.White;
            this.WindRadio.Location = new System.Drawing.Point(323, 420);
            this.WindRadio.Name = "WindRadio";
            this.WindRadio.Size = new System.Drawing.Size(52, 18);
            this.WindRadio.TabIndex = 4;
            this.WindRadio.TabStop = true;
            this.WindRadio.Text = "Wind";
            this.WindRadio.UseVisualStyleBackColor = true;
            this.WindRadio.CheckedChanged += new System.EventHandler(this.WindRadio_CheckedChanged);
            // 
            // PressureRadio
            // 
            this.PressureRadio.AutoSize = true;
            this.PressureRadio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.PressureRadio.ForeColor = System.Drawing.Color.White;
            this.PressureRadio.Location = new System.Drawing.Point(445, 420);
            this.PressureRadio.Name = "PressureRadio";
            this.PressureRadio.Size = new System.Drawing.Size(77, 18);
            this.PressureRadio.TabIndex = 5;
            this.PressureRadio.TabStop = true;
            this.PressureRadio.Text = "Pressure";
            this.PressureRadio.UseVisualStyleBackColor = true;
            this.PressureRadio.CheckedChanged += new System.EventHandler(this.PressureRadio_CheckedChanged);
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.ButtonOK.ForeColor = System.Drawing.Color.White;
            this.ButtonOK.Location = new System.Drawing.Point(537, 418);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 6;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LastErrorLabel
            // 
            this.LastErrorLabel.AutoSize = true;
            this.LastErrorLabel.Location = new System.Drawing.Point(70, 433);
            this.LastErrorLabel.Name = "LastErrorLabel";
            this.LastErrorLabel.Size = new System.Drawing.Size(35, 13);
            this.LastErrorLabel.TabIndex = 7;
            this.LastErrorLabel.Text = "label1";
            this.LastErrorLabel.Visible = false;
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
            this.ClientSize = new System.Drawing.Size(624, 453);
            this.Controls.Add(this.LastErrorLabel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.PressureRadio);
            this.Controls.Add(this.WindRadio);
            this.Controls.Add(this.DewpointRadio);
            this.Controls.Add(this.TempRadio);
            this.Controls.Add(this.GraphBox);
            this.Controls.Add(this.HistoryView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HistoryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Viewing Location History";
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GraphBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        public System.Windows.Forms.ListView HistoryView;
        private System.Windows.Forms.PictureBox GraphBox;
        public System.Windows.Forms.RadioButton TempRadio;
        private System.Windows.Forms.RadioButton DewpointRadio;
        private System.Windows.Forms.RadioButton WindRadio;
        private System.Windows.Forms.RadioButton PressureRadio;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Label LastErrorLabel;

    }
}
