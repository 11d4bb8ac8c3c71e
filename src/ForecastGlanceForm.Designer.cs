namespace QuickViewWeather
  {
    partial class ForecastGlanceForm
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
            this.DaySlot1Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot1Label = new System.Windows.Forms.Label();
            this.DaySlot1ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot1TempLabel = new System.Windows.Forms.Label();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.DaySlot2TempLabel = new System.Windows.Forms.Label();
            this.DaySlot2ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot2Label = new System.Windows.Forms.Label();
            this.DaySlot2Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot3TempLabel = new System.Windows.Forms.Label();
            this.DaySlot3ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot3Label = new System.Windows.Forms.Label();
            this.DaySlot3Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot4TempLabel = new System.Windows.Forms.Label();
            this.DaySlot4ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot4Label = new System.Windows.Forms.Label();
            this.DaySlot4Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot5TempLabel = new System.Windows.Forms.Label();
            this.DaySlot5ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot5Label = new System.Windows.Forms.Label();
            this.DaySlot5Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot6TempLabel = new System.Windows.Forms.Label();
            this.DaySlot6ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot6Label = new System.Windows.Forms.Label();
            this.DaySlot6Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot7TempLabel = new System.Windows.Forms.Label();
            this.DaySlot7ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot7Label = new System.Windows.Forms.Label();
            this.DaySlot7Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot8TempLabel = new System.Windows.Forms.Label();
            this.DaySlot8ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot8Label = new System.Windows.Forms.Label();
            this.DaySlot8Picture = new System.Windows.Forms.PictureBox();
            this.DaySlot9TempLabel = new System.Windows.Forms.Label();
            this.DaySlot9ForecastLabel = new System.Windows.Forms.Label();
            this.DaySlot9Label = new System.Windows.Forms.Label();
            this.DaySlot9Picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot1Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot2Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot3Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot4Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot5Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot6Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot7Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot8Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot9Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // DaySlot1Picture
            // 
            this.DaySlot1Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot1Picture.Location = new System.Drawing.Point(30, 43);
            this.DaySlot1Picture.Name = "DaySlot1Picture";
            this.DaySlot1Picture.Size = new System.Drawing.Size(57, 60);
            this.DaySlot1Picture.TabIndex = 0;
            this.DaySlot1Picture.TabStop = false;
            // 
            // DaySlot1Label
            // 
            this.DaySlot1Label.Location = new System.Drawing.Point(12, 9);
            this.DaySlot1Label.Name = "DaySlot1Label";
            this.DaySlot1Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot1Label.TabIndex = 1;
            this.DaySlot1Label.Text = "Wednesday";
            this.DaySlot1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot1ForecastLabel
            // 
            this.DaySlot1ForecastLabel.Location = new System.Drawing.Point(12, 105);
            this.DaySlot1ForecastLabel.Name = "DaySlot1ForecastLabel";
            this.DaySlot1ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot1ForecastLabel.TabIndex = 2;
            this.DaySlot1ForecastLabel.Text = "Chance Snow";
            this.DaySlot1ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot1TempLabel
            // 
            this.DaySlot1TempLabel.Location = new System.Drawing.Point(12, 162);
            this.DaySlot1TempLabel.Name = "DaySlot1TempLabel";
            this.DaySlot1TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot1TempLabel.TabIndex = 3;
            this.DaySlot1TempLabel.Text = "Lo -99°F";
            this.DaySlot1TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot1TempLabel.Visible = false;
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonOK.Location = new System.Drawing.Point(402, 192);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // DaySlot2TempLabel
            // 
            this.DaySlot2TempLabel.Location = new System.Drawing.Point(76, 162);
            this.DaySlot2TempLabel.Name = "DaySlot2TempLabel";
            this.DaySlot2TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot2TempLabel.TabIndex = 8;
            this.DaySlot2TempLabel.Text = "Lo -99°F";
            this.DaySlot2TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot2TempLabel.Visible = false;
            // 
            // DaySlot2ForecastLabel
            // 
            this.DaySlot2ForecastLabel.Location = new System.Drawing.Point(106, 105);
            this.DaySlot2ForecastLabel.Name = "DaySlot2ForecastLabel";
            this.DaySlot2ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot2ForecastLabel.TabIndex = 7;
            this.DaySlot2ForecastLabel.Text = "Chance Snow";
            this.DaySlot2ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot2Label
            // 
            this.DaySlot2Label.Location = new System.Drawing.Point(106, 9);
            this.DaySlot2Label.Name = "DaySlot2Label";
            this.DaySlot2Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot2Label.TabIndex = 6;
            this.DaySlot2Label.Text = "Thursday";
            this.DaySlot2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot2Picture
            // 
            this.DaySlot2Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot2Picture.Location = new System.Drawing.Point(124, 43);
            this.DaySlot2Picture.Name = "DaySlot2Picture";
            this.DaySlot2Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot2Picture.TabIndex = 5;
            this.DaySlot2Picture.TabStop = false;
            // 
            // DaySlot3TempLabel
            // 
            this.DaySlot3TempLabel.Location = new System.Drawing.Point(140, 162);
            this.DaySlot3TempLabel.Name = "DaySlot3TempLabel";
            this.DaySlot3TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot3TempLabel.TabIndex = 12;
            this.DaySlot3TempLabel.Text = "Lo -99°F";
            this.DaySlot3TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot3TempLabel.Visible = false;
            // 
            // DaySlot3ForecastLabel
            // 
            this.DaySlot3ForecastLabel.Location = new System.Drawing.Point(200, 105);
            this.DaySlot3ForecastLabel.Name = "DaySlot3ForecastLabel";
            this.DaySlot3ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot3ForecastLabel.TabIndex = 11;
            this.DaySlot3ForecastLabel.Text = "Chance Snow";
            this.DaySlot3ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot3Label
            // 
            this.DaySlot3Label.Location = new System.Drawing.Point(200, 9);
            this.DaySlot3Label.Name = "DaySlot3Label";
            this.DaySlot3Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot3Label.TabIndex = 10;
            this.DaySlot3Label.Text = "Saturday Night";
            this.DaySlot3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot3Picture
            // 
            this.DaySlot3Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot3Picture.Location = new System.Drawing.Point(218, 43);
            this.DaySlot3Picture.Name = "DaySlot3Picture";
            this.DaySlot3Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot3Picture.TabIndex = 9;
            this.DaySlot3Picture.TabStop = false;
            // 
            // DaySlot4TempLabel
            // 
            this.DaySlot4TempLabel.Location = new System.Drawing.Point(204, 162);
            this.DaySlot4TempLabel.Name = "DaySlot4TempLabel";
            this.DaySlot4TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot4TempLabel.TabIndex = 16;
            this.DaySlot4TempLabel.Text = "Lo -99°F";
            this.DaySlot4TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot4TempLabel.Visible = false;
            // 
            // DaySlot4ForecastLabel
            // 
            this.DaySlot4ForecastLabel.Location = new System.Drawing.Point(294, 105);
            this.DaySlot4ForecastLabel.Name = "DaySlot4ForecastLabel";
            this.DaySlot4ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot4ForecastLabel.TabIndex = 15;
            this.DaySlot4ForecastLabel.Text = "Chance Snow";
            this.DaySlot4ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot4Label
            // 
            this.DaySlot4Label.Location = new System.Drawing.Point(294, 9);
            this.DaySlot4Label.Name = "DaySlot4Label";
            this.DaySlot4Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot4Label.TabIndex = 14;
            this.DaySlot4Label.Text = "Saturday Night";
            this.DaySlot4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot4Picture
            // 
            this.DaySlot4Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot4Picture.Location = new System.Drawing.Point(312, 43);
            this.DaySlot4Picture.Name = "DaySlot4Picture";
            this.DaySlot4Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot4Picture.TabIndex = 13;
            this.DaySlot4Picture.TabStop = false;
            // 
            // DaySlot5TempLabel
            // 
            this.DaySlot5TempLabel.Location = new System.Drawing.Point(268, 162);
            this.DaySlot5TempLabel.Name = "DaySlot5TempLabel";
            this.DaySlot5TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot5TempLabel.TabIndex = 20;
            this.DaySlot5TempLabel.Text = "Lo -99°F";
            this.DaySlot5TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot5TempLabel.Visible = false;
            // 
            // DaySlot5ForecastLabel
            // 
            this.DaySlot5ForecastLabel.Location = new System.Drawing.Point(388, 105);
            this.DaySlot5ForecastLabel.Name = "DaySlot5ForecastLabel";
            this.DaySlot5ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot5ForecastLabel.TabIndex = 19;
            this.DaySlot5ForecastLabel.Text = "Chance Snow";
            this.DaySlot5ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot5Label
            // 
            this.DaySlot5Label.Location = new System.Drawing.Point(388, 9);
            this.DaySlot5Label.Name = "DaySlot5Label";
            this.DaySlot5Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot5Label.TabIndex = 18;
            this.DaySlot5Label.Text = "Saturday Night";
            this.DaySlot5Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot5Picture
            // 
            this.DaySlot5Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot5Picture.Location = new System.Drawing.Point(406, 43);
            this.DaySlot5Picture.Name = "DaySlot5Picture";
            this.DaySlot5Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot5Picture.TabIndex = 17;
            this.DaySlot5Picture.TabStop = false;
            // 
            // DaySlot6TempLabel
            // 
            this.DaySlot6TempLabel.Location = new System.Drawing.Point(332, 162);
            this.DaySlot6TempLabel.Name = "DaySlot6TempLabel";
            this.DaySlot6TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot6TempLabel.TabIndex = 24;
            this.DaySlot6TempLabel.Text = "Lo -99°F";
            this.DaySlot6TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot6TempLabel.Visible = false;
            // 
            // DaySlot6ForecastLabel
            // 
            this.DaySlot6ForecastLabel.Location = new System.Drawing.Point(482, 105);
            this.DaySlot6ForecastLabel.Name = "DaySlot6ForecastLabel";
            this.DaySlot6ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot6ForecastLabel.TabIndex = 23;
            this.DaySlot6ForecastLabel.Text = "Chance Snow";
            this.DaySlot6ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot6Label
            // 
            this.DaySlot6Label.Location = new System.Drawing.Point(482, 9);
            this.DaySlot6Label.Name = "DaySlot6Label";
            this.DaySlot6Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot6Label.TabIndex = 22;
            this.DaySlot6Label.Text = "Saturday Night";
            this.DaySlot6Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot6Picture
            // 
            this.DaySlot6Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot6Picture.Location = new System.Drawing.Point(500, 43);
            this.DaySlot6Picture.Name = "DaySlot6Picture";
            this.DaySlot6Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot6Picture.TabIndex = 21;
            this.DaySlot6Picture.TabStop = false;
            // 
            // DaySlot7TempLabel
            // 
            this.DaySlot7TempLabel.Location = new System.Drawing.Point(396, 162);
            this.DaySlot7TempLabel.Name = "DaySlot7TempLabel";
            this.DaySlot7TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot7TempLabel.TabIndex = 28;
            this.DaySlot7TempLabel.Text = "Lo -99°F";
            this.DaySlot7TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot7TempLabel.Visible = false;
            // 
            // DaySlot7ForecastLabel
            // 
            this.DaySlot7ForecastLabel.Location = new System.Drawing.Point(576, 105);
            this.DaySlot7ForecastLabel.Name = "DaySlot7ForecastLabel";
            this.DaySlot7ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot7ForecastLabel.TabIndex = 27;
            this.DaySlot7ForecastLabel.Text = "Chance Snow";
            this.DaySlot7ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot7Label
            // 
            this.DaySlot7Label.Location = new System.Drawing.Point(576, 9);
            this.DaySlot7Label.Name = "DaySlot7Label";
            this.DaySlot7Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot7Label.TabIndex = 26;
            this.DaySlot7Label.Text = "Saturday Night";
            this.DaySlot7Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot7Picture
            // 
            this.DaySlot7Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot7Picture.Location = new System.Drawing.Point(594, 43);
            this.DaySlot7Picture.Name = "DaySlot7Picture";
            this.DaySlot7Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot7Picture.TabIndex = 25;
            this.DaySlot7Picture.TabStop = false;
            // 
            // DaySlot8TempLabel
            // 
            this.DaySlot8TempLabel.Location = new System.Drawing.Point(460, 162);
            this.DaySlot8TempLabel.Name = "DaySlot8TempLabel";
            this.DaySlot8TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot8TempLabel.TabIndex = 32;
            this.DaySlot8TempLabel.Text = "Lo -99°F";
            this.DaySlot8TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot8TempLabel.Visible = false;
            // 
            // DaySlot8ForecastLabel
            // 
            this.DaySlot8ForecastLabel.Location = new System.Drawing.Point(670, 105);
            this.DaySlot8ForecastLabel.Name = "DaySlot8ForecastLabel";
            this.DaySlot8ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot8ForecastLabel.TabIndex = 31;
            this.DaySlot8ForecastLabel.Text = "Chance Snow";
            this.DaySlot8ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot8Label
            // 
            this.DaySlot8Label.Location = new System.Drawing.Point(670, 9);
            this.DaySlot8Label.Name = "DaySlot8Label";
            this.DaySlot8Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot8Label.TabIndex = 30;
            this.DaySlot8Label.Text = "Saturday Night";
            this.DaySlot8Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot8Picture
            // 
            this.DaySlot8Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot8Picture.Location = new System.Drawing.Point(688, 43);
            this.DaySlot8Picture.Name = "DaySlot8Picture";
            this.DaySlot8Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot8Picture.TabIndex = 29;
            this.DaySlot8Picture.TabStop = false;
            // 
            // DaySlot9TempLabel
            // 
            this.DaySlot9TempLabel.Location = new System.Drawing.Point(524, 162);
            this.DaySlot9TempLabel.Name = "DaySlot9TempLabel";
            this.DaySlot9TempLabel.Size = new System.Drawing.Size(58, 17);
            this.DaySlot9TempLabel.TabIndex = 36;
            this.DaySlot9TempLabel.Text = "Lo -99°F";
            this.DaySlot9TempLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DaySlot9TempLabel.Visible = false;
            // 
            // DaySlot9ForecastLabel
            // 
            this.DaySlot9ForecastLabel.Location = new System.Drawing.Point(764, 105);
            this.DaySlot9ForecastLabel.Name = "DaySlot9ForecastLabel";
            this.DaySlot9ForecastLabel.Size = new System.Drawing.Size(88, 57);
            this.DaySlot9ForecastLabel.TabIndex = 35;
            this.DaySlot9ForecastLabel.Text = "Chance Snow";
            this.DaySlot9ForecastLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot9Label
            // 
            this.DaySlot9Label.Location = new System.Drawing.Point(764, 9);
            this.DaySlot9Label.Name = "DaySlot9Label";
            this.DaySlot9Label.Size = new System.Drawing.Size(88, 32);
            this.DaySlot9Label.TabIndex = 34;
            this.DaySlot9Label.Text = "Saturday Night";
            this.DaySlot9Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DaySlot9Picture
            // 
            this.DaySlot9Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaySlot9Picture.Location = new System.Drawing.Point(779, 43);
            this.DaySlot9Picture.Name = "DaySlot9Picture";
            this.DaySlot9Picture.Size = new System.Drawing.Size(56, 59);
            this.DaySlot9Picture.TabIndex = 33;
            this.DaySlot9Picture.TabStop = false;
            // 
            // ForecastGlanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(878, 227);
            this.Controls.Add(this.DaySlot9TempLabel);
            this.Controls.Add(this.DaySlot9ForecastLabel);
            this.Controls.Add(this.DaySlot9Label);
            this.Controls.Add(this.DaySlot9Picture);
            this.Controls.Add(this.DaySlot8TempLabel);
            this.Controls.Add(this.DaySlot8ForecastLabel);
            this.Controls.Add(this.DaySlot8Label);
            this.Controls.Add(this.DaySlot8Picture);
            this.Controls.Add(this.DaySlot7TempLabel);
            this.Controls.Add(this.DaySlot7ForecastLabel);
            this.Controls.Add(this.DaySlot7Label);
            this.Controls.Add(this.DaySlot7Picture);
            this.Controls.Add(this.DaySlot6TempLabel);
            this.Controls.Add(this.DaySlot6ForecastLabel);
            this.Controls.Add(this.DaySlot6Label);
            this.Controls.Add(this.DaySlot6Picture);
            this.Controls.Add(this.DaySlot5TempLabel);
            this.Controls.Add(this.DaySlot5ForecastLabel);
            this.Controls.Add(this.DaySlot5Label);
            this.Controls.Add(this.DaySlot5Picture);
            this.Controls.Add(this.DaySlot4TempLabel);
            this.Controls.Add(this.DaySlot4ForecastLabel);
            this.Controls.Add(this.DaySlot4Label);
            this.Controls.Add(this.DaySlot4Picture);
            this.Controls.Add(this.DaySlot3TempLabel);
            this.Controls.Add(this.DaySlot3ForecastLabel);
            this.Controls.Add(this.DaySlot3Label);
            this.Controls.Add(this.DaySlot3Picture);
            this.Controls.Add(this.DaySlot2TempLabel);
            this.Controls.Add(this.DaySlot2ForecastLabel);
            this.Controls.Add(this.DaySlot2Label);
            this.Controls.Add(this.DaySlot2Picture);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.DaySlot1TempLabel);
            this.Controls.Add(this.DaySlot1ForecastLabel);
            this.Controls.Add(this.DaySlot1Label);
            this.Controls.Add(this.DaySlot1Picture);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForecastGlanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graphical Forecast";
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot1Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot2Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot3Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot4Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot5Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot6Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot7Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot8Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaySlot9Picture)).EndInit();
            this.ResumeLayout(false);

          }

        #endregion

        public System.Windows.Forms.PictureBox DaySlot1Picture;
        public System.Windows.Forms.Label DaySlot1Label;
        public System.Windows.Forms.Label DaySlot1ForecastLabel;
        public System.Windows.Forms.Label DaySlot1TempLabel;
        public System.Windows.Forms.Button ButtonOK;
        public System.Windows.Forms.Label DaySlot2TempLabel;
        public System.Windows.Forms.Label DaySlot2ForecastLabel;
        public System.Windows.Forms.Label DaySlot2Label;
        public System.Windows.Forms.PictureBox DaySlot2Picture;
        public System.Windows.Forms.Label DaySlot3TempLabel;
        public System.Windows.Forms.Label DaySlot3ForecastLabel;
        public System.Windows.Forms.Label DaySlot3Label;
        public System.Windows.Forms.PictureBox DaySlot3Picture;
        public System.Windows.Forms.Label DaySlot4TempLabel;
        public System.Windows.Forms.Label DaySlot4ForecastLabel;
        public System.Windows.Forms.Label DaySlot4Label;
        public System.Windows.Forms.PictureBox DaySlot4Picture;
        public System.Windows.Forms.Label DaySlot5TempLabel;
        public System.Windows.Forms.Label DaySlot5ForecastLabel;
        public System.Windows.Forms.Label DaySlot5Label;
        public System.Windows.Forms.PictureBox DaySlot5Picture;
        public System.Windows.Forms.Label DaySlot6TempLabel;
        public System.Windows.Forms.Label DaySlot6ForecastLabel;
        public System.Windows.Forms.Label DaySlot6Label;
        public System.Windows.Forms.PictureBox DaySlot6Picture;
        public System.Windows.Forms.Label DaySlot7TempLabel;
        public System.Windows.Forms.Label DaySlot7ForecastLabel;
        public System.Windows.Forms.Label DaySlot7Label;
        public System.Windows.Forms.PictureBox DaySlot7Picture;
        public System.Windows.Forms.Label DaySlot8TempLabel;
        public System.Windows.Forms.Label DaySlot8ForecastLabel;
        public System.Windows.Forms.Label DaySlot8Label;
        public System.Windows.Forms.PictureBox DaySlot8Picture;
        public System.Windows.Forms.Label DaySlot9TempLabel;
        public System.Windows.Forms.Label DaySlot9ForecastLabel;
        public System.Windows.Forms.Label DaySlot9Label;
        public System.Windows.Forms.PictureBox DaySlot9Picture;
      }
  }
