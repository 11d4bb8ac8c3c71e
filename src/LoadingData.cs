/*
 * Shows a small splash window, centered, topmost and 75% opaque, with a title and a status line.
 * LoadingProgress and LoadingLabel are public so that other code can reach them. On Load, the
 * background and title colors are replaced by values from ColorScheme, overriding those set in
 * InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace QuickViewWeather
{
	/// <summary>
	/// Summary description for LoadingData.
	/// </summary>
	public class LoadingData : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// A 200 by 24 panel placed between the title and the status line; nothing in this form
		/// draws into it.
		/// </summary>
		public System.Windows.Forms.Panel LoadingProgress;
		public System.Windows.Forms.Label LoadingLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.LoadingProgress = new System.Windows.Forms.Panel();
			this.LoadingLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Trebuchet MS", 14.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(27, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(282, 48);
			this.label1.TabIndex = 0;
			this.label1.Text = "QuickView Weather\r\nLoading Current Data...";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.LoadingProgress.Location = new System.Drawing.Point( 68, 56);
			this.LoadingProgress.Name = "LoadingProgress";
			this.LoadingProgress.Size = new System.Drawing.Size(200, 24);
			this.LoadingProgress.TabIndex = 1;
			this.LoadingLabel.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LoadingLabel.Location = new System.Drawing.Point( 12, 83);
			this.LoadingLabel.Name = "LoadingLabel";
			this.LoadingLabel.Size = new System.Drawing.Size( 313, 14);
			this.LoadingLabel.TabIndex = 2;
			this.LoadingLabel.Text = "Loading Satellite Data...";
			this.LoadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
			this.ClientSize = new System.Drawing.Size(337, 111);
			this.Controls.Add(this.LoadingLabel);
			this.Controls.Add(this.LoadingProgress);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial",8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadingData";
			this.Opacity = 0.75;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.LoadingData_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LoadingData_Paint);
			this.ControlBox = false;
			this.ResumeLayout(false);
		}		
		#endregion
		public LoadingData()
		{
			InitializeComponent();
		}

		private void LoadingData_Load(object sender, System.EventArgs e)
		{
			this.BackColor = ColorScheme.LoadingScreenBackground_BackColor;
			this.label1.ForeColor = ColorScheme.LoadingScreenInformation_FontColor;
		}

		private void LoadingData_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Convert.ToInt16(this.Width / 2); 
		}
	}
}
