namespace QuickViewWeather
{
    partial class FullScreenRadSat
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
            this.FullImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.FullImage)).BeginInit();
            this.SuspendLayout();
            // 
            // FullImage
            // 
            this.FullImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FullImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FullImage.Location = new System.Drawing.Point(0, 0);
            this.FullImage.Name = "FullImage";
            this.FullImage.Size = new System.Drawing.Size(606, 556);
            this.FullImage.TabIndex = 0;
            this.FullImage.TabStop = false;
            this.FullImage.Click += new System.EventHandler(this.FullImage_Click);
            // 
            // FullScreenRadSat
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(606, 556);
            this.Controls.Add(this.FullImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FullScreenRadSat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.FullImage)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.PictureBox FullImage;
    }
}
