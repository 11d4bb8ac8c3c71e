using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
namespace QuickViewWeather
{
    public partial class wsHome : Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CurrentConditionsLabel = new System.Windows.Forms.Label();
            this.LastUpdatedLabel = new System.Windows.Forms.Label();
            this.ConditionLabel = new System.Windows.Forms.Label();
            this.TempLabel = new System.Windows.Forms.Label();
            this.DewpointLabel = new System.Windows.Forms.Label();
            this.WindLabel = new System.Windows.Forms.Label();
            this.HeatIndexLabel = new System.Windows.Forms.Label();
            this.WindChillLabel = new System.Windows.Forms.Label();
            this.VisibilityLabel = new System.Windows.Forms.Label();
            this.PressureLabel = new System.Windows.Forms.Label();
            this.HumidityLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LocalTimeLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UTCTimeLabel = new System.Windows.Forms.Label();
            this.ConditionsUpdateLabel = new System.Windows.Forms.Label();
            this.AlertUpdateLabel = new System.Windows.Forms.Label();
            this.RadarUpdateLabel = new System.Windows.Forms.Label();
            this.SatelliteUpdateLabel = new System.Windows.Forms.Label();
            this.LastErrorLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AlertLabel = new System.Windows.Forms.Label();
            this.AboutLabel = new System.Windows.Forms.Label();
            this.ConditionsImage = new System.Windows.Forms.PictureBox();
            this.TempGraph = new System.Windows.Forms.PictureBox();
            this.DewGraph = new System.Windows.Forms.PictureBox();
            this.WindGraph = new System.Windows.Forms.PictureBox();
            this.RadarPicture = new System.Windows.Forms.PictureBox();
            this.SatellitePicture = new System.Windows.Forms.PictureBox();
            this.TempRadarImage = new System.Windows.Forms.PictureBox();
            this.ForecastButton = new System.Windows.Forms.Button();
            this.FGButton = new System.Windows.Forms.Button();
            this.HistoryButton = new System.Windows.Forms.Button();
            this.ThreeDayHistoryButton = new System.Windows.Forms.Button();
            this.ConfigButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AlertsSummaryBox = new System.Windows.Forms.RichTextBox();
            this.AlertsList = new System.Windows.Forms.ListView();
            this.IDColumn = new System.Windows.Forms.ColumnHeader();
            this.TypeColumn = new System.Windows.Forms.ColumnHeader();
            this.UntilColumn = new System.Windows.Forms.ColumnHeader();
            this.SpacerColumn = new System.Windows.Forms.ColumnHeader();
            this.ConditionTimer = new System.Windows.Forms.Timer(this.components);
            this.RadarTimer = new System.Windows.Forms.Timer(this.components);
            this.SatelliteTimer = new System.Windows.Forms.Timer(this.components);
            this.AlertsTimer = new System.Windows.Forms.Timer(this.components);
            this.TimeTimer = new System.Windows.Forms.Timer(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.SlideTickerTimer = new System.Windows.Forms.Timer(this.components);
            this.hideTimer = new System.Windows.Forms.Timer(this.components);
            this.TipTimer = new System.Windows.Forms.Timer(this.components);
            this.TestTimer = new System.Windows.Forms.Timer(this.components);
            this.WeatherIcon = new System.Windows.Forms.NotifyIcon(this.components);
            // Mono's NotifyIcon(IContainer) does not join the container: joined here, the icon is
            // disposed with the window, or its finalizer keeps the process alive after Exit.
            this.components.Add(this.WeatherIcon);
            this.IconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showQuickViewWeatherWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.viewAlertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getLatestForecastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphicalForecastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DewGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatellitePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempRadarImage)).BeginInit();
            this.IconMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.CurrentConditionsLabel.SetBounds(8, 6, 660, 22);
            this.CurrentConditionsLabel.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CurrentConditionsLabel.Name = "CurrentConditionsLabel";
            this.CurrentConditionsLabel.Text = "Current Conditions";
            this.LastUpdatedLabel.SetBounds(8, 28, 660, 22);
            this.LastUpdatedLabel.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LastUpdatedLabel.Name = "LastUpdatedLabel";
            this.LastUpdatedLabel.Text = "Last Updated";
            this.ConditionLabel.SetBounds(70, 52, 290, 24);
            this.ConditionLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ConditionLabel.Name = "ConditionLabel";
            this.ConditionLabel.Text = "Conditions";
            this.TempLabel.SetBounds(70, 76, 290, 36);
            this.TempLabel.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TempLabel.Name = "TempLabel";
            this.TempLabel.Text = "Temp";
            this.DewpointLabel.SetBounds(70, 112, 290, 24);
            this.DewpointLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DewpointLabel.Name = "DewpointLabel";
            this.DewpointLabel.Text = "Dewpoint:";
            this.WindLabel.SetBounds(8, 138, 352, 16);
            this.WindLabel.Name = "WindLabel";
            this.WindLabel.Text = "Wind:";
            this.HeatIndexLabel.SetBounds(8, 154, 352, 16);
            this.HeatIndexLabel.Name = "HeatIndexLabel";
            this.HeatIndexLabel.Text = "Heat Index:";
            this.WindChillLabel.SetBounds(8, 170, 352, 16);
            this.WindChillLabel.Name = "WindChillLabel";
            this.WindChillLabel.Text = "Wind Chill:";
            this.VisibilityLabel.SetBounds(8, 186, 352, 16);
            this.VisibilityLabel.Name = "VisibilityLabel";
            this.VisibilityLabel.Text = "Visibility:";
            this.PressureLabel.SetBounds(8, 202, 352, 16);
            this.PressureLabel.Name = "PressureLabel";
            this.PressureLabel.Text = "Pressure:";
            this.HumidityLabel.SetBounds(8, 218, 352, 16);
            this.HumidityLabel.Name = "HumidityLabel";
            this.HumidityLabel.Text = "Humidity:";
            this.label1.SetBounds(8, 466, 90, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Local Time:";
            this.LocalTimeLabel.SetBounds(100, 466, 260, 16);
            this.LocalTimeLabel.Name = "LocalTimeLabel";
            this.LocalTimeLabel.Text = "00/00/0000 - 00:00:00 AM";
            this.label2.SetBounds(8, 484, 90, 16);
            this.label2.Name = "label2";
            this.label2.Text = "UTC Time:";
            this.UTCTimeLabel.SetBounds(100, 484, 260, 16);
            this.UTCTimeLabel.Name = "UTCTimeLabel";
            this.UTCTimeLabel.Text = "00/00/0000 - 00:00:00";
            this.ConditionsUpdateLabel.SetBounds(8, 504, 352, 16);
            this.ConditionsUpdateLabel.Name = "ConditionsUpdateLabel";
            this.ConditionsUpdateLabel.Text = "Next Conditions Update:";
            this.AlertUpdateLabel.SetBounds(8, 520, 352, 16);
            this.AlertUpdateLabel.Name = "AlertUpdateLabel";
            this.AlertUpdateLabel.Text = "Next Alerts Update:";
            this.RadarUpdateLabel.SetBounds(8, 536, 352, 16);
            this.RadarUpdateLabel.Name = "RadarUpdateLabel";
            this.RadarUpdateLabel.Text = "Next Radar Update:";
            this.SatelliteUpdateLabel.SetBounds(8, 552, 352, 16);
            this.SatelliteUpdateLabel.Name = "SatelliteUpdateLabel";
            this.SatelliteUpdateLabel.Text = "Next Satellite Update:";
            this.LastErrorLabel.SetBounds(8, 570, 352, 16);
            this.LastErrorLabel.Name = "LastErrorLabel";
            this.LastErrorLabel.Text = "";
            this.label3.SetBounds(686, 48, 326, 24);
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Name = "label3";
            this.label3.Text = "Active Alerts";
            this.AlertLabel.SetBounds(686, 72, 326, 16);
            this.AlertLabel.Name = "AlertLabel";
            this.AlertLabel.Text = "Click here to view alert text";
            this.AboutLabel.SetBounds(8, 590, 150, 16);
            this.AboutLabel.Name = "AboutLabel";
            this.AboutLabel.Text = "About QuickView Weather";
            this.AlertLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AlertLabel.Visible = false;
            this.AlertLabel.Click += new System.EventHandler(this.AlertLabel_Click);
            this.AboutLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AboutLabel.Click += new System.EventHandler(this.AboutLabel_Click);
            this.ConditionsImage.SetBounds(8, 52, 55, 58);
            this.ConditionsImage.Name = "ConditionsImage";
            this.ConditionsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ConditionsImage.TabStop = false;
            this.TempGraph.SetBounds(8, 238, 100, 170);
            this.TempGraph.Name = "TempGraph";
            this.TempGraph.TabStop = false;
            this.DewGraph.SetBounds(113, 238, 100, 170);
            this.DewGraph.Name = "DewGraph";
            this.DewGraph.TabStop = false;
            this.WindGraph.SetBounds(8, 412, 195, 50);
            this.WindGraph.Name = "WindGraph";
            this.WindGraph.TabStop = false;
            this.RadarPicture.SetBounds(372, 50, 300, 275);
            this.RadarPicture.Name = "RadarPicture";
            this.RadarPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RadarPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadarPicture.TabStop = false;
            this.SatellitePicture.SetBounds(372, 333, 300, 240);
            this.SatellitePicture.Name = "SatellitePicture";
            this.SatellitePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SatellitePicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SatellitePicture.TabStop = false;
            this.TempRadarImage.SetBounds(0, 0, 600, 550);
            this.TempRadarImage.Name = "TempRadarImage";
            this.TempRadarImage.Visible = false;
            this.TempRadarImage.TabStop = false;
            this.RadarPicture.DoubleClick += new System.EventHandler(this.RadarPicture_DoubleClick);
            this.SatellitePicture.DoubleClick += new System.EventHandler(this.SatellitePicture_DoubleClick);
            this.TempGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.TempGraph_Paint);
            this.ForecastButton.SetBounds(8, 8, 150, 26);
            this.ForecastButton.BackColor = System.Drawing.Color.SteelBlue;
            this.ForecastButton.Name = "ForecastButton";
            this.ForecastButton.TabIndex = 0;
            this.ForecastButton.Text = "Text Forecast";
            this.ForecastButton.UseVisualStyleBackColor = false;
            this.ForecastButton.Click += new System.EventHandler(this.ForecastButton_Click);
            this.panel1.Controls.Add(this.ForecastButton);
            this.FGButton.SetBounds(168, 8, 150, 26);
            this.FGButton.BackColor = System.Drawing.Color.SteelBlue;
            this.FGButton.Name = "FGButton";
            this.FGButton.TabIndex = 1;
            this.FGButton.Text = "Graphical Forecast";
            this.FGButton.UseVisualStyleBackColor = false;
            this.FGButton.Click += new System.EventHandler(this.FGButton_Click);
            this.panel1.Controls.Add(this.FGButton);
            this.HistoryButton.SetBounds(8, 42, 150, 26);
            this.HistoryButton.BackColor = System.Drawing.Color.SteelBlue;
            this.HistoryButton.Name = "HistoryButton";
            this.HistoryButton.TabIndex = 2;
            this.HistoryButton.Text = "View History";
            this.HistoryButton.UseVisualStyleBackColor = false;
            this.HistoryButton.Click += new System.EventHandler(this.HistoryButton_Click);
            this.panel1.Controls.Add(this.HistoryButton);
            this.ThreeDayHistoryButton.SetBounds(168, 42, 150, 26);
            this.ThreeDayHistoryButton.BackColor = System.Drawing.Color.SteelBlue;
            this.ThreeDayHistoryButton.Name = "ThreeDayHistoryButton";
            this.ThreeDayHistoryButton.TabIndex = 3;
            this.ThreeDayHistoryButton.Text = "3 Day History";
            this.ThreeDayHistoryButton.UseVisualStyleBackColor = false;
            this.ThreeDayHistoryButton.Click += new System.EventHandler(this.ThreeDayHistoryButton_Click);
            this.panel1.Controls.Add(this.ThreeDayHistoryButton);
            this.ConfigButton.SetBounds(8, 76, 150, 26);
            this.ConfigButton.BackColor = System.Drawing.Color.SteelBlue;
            this.ConfigButton.Name = "ConfigButton";
            this.ConfigButton.TabIndex = 4;
            this.ConfigButton.Text = "Configuration";
            this.ConfigButton.UseVisualStyleBackColor = false;
            this.ConfigButton.Click += new System.EventHandler(this.ConfigButton_Click);
            this.panel1.Controls.Add(this.ConfigButton);
            this.panel1.SetBounds(686, 440, 326, 110);
            this.panel1.Name = "panel1";
            this.AlertsList.SetBounds(686, 92, 326, 160);
            this.AlertsList.BackColor = System.Drawing.Color.FromArgb(26, 51, 104);
            this.AlertsList.ForeColor = System.Drawing.Color.White;
            this.AlertsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.IDColumn, this.TypeColumn, this.UntilColumn, this.SpacerColumn});
            this.IDColumn.Text = "ID";
            this.IDColumn.Width = 30;
            this.TypeColumn.Text = "Alert";
            this.TypeColumn.Width = 200;
            this.UntilColumn.Text = "Until";
            this.UntilColumn.Width = 70;
            this.SpacerColumn.Text = "";
            this.SpacerColumn.Width = 20;
            this.AlertsList.FullRowSelect = true;
            this.AlertsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.AlertsList.MultiSelect = false;
            this.AlertsList.Name = "AlertsList";
            this.AlertsList.View = System.Windows.Forms.View.Details;
            this.AlertsList.DoubleClick += new System.EventHandler(this.AlertsList_DoubleClick);
            this.AlertsList.SelectedIndexChanged += new System.EventHandler(this.AlertsList_SelectedIndexChanged);
            this.AlertsSummaryBox.SetBounds(686, 258, 326, 176);
            this.AlertsSummaryBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AlertsSummaryBox.Name = "AlertsSummaryBox";
            this.AlertsSummaryBox.ReadOnly = true;
            this.AlertsSummaryBox.Text = "";
            this.ConditionTimer.Interval = 1000;
            this.ConditionTimer.Tick += new System.EventHandler(this.ConditionTimer_Tick);
            this.RadarTimer.Interval = 1000;
            this.RadarTimer.Tick += new System.EventHandler(this.RadarTimer_Tick);
            this.SatelliteTimer.Interval = 1000;
            this.SatelliteTimer.Tick += new System.EventHandler(this.SatelliteTimer_Tick);
            this.AlertsTimer.Interval = 1000;
            this.AlertsTimer.Tick += new System.EventHandler(this.AlertsTimer_Tick);
            this.TimeTimer.Interval = 1000;
            this.TimeTimer.Enabled = true;
            this.TimeTimer.Tick += new System.EventHandler(this.TimeTimer_Tick);
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            this.SlideTickerTimer.Interval = 10;
            this.SlideTickerTimer.Tick += new System.EventHandler(this.SlideTickerTimer_Tick);
            this.hideTimer.Interval = 500;
            this.hideTimer.Tick += new System.EventHandler(this.hideTimer_Tick);
            this.TipTimer.Interval = 5000;
            this.TipTimer.Tick += new System.EventHandler(this.TipTimer_Tick);
            this.TestTimer.Interval = 1000;
            this.TestTimer.Tick += new System.EventHandler(this.TestTimer_Tick);
            this.IconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.showQuickViewWeatherWindowToolStripMenuItem, this.toolStripMenuItem4, this.viewAlertsToolStripMenuItem, this.getLatestForecastToolStripMenuItem, this.graphicalForecastToolStripMenuItem, this.toolStripMenuItem3, this.historyToolStripMenuItem, this.dayHistoryToolStripMenuItem, this.toolStripMenuItem2, this.configurationToolStripMenuItem, this.toolStripMenuItem1, this.exitToolStripMenuItem});
            this.IconMenu.Name = "IconMenu";
            this.showQuickViewWeatherWindowToolStripMenuItem.Name = "showQuickViewWeatherWindowToolStripMenuItem";
            this.showQuickViewWeatherWindowToolStripMenuItem.Text = "Show QuickView Weather Window";
            this.showQuickViewWeatherWindowToolStripMenuItem.Click += new System.EventHandler(this.showQuickViewWeatherWindowToolStripMenuItem_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.viewAlertsToolStripMenuItem.Name = "viewAlertsToolStripMenuItem";
            this.viewAlertsToolStripMenuItem.Text = "View Alerts";
            this.viewAlertsToolStripMenuItem.Click += new System.EventHandler(this.viewAlertsToolStripMenuItem_Click);
            this.getLatestForecastToolStripMenuItem.Name = "getLatestForecastToolStripMenuItem";
            this.getLatestForecastToolStripMenuItem.Text = "Get Latest Forecast";
            this.getLatestForecastToolStripMenuItem.Click += new System.EventHandler(this.getLatestForecastToolStripMenuItem_Click);
            this.graphicalForecastToolStripMenuItem.Name = "graphicalForecastToolStripMenuItem";
            this.graphicalForecastToolStripMenuItem.Text = "Graphical Forecast";
            this.graphicalForecastToolStripMenuItem.Click += new System.EventHandler(this.graphicalForecastToolStripMenuItem_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.Text = "View History";
            this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
            this.dayHistoryToolStripMenuItem.Name = "dayHistoryToolStripMenuItem";
            this.dayHistoryToolStripMenuItem.Text = "3 Day History";
            this.dayHistoryToolStripMenuItem.Click += new System.EventHandler(this.dayHistoryToolStripMenuItem_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.viewAlertsToolStripMenuItem.Visible = false;
            this.toolStripMenuItem3.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStripMenuItem3_Paint);
            this.WeatherIcon.ContextMenuStrip = this.IconMenu;
            this.WeatherIcon.Text = "QuickView Weather";
            this.WeatherIcon.Visible = true;
            this.WeatherIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WeatherIcon_MouseClick);
            this.WeatherIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WeatherIcon_MouseMove);
            this.WeatherIcon.DoubleClick += new System.EventHandler(this.WeatherIcon_DoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7, 14);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
            this.ClientSize = new System.Drawing.Size(1020, 614);
            this.Controls.Add(this.CurrentConditionsLabel);
            this.Controls.Add(this.LastUpdatedLabel);
            this.Controls.Add(this.ConditionLabel);
            this.Controls.Add(this.TempLabel);
            this.Controls.Add(this.DewpointLabel);
            this.Controls.Add(this.WindLabel);
            this.Controls.Add(this.HeatIndexLabel);
            this.Controls.Add(this.WindChillLabel);
            this.Controls.Add(this.VisibilityLabel);
            this.Controls.Add(this.PressureLabel);
            this.Controls.Add(this.HumidityLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LocalTimeLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UTCTimeLabel);
            this.Controls.Add(this.ConditionsUpdateLabel);
            this.Controls.Add(this.AlertUpdateLabel);
            this.Controls.Add(this.RadarUpdateLabel);
            this.Controls.Add(this.SatelliteUpdateLabel);
            this.Controls.Add(this.LastErrorLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AlertLabel);
            this.Controls.Add(this.AboutLabel);
            this.Controls.Add(this.ConditionsImage);
            this.Controls.Add(this.TempGraph);
            this.Controls.Add(this.DewGraph);
            this.Controls.Add(this.WindGraph);
            this.Controls.Add(this.RadarPicture);
            this.Controls.Add(this.SatellitePicture);
            this.Controls.Add(this.TempRadarImage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.AlertsList);
            this.Controls.Add(this.AlertsSummaryBox);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "wsHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuickView Weather";
            this.Load += new System.EventHandler(this.wsHome_Load);
            this.Resize += new System.EventHandler(this.wsHome_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.wsHome_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DewGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadarPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatellitePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempRadarImage)).EndInit();
            this.IconMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void DrawAlertIcon(string iconLocation, string drawTemp, bool isOldReport)
        {
            Icon base_icon = new Icon(appPath + "tmp.ico");
            Bitmap icon_bmp = new Bitmap(base_icon.ToBitmap());
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);
            Font temp_font = new Font("Trebuchet MS", 8, FontStyle.Bold);
            Font   temp_font2 = new Font("Trebuchet MS", 7, FontStyle.Bold);
            Font temp_font3 = new Font("Trebuchet MS", 6, FontStyle.Bold);

            if (isOldReport == false)
            {
                icon_gfx.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0 , 16, 16), Color.FromArgb(92, 0, 0), Color.FromArgb(148, 0, 0), System.Drawing.Drawing2D.LinearGradientMode.Vertical), new Rectangle(0, 0, 16, 16));
            }
            else
            {
                icon_gfx.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0, 16, 16), Color.FromArgb(80, 40, 0), Color.FromArgb(192, 92, 0), System.Drawing.Drawing2D.LinearGradientMode.Vertical), new Rectangle(0, 0, 16, 16));
            }

            drawTemp = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(drawTemp))).ToString();
            if (Convert.ToInt32(drawTemp) >= 100 && Convert.ToInt32(drawTemp) <= 130)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = 1; y < 4; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font3, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font3, new SolidBrush(Color.White), new PointF(0, 2));
            }
            else if (Convert.ToInt32(drawTemp) >= 10 && Convert.ToInt32(drawTemp) < 100)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= 0 && Convert.ToInt32(drawTemp) < 10)
            {
                for (Int32 x = 2; x < 5; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(3, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= -9 && Convert.ToInt32(drawTemp) < 0)
            {
                for (Int32 x = 0; x < 3; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(1, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= -40 && Convert.ToInt32(drawTemp) <= -10)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font2, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font2, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) <= -41)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= 131)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }

            if (tempTrend > 0)
            {
                icon_gfx.DrawLine(new Pen(Color.Yellow), 1, 1, 14, 1);
            }
            else if (tempTrend < 0)
            {
                icon_gfx.DrawLine(new Pen(Color.Yellow), 1, 14, 14, 14);
            }

            icon_gfx.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, 15, 15));
            
            WeatherIcon.Icon = IconFromBitmap(icon_bmp);

            icon_gfx.Dispose();
            icon_bmp.Dispose();
            base_icon.Dispose();
            temp_font.Dispose();
            temp_font2.Dispose();
            temp_font3.Dispose();
        }

        private void DrawCustomIcon(string temp, string dtemp)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dtemp == "NA")
            {
                dtemp = "0";
            }

            Bitmap buffer_bmp = new Bitmap(256, 256);
            Bitmap icon_bmp = new Bitmap(16, 16);

            Graphics buffer_gfx = Graphics.FromImage(buffer_bmp);
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);

            buffer_gfx.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(0, 0, 256, 256));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            buffer_gfx.DrawString(temp, new Font("Arial", 144, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(3, 3, 256, 256), sf);
            buffer_gfx.DrawString(temp, new Font("Arial", 144, FontStyle.Bold), new SolidBrush(Color.SkyBlue), new RectangleF(0, 0, 256, 256), sf);

            icon_gfx.DrawImage(buffer_bmp, new Rectangle(0, 0, 16, 16));
            WeatherIcon.Icon = IconFromBitmap(icon_bmp);

            icon_gfx.Dispose();
            icon_bmp.Dispose();
            buffer_gfx.Dispose();
            buffer_bmp.Dispose();
        }

        private void DrawCustomIcon2(string temp, string dtemp)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dtemp == "NA")
            {
                dtemp = "0";
            }

            Bitmap icon_bmp = new Bitmap(tempPath + "030.png");
            icon_bmp.MakeTransparent(Color.White);
            
            WeatherIcon.Icon = IconFromBitmap(icon_bmp);
            icon_bmp.Dispose();
        }

        private void DrawAlertIcon(string iconLocation)
        {
            Icon base_icon = new Icon(iconLocation);
            Bitmap icon_bmp = new Bitmap(base_icon.ToBitmap());
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);

            icon_gfx.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, 15, 15));

            WeatherIcon.Icon = IconFromBitmap(icon_bmp);
            icon_gfx.Dispose();
            icon_bmp.Dispose();
            base_icon.Dispose();
        }
        
        private void ScrollAlert()
        {
            updateCount = 0;
            showUpdate = false;
            at.AlertLabel.Text = "Alert:  " + formatTitle;
            at.Visible = true;
            at.Height = 16;
            at.AlertLabel.Left = (int)Convert.ToInt16((at.Width - at.AlertLabel.Width) / 2);

            UpdateTimer.Enabled = true;
        }

        private void ShowSplash(string site, string dataTime, string condition, string iconImage, string temp, string dew, string wind)
        {
            ConditionSplash cs = new ConditionSplash();
            Bitmap mapper = new Bitmap(iconPath + iconImage);
            cs.ConditionsImage.Image = new Bitmap(mapper);
            mapper.Dispose();
            cs.SplashRadarImage.Image = new Bitmap(splashRadarBMP);
            cs.LastUpdateLabel.Text = site + ": " + dataTime;

            cs.ConditionsLabel.Text = condition;

            if (temp == "NA")
            {
                temp = "0";
            }
            if (dew == "NA")
            {
                dew = "0";
            }
            cs.TempLabel.Text = "Temp:  " + temp + "°F";
            cs.DewpointLabel.Text = "Dew:  " + dew + "°F";
            cs.WindLabel.Text = "Wind:  " + wind;

            if (formatTitle != "")
            {
                cs.AlertLabel.Visible = true;
                if (formatTitle == "None")
                {
                    cs.AlertLabel.Text = "No Alerts";
                }
                else if (warnCount == 1)
                {
                    cs.AlertLabel.Text = "Alert:  " + formatTitle;
                }
                else
                {
                    cs.AlertLabel.Text = "Alert:  " + formatTitle + " - " + warnCount.ToString() + " Total Alerts";
                }
            }
            else
            {
                cs.AlertLabel.Visible = false;
                cs.AlertLabel.Text = "";
            }
            cs.ShowDialog();
            cs.Dispose();
        }

        private void UpdateGraph(string temp, string dew, string wind, string gust)
        {
            //TEMPERATURE
            if (wind == "NA" || wind == "")
            {
                wind = "0";
            }
            if (gust == "NA" || gust == "")
            {
                gust = "0";
            }
            if (temp == "NA")
            {
                temp = "0";
            }
            if (dew == "NA")
            {
                dew = "0";
            }
            for (int i = 19; i > 0; i--)
            {
                graphTemp[i] = graphTemp[i - 1];
                graphWind[i] = graphWind[i - 1];
                graphDew[i] = graphDew[i - 1];
                graphGust[i] = graphGust[i - 1];
            }

            graphTemp[0] = temp;
            graphWind[0] = wind;
            graphDew[0] = dew;
            graphGust[0] = gust;

            try
            {
                Graphics temp_gfx = Graphics.FromImage(tempBMP);
                Pen yellow_pen = new Pen(Color.Yellow);
                Pen yellow2_pen = new Pen(Color.FromArgb(72, 72, 0));
                SolidBrush black_brush = new SolidBrush(Color.FromArgb(48, 48, 0));
                SolidBrush white_brush = new SolidBrush(Color.FromArgb(24, 24, 0));
                SolidBrush yellow_brush = new SolidBrush(Color.FromArgb(72, 72, 0));
                temp_gfx.FillRectangle(black_brush, new Rectangle(0, 0, 100, 170));
                temp_gfx.DrawString("Temperature", new Font("Arial", 8, FontStyle.Bold), white_brush, new PointF(12, 3));

                for (int i = 0; i < 20; i++)
                {
                    if (graphTemp[i] != "")
                    {
                        if (graphTemp[i] == "NA")
                        {
                            graphTemp[i] = "0";
                        }

                        graphTemp[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphTemp[i]))).ToString(); ;
                        if (i == 0)
                        {
                            temp_gfx.DrawLine(yellow2_pen, 0, 170 - ((Convert.ToInt32(graphTemp[i]) + 40)), 0, 170);
                            temp_gfx.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(0, 170 - ((Convert.ToInt32(graphTemp[i])) + 40), 1, 1));
                        }
                        else
                        {
                            Point[] polyPoint2 = new Point[4];
                            polyPoint2[0] = new Point((i - 1) * 5, 170 - (Convert.ToInt32(graphTemp[i - 1]) + 40));
                            polyPoint2[1] = new Point(i * 5, 170 - (Convert.ToInt32(graphTemp[i]) + 40));
                            polyPoint2[3] = new Point((i - 1) * 5, 170);
                            polyPoint2[2] = new Point((i) * 5, 170);
                            temp_gfx.FillPolygon(yellow_brush, polyPoint2);

                            temp_gfx.DrawLine(yellow_pen, (i - 1) * 5, 170 - ((Convert.ToInt32(graphTemp[i - 1])) + 40), i * 5, 170 - ((Convert.ToInt32(graphTemp[i])) + 40));
                        }
                    }
                }

                TempGraph.Image = new Bitmap(tempBMP);
                TempGraph.Invalidate();

                temp_gfx.Dispose();
                yellow_pen.Dispose();
                yellow2_pen.Dispose();
                black_brush.Dispose();
                white_brush.Dispose();
                yellow_brush.Dispose();

                //DEWPOINT
                Graphics dew_gfx = Graphics.FromImage(dewBMP);
                Pen green_pen = new Pen(Color.Green);
                Pen green2_pen = new Pen(Color.FromArgb(0, 72, 0));
                SolidBrush black_brush2 = new SolidBrush(Color.FromArgb(0, 48, 0));
                SolidBrush white_brush2 = new SolidBrush(Color.FromArgb(0, 24, 0));
                SolidBrush green_brush = new SolidBrush(Color.FromArgb(0, 72, 0));
                dew_gfx.FillRectangle(black_brush2, new Rectangle(0, 0, 100, 170));
                dew_gfx.DrawString("Dewpoint", new Font("Arial", 8, FontStyle.Bold), white_brush2, new PointF(20, 3));

                for (int i = 0; i < 20; i++)
                {
                    if (graphDew[i] != "")
                    {
                        if (graphDew[i] == "NA")
                        {
                            graphDew[i] = "0";
                        }
                        graphDew[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphDew[i]))).ToString(); ;
                        if (i == 0)
                        {
                            dew_gfx.DrawLine(green2_pen, 0, 170 - ((Convert.ToInt32(graphDew[i]) + 40)), 0, 170);
                            dew_gfx.FillRectangle(new SolidBrush(Color.Green), new Rectangle(0, 170 - ((Convert.ToInt32(graphDew[i])) + 40), 1, 1));
                        }
                        else
                        {
                            Point[] polyPoint = new Point[4];
                            polyPoint[0] = new Point((i - 1) * 5, 170 - (Convert.ToInt32(graphDew[i - 1]) + 40));
                            polyPoint[1] = new Point(i * 5, 170 - (Convert.ToInt32(graphDew[i]) + 40));
                            polyPoint[3] = new Point((i - 1) * 5, 170);
                            polyPoint[2] = new Point((i) * 5, 170);
                            dew_gfx.FillPolygon(green_brush, polyPoint);

                            dew_gfx.DrawLine(green_pen, (i - 1) * 5, 170 - ((Convert.ToInt32(graphDew[i - 1])) + 40), i * 5, 170 - ((Convert.ToInt32(graphDew[i])) + 40));
                        }
                    }
                }


                DewGraph.Image = new Bitmap(dewBMP);
                dew_gfx.Dispose();
                green_pen.Dispose();
                green2_pen.Dispose();
                black_brush2.Dispose();
                white_brush2.Dispose();
                green_brush.Dispose();

                //WIND


                Graphics wind_gfx = Graphics.FromImage(windBMP);
                Pen blue_pen = new Pen(Color.Blue);
                Pen blue2_pen = new Pen(Color.FromArgb(0, 0, 112));
                Pen blue3_pen = new Pen(Color.FromArgb(0, 172, 172));
                SolidBrush black_brush3 = new SolidBrush(Color.FromArgb(0, 0, 48));
                SolidBrush white_brush3 = new SolidBrush(Color.FromArgb(0, 0, 112));
                SolidBrush blue_brush = new SolidBrush(Color.FromArgb(0, 0, 112));
                SolidBrush blue2_brush = new SolidBrush(Color.FromArgb(0, 48, 172));
                wind_gfx.FillRectangle(black_brush3, new Rectangle(0, 0, 195, 50));
                wind_gfx.DrawString("Wind", new Font("Arial", 8, FontStyle.Bold), white_brush3, new PointF(80, 3));


                for (int i = 0; i < 20; i++)
                {
                    if (graphWind[i] != "")
                    {
                        if (i == 0)
                        {
                            if (graphGust[i] == "NA" || graphGust[i] == "")
                            {
                                graphGust[i] = "0";
                                wind_gfx.DrawLine(blue_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]) + 1, 0, 50);
                            }
                            else
                            {
                                graphGust[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphGust[i]))).ToString(); ;
                                wind_gfx.DrawLine(blue_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]) + 1, 0, 50);
                            }

                            if (graphWind[i] == "NA" || graphWind[i] == "")
                            {
                                graphWind[i] = "0";
                                wind_gfx.DrawLine(blue3_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]) + 1, 0, 50);
                            }
                            else
                            {
                                graphWind[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphWind[i]))).ToString(); ;
                                wind_gfx.DrawLine(blue3_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]) + 1, 0, 50);
                            }
                        }
                        else
                        {
                            if (graphGust[i] == "NA" || graphGust[i] == "")
                            {
                                graphGust[i] = "0";
                                Point[] polyPoint = new Point[4];
                                polyPoint[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphGust[i - 1]));
                                polyPoint[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphGust[i]));
                                polyPoint[3] = new Point((i - 1) * 10, 50);
                                polyPoint[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue2_brush, polyPoint);

                                wind_gfx.DrawLine(blue_pen, (i - 1) * 10, (float)50 - Convert.ToInt32(graphGust[i - 1]), (i) * 10, (float)50 - Convert.ToInt32(graphGust[i]));
                            }
                            else
                            {
                                graphGust[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphGust[i]))).ToString();
                                Point[] polyPoint = new Point[4];
                                polyPoint[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphGust[i - 1]));
                                polyPoint[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphGust[i]));
                                polyPoint[3] = new Point((i - 1) * 10, 50);
                                polyPoint[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue2_brush, polyPoint);

                                wind_gfx.DrawLine(blue_pen, (i - 1) * 10, (float)50 - Convert.ToInt32(graphGust[i - 1]), (i) * 10, (float)50 - Convert.ToInt32(graphGust[i]));

                            }
                            if (graphWind[i] == "NA" || graphWind[i] == "")
                            {
                                graphWind[i] = "0";
                                Point[] polyPoint2 = new Point[4];
                                polyPoint2[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]));
                                polyPoint2[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                                polyPoint2[3] = new Point((i - 1) * 10, 50);
                                polyPoint2[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue_brush, polyPoint2);

                                wind_gfx.DrawLine(blue3_pen, (i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]), (i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                            }
                            else
                            {
                                graphWind[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphWind[i]))).ToString();
                                Point[] polyPoint2 = new Point[4];
                                polyPoint2[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]));
                                polyPoint2[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                                polyPoint2[3] = new Point((i - 1) * 10, 50);
                                polyPoint2[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue_brush, polyPoint2);

                                wind_gfx.DrawLine(blue3_pen, (i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]), (i) * 10, 50 - Convert.ToInt32(graphWind[i]));

                            }
                        }
                    }
                }
                WindGraph.Image = new Bitmap(windBMP);
                wind_gfx.Dispose();
                blue_pen.Dispose();
                blue2_pen.Dispose();
                blue3_pen.Dispose();
                black_brush3.Dispose();
                white_brush3.Dispose();
                blue_brush.Dispose();
                blue2_brush.Dispose();
            }
            catch (Exception ex)
            {
                errCode = 0;
                errString = ex.Message;
                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
            }
        }

        private void UpdateLiveHistory(string dataTime, string temp, string dew, string wind, string windDir, string chill, string heat, string pressure, string wind_gust)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dew == "NA")
            {
                dew = "0";
            }

            if (wind == "NA" || wind == "")
            {
                wind = "0";
            }

            for (int i = 49; i > 0; i--)
            {
                for (int j = 0; j < 9; j++)
                {
                    historyData[i, j] = historyData[i - 1, j];
                }
            }

            historyData[0, 0] = dataTime;
            historyData[0, 1] = temp;
            historyData[0, 2] = dew;
            historyData[0, 3] = wind;
            historyData[0, 4] = windDir;
            historyData[0, 5] = wind_gust;
            historyData[0, 6] = chill;
            historyData[0, 7] = heat;
            historyData[0, 8] = pressure;
        }
    }
}
