/*
 * Gathers display options in a dialog and saves them to the configuration file. The constructor
 * sets defaults for values no control shows, fills the fixed combo boxes and picks their starting
 * entries. The caller fills SiteList and ZonesList. The first filter pass or zone selection copies
 * those rows, with their original row numbers in Tag, so the state filters can rebuild either list
 * from that copy. Clicking the splash picture moves radarX and radarY and redraws the marker. OK
 * reads the controls and fields, writes every key, and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// The configuration dialog. wsHome fills the station and zone lists and the fields below
    /// (GetDefaultOptions on a first run, DoConfiguration later); OK writes QuickViewWeather.cfg
    /// beside the exe in the Key|value lines that LoadConfiguration reads.
    /// </summary>
    public partial class ConfigurationForm : Form
    {
        // Radar sites per state, written "Name (KXXX)" as RADARSITE is parsed.
        private static readonly string[][] RadarSites = {
            new string[] { "Iowa", "Des Moines (KDMX)", "Davenport (KDVN)" },
            new string[] { "Minnesota", "Minneapolis (KMPX)", "Duluth (KDLH)" },
            new string[] { "Wisconsin", "La Crosse (KARX)", "Milwaukee (KMKX)", "Green Bay (KGRB)" } };
        /// <summary>
        /// Each entry is shown and saved whole, as the NWSSite value; the constructor starts on the
        /// first one.
        /// </summary>
        private static readonly string[] ForecastOffices = { "ARX - La Crosse, WI", "DLH - Duluth, MN", "DMX - Des Moines, IA",
            "DVN - Quad Cities, IA", "GRB - Green Bay, WI", "MKX - Milwaukee, WI", "MPX - Minneapolis, MN" };
        private static readonly string[] States = { "IA", "MN", "WI" };
        /// <summary>
        /// Goes first in both zone filter boxes, so index 0 means no filter, and FilterList
        /// compares box.Text against it.
        /// </summary>
        private const string NoFilter = "(All - No Filter)";

        /// <summary>
        /// ZoneIndex and warnIndex both take the selected zone's Tag row number; whichButton is set
        /// to 0 only by OK.
        /// </summary>
        public int ZoneIndex, warnIndex, whichButton;
        public int radarX, radarY, radWidth;
        public string filters, colorTableName;
        public bool useColorTable, useFilters, useGuideline, useUTCTime;
        public Color radBackColor;
        public Color ColorLevel1, ColorLevel2, ColorLevel3, ColorLevel4, ColorLevel5, ColorLevel6, ColorLevel7, ColorLevel8,
            ColorLevel9, ColorLevel10, ColorLevel11, ColorLevel12, ColorLevel13, ColorLevel14, ColorLevel15, ColorLevel16,
            ColorLevel17, ColorLevel18, ColorLevel19, ColorLevel20, ColorLevel21, ColorLevel22;
        public bool filterLevel1, filterLevel2, filterLevel3, filterLevel4, filterLevel5, filterLevel6, filterLevel7, filterLevel8,
            filterLevel9, filterLevel10, filterLevel11, filterLevel12, filterLevel13, filterLevel14, filterLevel15, filterLevel16,
            filterLevel17, filterLevel18, filterLevel19, filterLevel20, filterLevel21, filterLevel22;

        private string appPath;
        private string siteName;
        // Every row of a list as the caller filled it, kept while a state filter hides some.
        private ListViewItem[] allSites, allZones;

        public ConfigurationForm()
        {
            // The path ends with a slash, so file names such as current.gif and
            // QuickViewWeather.cfg are appended directly.
            appPath = new FileInfo(Application.ExecutablePath).Directory.ToString() + "/";
            // What the form does not show starts as GenerateDefaultConfigFile writes it.
            siteName = "KDEH";
            radarX = 300;
            radarY = 275;
            radWidth = 70;
            filters = "1111111000000000000000";
            colorTableName = "Default";
            useGuideline = true;
            radBackColor = Color.Black;

            InitializeComponent();
            // The lists get their windows now: under Mono a list without one keeps no selection,
            // and the callers select the saved station and zone before the dialog is shown.
            SiteList.Handle.ToString();
            ZonesList.Handle.ToString();

            foreach (string[] state in RadarSites)
                StateBox.Items.Add(state[0]);
            FGNWSLocationBox.Items.AddRange(ForecastOffices);
            FGStateBox.Items.AddRange(States);
            ZoneStateFilterBox.Items.Add(NoFilter);
            ZoneStateFilterBox.Items.AddRange(States);
            WarningsZoneFilterBox.Items.Add(NoFilter);
            WarningsZoneFilterBox.Items.AddRange(States);
            // Any filtering this triggers finds both lists still empty, so KeepAllRows copies
            // nothing and the copy waits until the caller has filled the rows.
            ZoneStateFilterBox.SelectedIndex = 0;
            WarningsZoneFilterBox.SelectedIndex = 0;
            // The state must be chosen before the site, because a state change clears SiteBox and
            // refills it with that state's sites. FindStringExact gives -1 for a missing entry,
            // which leaves nothing selected.
            StateBox.SelectedIndex = StateBox.FindStringExact("Wisconsin");
            SiteBox.SelectedIndex = SiteBox.FindStringExact("La Crosse (KARX)");
            FGNWSLocationBox.SelectedIndex = 0;
            FGStateBox.SelectedIndex = FGStateBox.FindStringExact("IA");
        }

        /// <summary>
        /// Shows only the rows of list whose state column holds the state chosen in box.
        /// </summary>
        private void FilterList(ListView list, ref ListViewItem[] all, ComboBox box, int stateColumn)
        {
            // The copy must exist before the list is cleared; otherwise rows hidden by one filter
            // could never come back under another.
            KeepAllRows(list, ref all);
            if (all == null)
                return;
            list.BeginUpdate();
            list.Items.Clear();
            // With "MN" chosen and stateColumn 2, only rows whose third cell is "MN" return.
            // NoFilter restores every row in its first order. The same item objects are re-added,
            // so their Tag row numbers stay.
            foreach (ListViewItem item in all)
            {
                if (box.Text == NoFilter || item.SubItems[stateColumn].Text == box.Text)
                    list.Items.Add(item);
            }
            list.EndUpdate();
        }

        /// <summary>
        /// Takes a copy of the caller's rows the first time, each tagged with its row number.
        /// </summary>
        private void KeepAllRows(ListView list, ref ListViewItem[] all)
        {
            // The copy is taken once. If the list is still empty, nothing is kept and a later call
            // tries again. Rows added after the copy are not in it, so the next filter drops them.
            if (all != null || list.Items.Count == 0)
                return;
            all = new ListViewItem[list.Items.Count];
            for (int i = 0; i < all.Length; i++)
            {
                all[i] = list.Items[i];
                // For example, the third row gets Tag 2 and keeps 2 even when a filter shows it
                // first.
                all[i].Tag = i;
            }
        }

        private void ZoneStateFilterBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SiteList keeps its state in the third column and ZonesList in the first.
            FilterList(SiteList, ref allSites, ZoneStateFilterBox, 2);
        }

        private void WarningsZoneFilterBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList(ZonesList, ref allZones, WarningsZoneFilterBox, 0);
        }

        private void SiteList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, for example when a filter hid the chosen row, siteName keeps
            // its earlier value.
            if (SiteList.SelectedItems.Count > 0)
                siteName = SiteList.SelectedItems[0].Text;
        }

        private void ZonesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This ensures Tag is set even if a zone is picked before any filter change; the int
            // cast below needs a non-null Tag.
            KeepAllRows(ZonesList, ref allZones);
            if (ZonesList.SelectedItems.Count > 0)
            {
                // The row in the Codes table, whatever filter is shown.
                ZoneIndex = (int)ZonesList.SelectedItems[0].Tag;
                warnIndex = ZoneIndex;
                ZoneListIndexLabel.Text = ZoneIndex.ToString();
            }
        }

        private void StateBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first entry of each RadarSites row is the state name, so sites start at index 1.
            // With no matching state, SiteBox stays empty.
            SiteBox.Items.Clear();
            foreach (string[] state in RadarSites)
            {
                if (state[0] == StateBox.Text)
                {
                    for (int i = 1; i < state.Length; i++)
                        SiteBox.Items.Add(state[i]);
                }
            }
            if (SiteBox.Items.Count > 0)
                SiteBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Draws current.gif, when it is there, with the square of the splash radar around
        /// radarX, radarY.
        /// </summary>
        public void DrawNewSplashLocation()
        {
            // The 600 by 550 canvas matches the scale used when a click is mapped to radarX and
            // radarY.
            Bitmap bmp = new Bitmap(600, 550);
            Graphics g = Graphics.FromImage(bmp);
            // This colour shows wherever no current.gif is drawn over it.
            g.Clear(radBackColor);
            if (File.Exists(appPath + "current.gif"))
            {
                Bitmap radar = new Bitmap(appPath + "current.gif");
                g.DrawImage(radar, 0, 0, 600, 550);
                // Disposing the loaded image once it is drawn releases current.gif.
                radar.Dispose();
            }
            // The square is centred on the point, using integer division. With the defaults 300,
            // 275 and 70, it starts at 265, 240 and is 70 pixels on each side.
            g.DrawRectangle(new Pen(Color.Yellow, 3), radarX - radWidth / 2, radarY - radWidth / 2, radWidth, radWidth);
            g.Dispose();
            // The previous bitmap is disposed before it is replaced, so each redraw does not leave
            // one behind.
            if (SplashLocationPicture.Image != null)
                SplashLocationPicture.Image.Dispose();
            SplashLocationPicture.Image = bmp;
        }

        private void SplashLocationPicture_MouseClick(object sender, MouseEventArgs e)
        {
            // Scales from the control's client size to the 600 by 550 canvas. A click at 150, 100
            // in a 300 by 275 picture gives 300, 200.
            radarX = e.X * 600 / SplashLocationPicture.ClientSize.Width;
            radarY = e.Y * 550 / SplashLocationPicture.ClientSize.Height;
            ZoomXLabel.Text = "X:  " + radarX;
            ZoomYLabel.Text = "Y:  " + radarY;
            DrawNewSplashLocation();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // LoadConfiguration reads no empty value, and City is the only field typed in.
            if (FGCityBox.Text.Trim() == "")
            {
                MessageBox.Show("A city is needed for the graphical forecast.", "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // ZonesPointer is always the Codes row; the filtered pointer is the row in the list
            // as shown, which DoConfiguration selects again under the same filter.
            int filteredPointer = 0;
            // Running both handlers refreshes siteName and ZoneIndex from the current selections
            // before they are written.
            SiteList_SelectedIndexChanged(sender, e);
            ZonesList_SelectedIndexChanged(sender, e);
            if (ZonesList.SelectedItems.Count > 0)
                filteredPointer = ZonesList.SelectedItems[0].Index;

            // The file is created or overwritten, so keys from an earlier save that are not
            // written here are lost.
            StreamWriter sw = new StreamWriter(appPath + "QuickViewWeather.cfg");
            sw.WriteLine("SiteState|" + ZoneStateFilterBox.Text);
            sw.WriteLine("Site|" + siteName);
            sw.WriteLine("RadarState|" + StateBox.Text);
            sw.WriteLine("RadarSite|" + SiteBox.Text);
            // Booleans are written through ToString as True or False.
            sw.WriteLine("SatelliteOption|" + VisibleRadio.Checked);
            sw.WriteLine("ZonesState|" + WarningsZoneFilterBox.Text);
            sw.WriteLine("ZonesPointer|" + ZoneIndex);
            sw.WriteLine("ZonesFilteredPointer|" + filteredPointer);
            sw.WriteLine("AlertCheck|" + ShowWarningTickerCheck.Checked);
            sw.WriteLine("RadarCheck|" + ShowRadarCheck.Checked);
            sw.WriteLine("SatelliteCheck|" + ShowSatelliteCheck.Checked);
            sw.WriteLine("AlertUpdate|" + WarningUpdateSlider.Value);
            sw.WriteLine("UseConditionIcons|" + UseConditionIconCheck.Checked);
            sw.WriteLine("ShowConditionsUpdate|" + ShowConditionsSplashCheck.Checked);
            sw.WriteLine("SplashRadarX|" + radarX);
            sw.WriteLine("SplashRadarY|" + radarY);
            sw.WriteLine("Filters|" + filters);
            sw.WriteLine("ColorTable|" + colorTableName);
            sw.WriteLine("UseColorTable|" + useColorTable);
            sw.WriteLine("UseFilters|" + useFilters);
            sw.WriteLine("UseTopoLayer|" + TopoLayerCheck.Checked);
            sw.WriteLine("UseRiversLayer|" + RiversLayerCheck.Checked);
            sw.WriteLine("UseHighwaysLayer|" + HighwaysLayerCheck.Checked);
            sw.WriteLine("UseCitiesLayer|" + CitiesLayerCheck.Checked);
            sw.WriteLine("UseGuideline|" + useGuideline);
            // ToArgb gives a signed int; Color.Black is written as -16777216.
            sw.WriteLine("RadarBackgroundColor|" + radBackColor.ToArgb());
            sw.WriteLine("SplashRadarUTCTime|" + useUTCTime);
            sw.WriteLine("UseGOESWest|" + GOESWestCheck.Checked);
            sw.WriteLine("NWSSite|" + FGNWSLocationBox.Text);
            sw.WriteLine("City|" + FGCityBox.Text);
            sw.WriteLine("State|" + FGStateBox.Text);
            sw.WriteLine("ShowAlertBar|" + AlertBarCheck.Checked);
            sw.WriteLine("ShowRadarSplash|" + RadarSplashCheck.Checked);
            sw.WriteLine("ShowSatelliteSplash|" + SatelliteSplashCheck.Checked);
            sw.WriteLine("DBZMonitor|" + DBZMonitorCheck.Checked);
            sw.WriteLine("DBZValue|" + DBZMonitorBox.Value);
            // This is the same checkbox as AlertCheck, saved under a second key.
            sw.WriteLine("UseAlertTicker|" + ShowWarningTickerCheck.Checked);
            sw.Close();
            sw.Dispose();

            whichButton = 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes no file, but fields already changed on the form, such as radarX, keep
            // their new values.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
