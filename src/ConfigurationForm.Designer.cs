namespace QuickViewWeather
{
    partial class ConfigurationForm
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
            this.ConfigTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.ZoneStateFilterBox = new System.Windows.Forms.ComboBox();
            this.SiteList = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.StateBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SiteBox = new System.Windows.Forms.ComboBox();
            this.ShowRadarCheck = new System.Windows.Forms.CheckBox();
            this.TopoLayerCheck = new System.Windows.Forms.CheckBox();
            this.RiversLayerCheck = new System.Windows.Forms.CheckBox();
            this.HighwaysLayerCheck = new System.Windows.Forms.CheckBox();
            this.CitiesLayerCheck = new System.Windows.Forms.CheckBox();
            this.RadarSplashCheck = new System.Windows.Forms.CheckBox();
            this.DBZMonitorCheck = new System.Windows.Forms.CheckBox();
            this.DBZMonitorBox = new System.Windows.Forms.NumericUpDown();
            this.ZoomXLabel = new System.Windows.Forms.Label();
            this.ZoomYLabel = new System.Windows.Forms.Label();
            this.SplashLocationPicture = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.WarningsZoneFilterBox = new System.Windows.Forms.ComboBox();
            this.ZoneListIndexLabel = new System.Windows.Forms.Label();
            this.ZonesList = new System.Windows.Forms.ListView();
            this.ShowWarningTickerCheck = new System.Windows.Forms.CheckBox();
            this.AlertBarCheck = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.WarningUpdateSlider = new System.Windows.Forms.TrackBar();
            this.VisibleRadio = new System.Windows.Forms.RadioButton();
            this.IRRadio = new System.Windows.Forms.RadioButton();
            this.GOESWestCheck = new System.Windows.Forms.CheckBox();
            this.ShowSatelliteCheck = new System.Windows.Forms.CheckBox();
            this.SatelliteSplashCheck = new System.Windows.Forms.CheckBox();
            this.UseConditionIconCheck = new System.Windows.Forms.CheckBox();
            this.ShowConditionsSplashCheck = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FGNWSLocationBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.FGCityBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.FGStateBox = new System.Windows.Forms.ComboBox();
            this.ColorsList = new System.Windows.Forms.ListView();
            this.label10 = new System.Windows.Forms.Label();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DBZMonitorBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplashLocationPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningUpdateSlider)).BeginInit();
            this.ConfigTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigTab
            // 
            this.ConfigTab.Controls.Add(this.tabPage1);
            this.ConfigTab.Controls.Add(this.tabPage2);
            this.ConfigTab.Controls.Add(this.tabPage3);
            this.ConfigTab.Controls.Add(this.tabPage4);
            this.ConfigTab.Controls.Add(this.tabPage5);
            this.ConfigTab.Controls.Add(this.tabPage6);
            this.ConfigTab.Location = new System.Drawing.Point(8, 8);
            this.ConfigTab.Name = "ConfigTab";
            this.ConfigTab.SelectedIndex = 0;
            this.ConfigTab.Size = new System.Drawing.Size(480, 384);
            this.ConfigTab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.ZoneStateFilterBox);
            this.tabPage1.Controls.Add(this.SiteList);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Station";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.StateBox);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.SiteBox);
            this.tabPage2.Controls.Add(this.ShowRadarCheck);
            this.tabPage2.Controls.Add(this.TopoLayerCheck);
            this.tabPage2.Controls.Add(this.RiversLayerCheck);
            this.tabPage2.Controls.Add(this.HighwaysLayerCheck);
            this.tabPage2.Controls.Add(this.CitiesLayerCheck);
            this.tabPage2.Controls.Add(this.RadarSplashCheck);
            this.tabPage2.Controls.Add(this.DBZMonitorCheck);
            this.tabPage2.Controls.Add(this.DBZMonitorBox);
            this.tabPage2.Controls.Add(this.ZoomXLabel);
            this.tabPage2.Controls.Add(this.ZoomYLabel);
            this.tabPage2.Controls.Add(this.SplashLocationPicture);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Radar";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.WarningsZoneFilterBox);
            this.tabPage3.Controls.Add(this.ZoneListIndexLabel);
            this.tabPage3.Controls.Add(this.ZonesList);
            this.tabPage3.Controls.Add(this.ShowWarningTickerCheck);
            this.tabPage3.Controls.Add(this.AlertBarCheck);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.WarningUpdateSlider);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Alerts";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage4.Controls.Add(this.VisibleRadio);
            this.tabPage4.Controls.Add(this.IRRadio);
            this.tabPage4.Controls.Add(this.GOESWestCheck);
            this.tabPage4.Controls.Add(this.ShowSatelliteCheck);
            this.tabPage4.Controls.Add(this.SatelliteSplashCheck);
            this.tabPage4.Controls.Add(this.UseConditionIconCheck);
            this.tabPage4.Controls.Add(this.ShowConditionsSplashCheck);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.FGNWSLocationBox);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.FGCityBox);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.FGStateBox);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Other";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage5.Controls.Add(this.ColorsList);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Color Table";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "Filters";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter by state:";
            // 
            // ZoneStateFilterBox
            // 
            this.ZoneStateFilterBox.Location = new System.Drawing.Point(120, 6);
            this.ZoneStateFilterBox.Name = "ZoneStateFilterBox";
            this.ZoneStateFilterBox.Size = new System.Drawing.Size(160, 22);
            this.ZoneStateFilterBox.TabIndex = 1;
            this.ZoneStateFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZoneStateFilterBox.SelectedIndexChanged += new System.EventHandler(this.ZoneStateFilterBox_SelectedIndexChanged);
            // 
            // SiteList
            // 
            this.SiteList.Location = new System.Drawing.Point(8, 34);
            this.SiteList.Name = "SiteList";
            this.SiteList.Size = new System.Drawing.Size(456, 318);
            this.SiteList.TabIndex = 2;
            this.SiteList.FullRowSelect = true;
            this.SiteList.HideSelection = false;
            this.SiteList.MultiSelect = false;
            this.SiteList.View = System.Windows.Forms.View.Details;
            this.SiteList.SelectedIndexChanged += new System.EventHandler(this.SiteList_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "State:";
            // 
            // StateBox
            // 
            this.StateBox.Location = new System.Drawing.Point(70, 6);
            this.StateBox.Name = "StateBox";
            this.StateBox.Size = new System.Drawing.Size(110, 22);
            this.StateBox.TabIndex = 4;
            this.StateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateBox.SelectedIndexChanged += new System.EventHandler(this.StateBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Radar:";
            // 
            // SiteBox
            // 
            this.SiteBox.Location = new System.Drawing.Point(70, 32);
            this.SiteBox.Name = "SiteBox";
            this.SiteBox.Size = new System.Drawing.Size(110, 22);
            this.SiteBox.TabIndex = 6;
            this.SiteBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ShowRadarCheck
            // 
            this.ShowRadarCheck.Location = new System.Drawing.Point(8, 62);
            this.ShowRadarCheck.Name = "ShowRadarCheck";
            this.ShowRadarCheck.Size = new System.Drawing.Size(170, 18);
            this.ShowRadarCheck.TabIndex = 7;
            this.ShowRadarCheck.Text = "Show Radar";
            // 
            // TopoLayerCheck
            // 
            this.TopoLayerCheck.Location = new System.Drawing.Point(8, 82);
            this.TopoLayerCheck.Name = "TopoLayerCheck";
            this.TopoLayerCheck.Size = new System.Drawing.Size(170, 18);
            this.TopoLayerCheck.TabIndex = 8;
            this.TopoLayerCheck.Text = "Topography Layer";
            // 
            // RiversLayerCheck
            // 
            this.RiversLayerCheck.Location = new System.Drawing.Point(8, 102);
            this.RiversLayerCheck.Name = "RiversLayerCheck";
            this.RiversLayerCheck.Size = new System.Drawing.Size(170, 18);
            this.RiversLayerCheck.TabIndex = 9;
            this.RiversLayerCheck.Text = "Rivers Layer";
            // 
            // HighwaysLayerCheck
            // 
            this.HighwaysLayerCheck.Location = new System.Drawing.Point(8, 122);
            this.HighwaysLayerCheck.Name = "HighwaysLayerCheck";
            this.HighwaysLayerCheck.Size = new System.Drawing.Size(170, 18);
            this.HighwaysLayerCheck.TabIndex = 10;
            this.HighwaysLayerCheck.Text = "Highways Layer";
            // 
            // CitiesLayerCheck
            // 
            this.CitiesLayerCheck.Location = new System.Drawing.Point(8, 142);
            this.CitiesLayerCheck.Name = "CitiesLayerCheck";
            this.CitiesLayerCheck.Size = new System.Drawing.Size(170, 18);
            this.CitiesLayerCheck.TabIndex = 11;
            this.CitiesLayerCheck.Text = "Cities Layer";
            // 
            // RadarSplashCheck
            // 
            this.RadarSplashCheck.Location = new System.Drawing.Point(8, 162);
            this.RadarSplashCheck.Name = "RadarSplashCheck";
            this.RadarSplashCheck.Size = new System.Drawing.Size(170, 18);
            this.RadarSplashCheck.TabIndex = 12;
            this.RadarSplashCheck.Text = "Radar Popup";
            // 
            // DBZMonitorCheck
            // 
            this.DBZMonitorCheck.Location = new System.Drawing.Point(8, 182);
            this.DBZMonitorCheck.Name = "DBZMonitorCheck";
            this.DBZMonitorCheck.Size = new System.Drawing.Size(170, 18);
            this.DBZMonitorCheck.TabIndex = 13;
            this.DBZMonitorCheck.Text = "dBZ Monitor";
            // 
            // DBZMonitorBox
            // 
            this.DBZMonitorBox.Location = new System.Drawing.Point(8, 202);
            this.DBZMonitorBox.Name = "DBZMonitorBox";
            this.DBZMonitorBox.Size = new System.Drawing.Size(60, 22);
            this.DBZMonitorBox.TabIndex = 14;
            // 
            // ZoomXLabel
            // 
            this.ZoomXLabel.Location = new System.Drawing.Point(8, 300);
            this.ZoomXLabel.Name = "ZoomXLabel";
            this.ZoomXLabel.Size = new System.Drawing.Size(100, 16);
            this.ZoomXLabel.TabIndex = 15;
            this.ZoomXLabel.Text = "X:  300";
            // 
            // ZoomYLabel
            // 
            this.ZoomYLabel.Location = new System.Drawing.Point(8, 318);
            this.ZoomYLabel.Name = "ZoomYLabel";
            this.ZoomYLabel.Size = new System.Drawing.Size(100, 16);
            this.ZoomYLabel.TabIndex = 16;
            this.ZoomYLabel.Text = "Y:  275";
            // 
            // SplashLocationPicture
            // 
            this.SplashLocationPicture.Location = new System.Drawing.Point(186, 6);
            this.SplashLocationPicture.Name = "SplashLocationPicture";
            this.SplashLocationPicture.Size = new System.Drawing.Size(280, 257);
            this.SplashLocationPicture.TabIndex = 17;
            this.SplashLocationPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplashLocationPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashLocationPicture.TabStop = false;
            this.SplashLocationPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SplashLocationPicture_MouseClick);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(186, 268);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 30);
            this.label4.TabIndex = 18;
            this.label4.Text = "Click the radar to set the popup and dBZ spot.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 19;
            this.label5.Text = "Filter by state:";
            // 
            // WarningsZoneFilterBox
            // 
            this.WarningsZoneFilterBox.Location = new System.Drawing.Point(120, 6);
            this.WarningsZoneFilterBox.Name = "WarningsZoneFilterBox";
            this.WarningsZoneFilterBox.Size = new System.Drawing.Size(160, 22);
            this.WarningsZoneFilterBox.TabIndex = 20;
            this.WarningsZoneFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WarningsZoneFilterBox.SelectedIndexChanged += new System.EventHandler(this.WarningsZoneFilterBox_SelectedIndexChanged);
            // 
            // ZoneListIndexLabel
            // 
            this.ZoneListIndexLabel.Location = new System.Drawing.Point(290, 10);
            this.ZoneListIndexLabel.Name = "ZoneListIndexLabel";
            this.ZoneListIndexLabel.Size = new System.Drawing.Size(170, 16);
            this.ZoneListIndexLabel.TabIndex = 21;
            this.ZoneListIndexLabel.Text = "0";
            // 
            // ZonesList
            // 
            this.ZonesList.Location = new System.Drawing.Point(8, 34);
            this.ZonesList.Name = "ZonesList";
            this.ZonesList.Size = new System.Drawing.Size(456, 230);
            this.ZonesList.TabIndex = 22;
            this.ZonesList.FullRowSelect = true;
            this.ZonesList.HideSelection = false;
            this.ZonesList.MultiSelect = false;
            this.ZonesList.View = System.Windows.Forms.View.Details;
            this.ZonesList.SelectedIndexChanged += new System.EventHandler(this.ZonesList_SelectedIndexChanged);
            // 
            // ShowWarningTickerCheck
            // 
            this.ShowWarningTickerCheck.Location = new System.Drawing.Point(8, 270);
            this.ShowWarningTickerCheck.Name = "ShowWarningTickerCheck";
            this.ShowWarningTickerCheck.Size = new System.Drawing.Size(200, 18);
            this.ShowWarningTickerCheck.TabIndex = 23;
            this.ShowWarningTickerCheck.Text = "Show Alert Ticker";
            // 
            // AlertBarCheck
            // 
            this.AlertBarCheck.Location = new System.Drawing.Point(8, 290);
            this.AlertBarCheck.Name = "AlertBarCheck";
            this.AlertBarCheck.Size = new System.Drawing.Size(200, 18);
            this.AlertBarCheck.TabIndex = 24;
            this.AlertBarCheck.Text = "Show Alert Bar";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(220, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(240, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "Alert update (minutes):";
            // 
            // WarningUpdateSlider
            // 
            this.WarningUpdateSlider.Location = new System.Drawing.Point(220, 288);
            this.WarningUpdateSlider.Name = "WarningUpdateSlider";
            this.WarningUpdateSlider.Size = new System.Drawing.Size(240, 45);
            this.WarningUpdateSlider.TabIndex = 26;
            // 
            // VisibleRadio
            // 
            this.VisibleRadio.Location = new System.Drawing.Point(8, 8);
            this.VisibleRadio.Name = "VisibleRadio";
            this.VisibleRadio.Size = new System.Drawing.Size(200, 18);
            this.VisibleRadio.TabIndex = 27;
            this.VisibleRadio.Text = "Visible Satellite";
            // 
            // IRRadio
            // 
            this.IRRadio.Location = new System.Drawing.Point(8, 28);
            this.IRRadio.Name = "IRRadio";
            this.IRRadio.Size = new System.Drawing.Size(200, 18);
            this.IRRadio.TabIndex = 28;
            this.IRRadio.Text = "Infrared Satellite";
            // 
            // GOESWestCheck
            // 
            this.GOESWestCheck.Location = new System.Drawing.Point(8, 48);
            this.GOESWestCheck.Name = "GOESWestCheck";
            this.GOESWestCheck.Size = new System.Drawing.Size(200, 18);
            this.GOESWestCheck.TabIndex = 29;
            this.GOESWestCheck.Text = "GOES West";
            // 
            // ShowSatelliteCheck
            // 
            this.ShowSatelliteCheck.Location = new System.Drawing.Point(8, 68);
            this.ShowSatelliteCheck.Name = "ShowSatelliteCheck";
            this.ShowSatelliteCheck.Size = new System.Drawing.Size(200, 18);
            this.ShowSatelliteCheck.TabIndex = 30;
            this.ShowSatelliteCheck.Text = "Show Satellite";
            // 
            // SatelliteSplashCheck
            // 
            this.SatelliteSplashCheck.Location = new System.Drawing.Point(8, 88);
            this.SatelliteSplashCheck.Name = "SatelliteSplashCheck";
            this.SatelliteSplashCheck.Size = new System.Drawing.Size(200, 18);
            this.SatelliteSplashCheck.TabIndex = 31;
            this.SatelliteSplashCheck.Text = "Satellite Popup";
            // 
            // UseConditionIconCheck
            // 
            this.UseConditionIconCheck.Location = new System.Drawing.Point(8, 118);
            this.UseConditionIconCheck.Name = "UseConditionIconCheck";
            this.UseConditionIconCheck.Size = new System.Drawing.Size(250, 18);
            this.UseConditionIconCheck.TabIndex = 32;
            this.UseConditionIconCheck.Text = "Use Condition Icon in Tray";
            // 
            // ShowConditionsSplashCheck
            // 
            this.ShowConditionsSplashCheck.Location = new System.Drawing.Point(8, 138);
            this.ShowConditionsSplashCheck.Name = "ShowConditionsSplashCheck";
            this.ShowConditionsSplashCheck.Size = new System.Drawing.Size(250, 18);
            this.ShowConditionsSplashCheck.TabIndex = 33;
            this.ShowConditionsSplashCheck.Text = "Show Conditions Update Screen";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 16);
            this.label7.TabIndex = 34;
            this.label7.Text = "Graphical Forecast Office:";
            // 
            // FGNWSLocationBox
            // 
            this.FGNWSLocationBox.Location = new System.Drawing.Point(8, 188);
            this.FGNWSLocationBox.Name = "FGNWSLocationBox";
            this.FGNWSLocationBox.Size = new System.Drawing.Size(200, 22);
            this.FGNWSLocationBox.TabIndex = 35;
            this.FGNWSLocationBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 216);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 16);
            this.label8.TabIndex = 36;
            this.label8.Text = "City:";
            // 
            // FGCityBox
            // 
            this.FGCityBox.Location = new System.Drawing.Point(8, 234);
            this.FGCityBox.Name = "FGCityBox";
            this.FGCityBox.Size = new System.Drawing.Size(200, 22);
            this.FGCityBox.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 262);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 16);
            this.label9.TabIndex = 38;
            this.label9.Text = "State:";
            // 
            // FGStateBox
            // 
            this.FGStateBox.Location = new System.Drawing.Point(8, 280);
            this.FGStateBox.Name = "FGStateBox";
            this.FGStateBox.Size = new System.Drawing.Size(60, 22);
            this.FGStateBox.TabIndex = 39;
            this.FGStateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ColorsList
            // 
            this.ColorsList.Location = new System.Drawing.Point(8, 8);
            this.ColorsList.Name = "ColorsList";
            this.ColorsList.Size = new System.Drawing.Size(456, 340);
            this.ColorsList.TabIndex = 40;
            this.ColorsList.FullRowSelect = true;
            this.ColorsList.HideSelection = false;
            this.ColorsList.MultiSelect = false;
            this.ColorsList.View = System.Windows.Forms.View.Details;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(300, 16);
            this.label10.TabIndex = 41;
            this.label10.Text = "Radar level filters";
            this.DBZMonitorBox.Increment = new decimal(new int[] {5, 0, 0, 0});
            this.DBZMonitorBox.Maximum = new decimal(new int[] {75, 0, 0, 0});
            this.DBZMonitorBox.Minimum = new decimal(new int[] {30, 0, 0, -2147483648});
            this.DBZMonitorBox.Value = new decimal(new int[] {35, 0, 0, 0});
            this.WarningUpdateSlider.Maximum = 20;
            this.WarningUpdateSlider.Minimum = 3;
            this.WarningUpdateSlider.Value = 20;
            this.VisibleRadio.Checked = true;
            this.ShowRadarCheck.Checked = true;
            this.CitiesLayerCheck.Checked = true;
            this.ShowSatelliteCheck.Checked = true;
            this.ShowConditionsSplashCheck.Checked = true;
            this.FGCityBox.Text = "Decorah";
            // 
            // ButtonOK
            // 
            this.ButtonOK.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonOK.Location = new System.Drawing.Point(320, 398);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(80, 24);
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = false;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonCancel.Location = new System.Drawing.Point(408, 398);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(60)))), ((int)(((byte)(110)))));
            this.ClientSize = new System.Drawing.Size(496, 430);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ConfigTab);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QuickView Weather Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.DBZMonitorBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplashLocationPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningUpdateSlider)).EndInit();
            this.ConfigTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TabControl ConfigTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox ZoneStateFilterBox;
        public System.Windows.Forms.ListView SiteList;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox StateBox;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox SiteBox;
        public System.Windows.Forms.CheckBox ShowRadarCheck;
        public System.Windows.Forms.CheckBox TopoLayerCheck;
        public System.Windows.Forms.CheckBox RiversLayerCheck;
        public System.Windows.Forms.CheckBox HighwaysLayerCheck;
        public System.Windows.Forms.CheckBox CitiesLayerCheck;
        public System.Windows.Forms.CheckBox RadarSplashCheck;
        public System.Windows.Forms.CheckBox DBZMonitorCheck;
        public System.Windows.Forms.NumericUpDown DBZMonitorBox;
        public System.Windows.Forms.Label ZoomXLabel;
        public System.Windows.Forms.Label ZoomYLabel;
        private System.Windows.Forms.PictureBox SplashLocationPicture;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox WarningsZoneFilterBox;
        public System.Windows.Forms.Label ZoneListIndexLabel;
        public System.Windows.Forms.ListView ZonesList;
        public System.Windows.Forms.CheckBox ShowWarningTickerCheck;
        public System.Windows.Forms.CheckBox AlertBarCheck;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TrackBar WarningUpdateSlider;
        public System.Windows.Forms.RadioButton VisibleRadio;
        public System.Windows.Forms.RadioButton IRRadio;
        public System.Windows.Forms.CheckBox GOESWestCheck;
        public System.Windows.Forms.CheckBox ShowSatelliteCheck;
        public System.Windows.Forms.CheckBox SatelliteSplashCheck;
        public System.Windows.Forms.CheckBox UseConditionIconCheck;
        public System.Windows.Forms.CheckBox ShowConditionsSplashCheck;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox FGNWSLocationBox;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox FGCityBox;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox FGStateBox;
        public System.Windows.Forms.ListView ColorsList;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button ButtonOK;
        public System.Windows.Forms.Button ButtonCancel;
    }
}
