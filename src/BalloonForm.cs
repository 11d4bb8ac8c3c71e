/*
 * Shows a topmost popup with no taskbar entry and no control box, laid out in two columns. The
 * left column holds the weather readings, the radar and satellite thumbnails, and the update
 * times; the right column holds a read-only alerts box. Its labels and pictures are public so that
 * other code can set their text and images directly. The X label hides the form rather than
 * closing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace QuickViewWeather
{
	/// <summary>
	/// Summary description for BalloonForm.
	/// </summary>
	public class BalloonForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public so that code outside the form writes values straight into these controls; the
		/// texts set in InitializeComponent show until then.
		/// </summary>
		public System.Windows.Forms.Label LocationLabel;
		public System.Windows.Forms.Label LastUpdateLabel;
		public System.Windows.Forms.Label ConditionsLabel;
		public System.Windows.Forms.Label TemperatureLabel;
		public System.Windows.Forms.Label DewpointLabel;
		public System.Windows.Forms.Label WindChillLabel;
		public System.Windows.Forms.Label HeatIndexLabel;
		public System.Windows.Forms.Label WindLabel;
		public System.Windows.Forms.Label HumidityLabel;
		public System.Windows.Forms.Label PressureLabel;
		public System.Windows.Forms.Label VisibilityLabel;
		/// <summary>
		/// The 55 by 58 box ends at x 67, which is why the temperature and dewpoint labels start at
		/// x 73.
		/// </summary>
		public System.Windows.Forms.PictureBox ConditionsImage;
		public System.Windows.Forms.Label LabelClose;
		/// <summary>
		/// Both thumbnails are 77 by 77 and stretch any image they get to that size.
		/// </summary>
		public System.Windows.Forms.PictureBox RadarPicture;
		public System.Windows.Forms.PictureBox SatellitePicture;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label AlertsUpdateLabel;
		public System.Windows.Forms.Label SatelliteUpdateLabel;
		public System.Windows.Forms.Label RadarUpdateLabel;
		public System.Windows.Forms.Label ConditionsUpdateLabel;
		public System.Windows.Forms.Label UTCLabel;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label CurrentLabel;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Word wrap is off, so long alert lines run past the box edge instead of wrapping.
		/// </summary>
		public System.Windows.Forms.RichTextBox ActiveAlertsBox;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.LocationLabel = new System.Windows.Forms.Label();
			this.LastUpdateLabel = new System.Windows.Forms.Label();
			this.ConditionsLabel = new System.Windows.Forms.Label();
			this.TemperatureLabel = new System.Windows.Forms.Label();
			this.DewpointLabel = new System.Windows.Forms.Label();
			this.WindChillLabel = new System.Windows.Forms.Label();
			this.HeatIndexLabel = new System.Windows.Forms.Label();
			this.WindLabel = new System.Windows.Forms.Label();
			this.HumidityLabel = new System.Windows.Forms.Label();
			this.PressureLabel = new System.Windows.Forms.Label();
			this.VisibilityLabel = new System.Windows.Forms.Label();
			this.ConditionsImage = new System.Windows.Forms.PictureBox();
			this.LabelClose = new System.Windows.Forms.Label();
			this.RadarPicture = new System.Windows.Forms.PictureBox();
			this.SatellitePicture = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.AlertsUpdateLabel = new System.Windows.Forms.Label();
			this.SatelliteUpdateLabel = new System.Windows.Forms.Label();
			this.RadarUpdateLabel = new System.Windows.Forms.Label();
			this.ConditionsUpdateLabel = new System.Windows.Forms.Label();
			this.UTCLabel = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.CurrentLabel = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.ActiveAlertsBox = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SatellitePicture)).BeginInit();
			this.SuspendLayout();
			this.label1.SetBounds(326, 9, 256, 13);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "Active Alerts";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LocationLabel.SetBounds(12, 9, 304, 13);
			this.LocationLabel.Name = "LocationLabel";
			this.LocationLabel.TabIndex = 2;
			this.LocationLabel.Text = "LocationLabel";
			this.LastUpdateLabel.SetBounds(12, 22, 304, 13);
			this.LastUpdateLabel.Name = "LastUpdateLabel";
			this.LastUpdateLabel.TabIndex = 3;
			this.LastUpdateLabel.Text = "LastUpdateLabel";
			this.ConditionsLabel.SetBounds(12, 47, 304, 13);
			this.ConditionsLabel.Name = "ConditionsLabel";
			this.ConditionsLabel.TabIndex = 4;
			this.ConditionsLabel.Text = "ConditionsLabel";
			this.TemperatureLabel.SetBounds(73, 73, 243, 13);
			this.TemperatureLabel.Name = "TemperatureLabel";
			this.TemperatureLabel.TabIndex = 5;
			this.TemperatureLabel.Text = "TemperatureLabel";
			this.DewpointLabel.SetBounds(73, 98, 243, 13);
			this.DewpointLabel.Name = "DewpointLabel";
			this.DewpointLabel.TabIndex = 6;
			this.DewpointLabel.Text = "DewpointLabel";
			this.WindChillLabel.SetBounds(12, 150, 304, 13);
			this.WindChillLabel.Name = "WindChillLabel";
			this.WindChillLabel.TabIndex = 9;
			this.WindChillLabel.Text = "WindChillLabel";
			this.HeatIndexLabel.SetBounds(12, 137, 304, 13);
			this.HeatIndexLabel.Name = "HeatIndexLabel";
			this.HeatIndexLabel.TabIndex = 8;
			this.HeatIndexLabel.Text = "HeatIndexLabel";
			this.WindLabel.SetBounds(12, 124, 304, 13);
			this.WindLabel.Name = "WindLabel";
			this.WindLabel.TabIndex = 7;
			this.WindLabel.Text = "WindLabel";
			this.HumidityLabel.SetBounds(12, 189, 304, 13);
			this.HumidityLabel.Name = "HumidityLabel";
			this.HumidityLabel.TabIndex = 12;
			this.HumidityLabel.Text = "HumidityLabel";
			this.PressureLabel.SetBounds(12, 176, 304, 13);
			this.PressureLabel.Name = "PressureLabel";
			this.PressureLabel.TabIndex = 11;
			this.PressureLabel.Text = "PressureLabel";
			this.VisibilityLabel.SetBounds(12, 163, 304, 13);
			this.VisibilityLabel.Name = "VisibilityLabel";
			this.VisibilityLabel.TabIndex = 10;
			this.VisibilityLabel.Text = "VisibilityLabel";
			this.ConditionsImage.Location = new System.Drawing.Point(12, 63);
			this.ConditionsImage.Name = "ConditionsImage";
			this.ConditionsImage.Size = new System.Drawing.Size(55, 58);
			this.ConditionsImage.TabIndex = 13;
			this.ConditionsImage.TabStop = false;
			this.LabelClose.AutoSize = true;
			this.LabelClose.Location = new System.Drawing.Point(572, 8);
			this.LabelClose.BackColor = Color.White;
			this.LabelClose.ForeColor = Color.FromArgb(26, 51, 104);
			this.LabelClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelClose.Name = "LabelClose";
			this.LabelClose.Size = new System.Drawing.Size(14, 14);
			this.LabelClose.TabIndex = 14;
			this.LabelClose.Text = "X";
			this.LabelClose.Click += new System.EventHandler(this.LabelClose_Click);
			this.RadarPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadarPicture.Location = new System.Drawing.Point(15, 205);
			this.RadarPicture.Name = "RadarPicture";
			this.RadarPicture.Size = new System.Drawing.Size(77, 77);
			this.RadarPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.RadarPicture.TabIndex = 15;
			this.RadarPicture.TabStop = false;
			this.SatellitePicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SatellitePicture.Location = new System.Drawing.Point(98, 205);
			this.SatellitePicture.Name = "SatellitePicture";
			this.SatellitePicture.Size = new System.Drawing.Size(77, 77);
			this.SatellitePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.SatellitePicture.TabIndex = 16;
			this.SatellitePicture.TabStop = false;
			this.label2.SetBounds(181, 205, 73, 13);
			this.label2.Name = "label2";
			this.label2.TabIndex = 17;
			this.label2.Text = "Conditions:";
			this.label3.SetBounds(181, 218, 73, 13);
			this.label3.Name = "label3";
			this.label3.TabIndex = 18;
			this.label3.Text = "Radar:";
			this.label4.SetBounds(181, 231, 73, 13);
			this.label4.Name = "label4";
			this.label4.TabIndex = 19;
			this.label4.Text = "Satellite:";
			this.label5.SetBounds(181, 244, 73, 13);
			this.label5.Name = "label5";
			this.label5.TabIndex = 20;
			this.label5.Text = "Alerts:";
			this.AlertsUpdateLabel.SetBounds(254, 244, 62, 13);
			this.AlertsUpdateLabel.Name = "AlertsUpdateLabel";
			this.AlertsUpdateLabel.TabIndex = 24;
			this.AlertsUpdateLabel.Text = "00:00";
			this.AlertsUpdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SatelliteUpdateLabel.SetBounds(254, 231, 62, 13);
			this.SatelliteUpdateLabel.Name = "SatelliteUpdateLabel";
			this.SatelliteUpdateLabel.TabIndex = 23;
			this.SatelliteUpdateLabel.Text = "00:00";
			this.SatelliteUpdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.RadarUpdateLabel.SetBounds(254, 218, 62, 13);
			this.RadarUpdateLabel.Name = "RadarUpdateLabel";
			this.RadarUpdateLabel.TabIndex = 22;
			this.RadarUpdateLabel.Text = "00:00";
			this.RadarUpdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.ConditionsUpdateLabel.SetBounds(251, 205, 65, 13);
			this.ConditionsUpdateLabel.Name = "ConditionsUpdateLabel";
			this.ConditionsUpdateLabel.TabIndex = 21;
			this.ConditionsUpdateLabel.Text = "Updating...";
			this.ConditionsUpdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.UTCLabel.SetBounds(224, 269, 71, 13);
			this.UTCLabel.Name = "UTCLabel";
			this.UTCLabel.TabIndex = 26;
			this.UTCLabel.Text = "00:00";
			this.UTCLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label11.SetBounds(181, 269, 73, 13);
			this.label11.Name = "label11";
			this.label11.TabIndex = 25;
			this.label11.Text = "UTC:";
			this.CurrentLabel.SetBounds(242, 257, 74, 13);
			this.CurrentLabel.Name = "CurrentLabel";
			this.CurrentLabel.TabIndex = 28;
			this.CurrentLabel.Text = "00:00:00 PM";
			this.CurrentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label13.SetBounds(181, 257, 73, 13);
			this.label13.Name = "label13";
			this.label13.TabIndex = 27;
			this.label13.Text = "Current:";
			this.ActiveAlertsBox.BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
			this.ActiveAlertsBox.BorderStyle = BorderStyle.FixedSingle;
			this.ActiveAlertsBox.ForeColor = System.Drawing.Color.White;
			this.ActiveAlertsBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ActiveAlertsBox.ReadOnly = true;
			this.ActiveAlertsBox.Location = new Point(326, 25);
			this.ActiveAlertsBox.Name = "ActiveAlertsBox";	
			this.ActiveAlertsBox.Size = new System.Drawing.Size(260, 257);
			this.ActiveAlertsBox.TabIndex = 30;
			this.ActiveAlertsBox.Text = "";
			this.ActiveAlertsBox.WordWrap = false;					
			this.AutoScaleDimensions = new System.Drawing.SizeF(7, 14);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
			this.ClientSize = new System.Drawing.Size(598, 298);
			this.Controls.Add(this.ActiveAlertsBox);
			this.Controls.Add(this.CurrentLabel);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.UTCLabel);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.AlertsUpdateLabel);
			this.Controls.Add(this.SatelliteUpdateLabel);
			this.Controls.Add(this.RadarUpdateLabel);
			this.Controls.Add(this.ConditionsUpdateLabel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.SatellitePicture);
			this.Controls.Add(this.RadarPicture);
			this.Controls.Add(this.LabelClose);
			this.Controls.Add(this.ConditionsImage);
			this.Controls.Add(this.HumidityLabel);
			this.Controls.Add(this.PressureLabel);
			this.Controls.Add(this.VisibilityLabel);
			this.Controls.Add(this.WindChillLabel);
			this.Controls.Add(this.HeatIndexLabel);
			this.Controls.Add(this.WindLabel);
			this.Controls.Add(this.DewpointLabel);
			this.Controls.Add(this.TemperatureLabel);
			this.Controls.Add(this.ConditionsLabel);
			this.Controls.Add(this.LastUpdateLabel);
			this.Controls.Add(this.LocationLabel);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BalloonForm";
			this.Text = "";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.ControlBox = false;
			((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SatellitePicture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}		
		#endregion

		public BalloonForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Mono draws no label lower than one line of its font, and the font scaling can make
			// these labels that low: each is made at least one line high.
			foreach (Control c in this.Controls)
				if (c is Label)
					c.Height = Math.Max(c.Height, TextRenderer.MeasureText("X", c.Font).Height);
			this.SetColorScheme();
		}
		private void SetColorScheme()
		{
		}

		/// <summary>
		/// Hiding keeps this instance and its controls alive, so the caller can fill and show the
		/// same form again.
		/// </summary>
		private void LabelClose_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
	}
}
