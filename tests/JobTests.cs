/*
 * Checks each job of the weather program from start to finish. Every test starts a fresh first run
 * of wsHome through TestHost, whose answerer picks station KDEH, the La Crosse radar and zone IA
 * 011. The test then drives the window's private handlers and fields by reflection. Between calls,
 * EditData rewrites the shared data file, so a later edit often only matches text that an earlier
 * step left behind. Dialog<T> swaps the host's OnDialog handler and records the shown picture's
 * width in the static imageWidth. The tests that change the web proxy, the time zone or the colour
 * scheme put them back, because statics and process-wide settings outlive a test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static QuickViewWeather.Tests.TestHost;

namespace QuickViewWeather.Tests
{
    /// <summary>
    /// One test a job of the program, each on a first run against the stand-in's example data
    /// (station KDEH, radar ARX, zone IAZ011, Decorah IA).
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Width of the image in the last T that Dialog&lt;T&gt; caught, or 0 when that form has no
        /// picture to measure. It is static, so the value stays until the next caught dialog
        /// overwrites it.
        /// </summary>
        private static int imageWidth;

        /// <summary>
        /// The TestHost constructor has already cleared the settings folder and config files, so
        /// Start always opens the configuration dialog and Choose answers it before Start returns.
        /// Zone IA 011 is the zone the alert lines in the data file are written for (IAZ011).
        /// </summary>
        private static TestHost Started(out wsHome home, string zoneState = "IA", string zone = "011")
        {
            TestHost host = new TestHost();
            host.OnDialog = Choose("KDEH", "Wisconsin", "La Crosse (KARX)", zoneState, zone);
            // The host is returned as well as the window, so a test can later swap OnDialog, clear
            // Opened and call Answering on it.
            home = host.Start();
            return host;
        }

        /// <summary>The dialog of type T that open shows; imageWidth is its picture's width while shown.</summary>
        private static T Dialog<T>(TestHost host, Action open) where T : Form
        {
            T seen = null;
            // This replaces the host's handler, so Choose no longer answers a configuration dialog
            // after this call. The handler runs while the dialog is still shown, before Answer
            // closes it, which is why its picture can still be read here.
            host.OnDialog = f =>
            {
                // Other dialogs opened on the way are still closed by Answer; they are just not
                // recorded.
                if (!(f is T))
                    return;
                seen = (T)f;
                // Only these two forms have a picture to measure. Any other T, or a picture with
                // no image, leaves imageWidth at 0.
                PictureBox picture = f is FullScreenRadSat ? ((FullScreenRadSat)f).FullImage : f is ForecastGlanceForm ? ((ForecastGlanceForm)f).DaySlot9Picture : null;
                imageWidth = picture != null && picture.Image != null ? picture.Image.Width : 0;
            };
            // The Answering timer keeps ticking while open runs, so a modal ShowDialog inside it
            // returns once Answer has closed the form.
            host.Answering(open);
            // Fails the test if open never showed a T.
            Assert.NotNull(seen);
            return seen;
        }

        [Fact]
        public void CurrentConditionsFillTheWindowTrayTooltipBalloonGraphsAndSplash()
        {
            // The first run already fetched the 12-minute-old report at 28 F. 28 F shows as -2 C
            // because (28 - 32) * 5 / 9 = -2.2, which rounds to -2.
            TestHost host = Started(out wsHome home);
            Assert.Contains("ConditionSplash", host.Opened);
            Assert.Equal("28 F (-2 C)", Get<Label>(home, "TempLabel").Text);
            Assert.Equal("Light Snow", Get<Label>(home, "ConditionLabel").Text);
            Assert.Equal("Wind Chill:  17", Get<Label>(home, "WindChillLabel").Text);
            // This cold report has no heat index, so the label is empty rather than showing a
            // value.
            Assert.Equal("", Get<Label>(home, "HeatIndexLabel").Text);
            Assert.Equal("28°F", Get<ToolTipForm>(home, "ttf").TempLabel.Text);
            Assert.Equal("Temperature:  28 F (-2 C)", Get<BalloonForm>(home, "balloon").TemperatureLabel.Text);
            Assert.Equal("28", Get<string[]>(home, "graphTemp")[0]);
            Assert.Equal("21", Get<string[]>(home, "graphGust")[0]);
            Assert.NotNull(Get<PictureBox>(home, "TempGraph").Image);
            // reportSpan stays null while the report is fresh.
            Assert.Null(Get<string>(home, "reportSpan"));

            // A report 90 minutes old is stale; the countdown shows the next update.
            EditData("obs|KDEH|12|28", "obs|KDEH|95|27");
            // The field after the station is the report's age in minutes: 95 gives 1 hour, 35
            // minutes. The temperature 27 F gives -3 C, since (27 - 32) * 5 / 9 = -2.8.
            Call(home, "GetCurrentConditions");
            Assert.StartsWith("OLD REPORT!\nReport is 1 hour, 35 minutes", Get<string>(home, "reportSpan"));
            Assert.Equal("27 F (-3 C)", Get<Label>(home, "TempLabel").Text);
            // The tick only refreshes the countdown label. The time it counts to is not checked.
            Call(home, "ConditionTimer_Tick", home, EventArgs.Empty);
            Assert.StartsWith("Next Conditions Update:  ", Get<Label>(home, "ConditionsUpdateLabel").Text);

            // A station the servers do not know leaves the last report and shows the error.
            Set(home, "xmlURL", "http://weather.gov/data/current_obs/KXYZ.xml");
            // KXYZ has no report, so the fetch fails with a 404 and the labels keep the 27 F of
            // the last good report instead of clearing.
            Call(home, "GetCurrentConditions");
            Assert.Contains("404", Get<Label>(home, "LastErrorLabel").Text);
            Assert.Equal("27 F (-3 C)", Get<Label>(home, "TempLabel").Text);

            // A report with no pressure shows 0 and updates the rest.
            Set(home, "xmlURL", "http://weather.gov/data/current_obs/KDEH.xml");
            // This search text only matches after the edit above changed the age and temperature
            // to 95 and 27. The last field, 30.12, is the pressure, and a dash marks a missing
            // field, as in the place before the 17 wind chill.
            EditData("obs|KDEH|95|27|20|NW|12|21|-|17|30.12", "obs|KDEH|5|29|20|NW|12|21|-|17|-");
            // The missing pressure reads as 0 while the rest updates. 29 F becomes -2 C, from -1.7
            // rounded.
            Call(home, "GetCurrentConditions");
            Assert.Equal("29 F (-2 C)", Get<Label>(home, "TempLabel").Text);
            Assert.Equal("Pressure:  0 in.", Get<Label>(home, "PressureLabel").Text);
        }

        [Fact]
        public void AlertsAreListedAndEndedOnesLeaveTheList()
        {
            TestHost host = Started(out wsHome home);
            ListView list = Get<ListView>(home, "AlertsList");
            // The data file holds two alerts for zone IAZ011: the winter storm warning and the
            // wind chill advisory.
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("Winter Storm Warning - Winneshiek (Iowa)", list.Items[0].SubItems[1].Text);
            Assert.Equal("Click here to view alert text (2)", Get<Label>(home, "AlertLabel").Text);
            Assert.Equal("View Alerts (2 Total)", Get<ToolStripMenuItem>(home, "viewAlertsToolStripMenuItem").Text);
            // formatTitle keeps the top alert's title only up to its dash, trailing space
            // included, so "Winter Storm Warning - Winneshiek (Iowa)" gives "Winter Storm Warning
            // ".
            Assert.Equal("Winter Storm Warning ", Get<string>(home, "formatTitle"));
            // balloonWarnText comes from the warning's text, here its opening IN EFFECT FROM line.
            Assert.StartsWith("IN EFFECT FROM 9 PM", Get<string>(home, "balloonWarnText"));
            Assert.Contains("Wind Chill Advisory", Get<BalloonForm>(home, "balloon").ActiveAlertsBox.Text);

            // Alert text windows open by severity: the warning before the advisory.
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            // Each alert's text window is a ForecastForm whose LastUpdateLabel carries the alert
            // title, so the recorded titles give the opening order.
            host.OnDialog = f => { if (f is ForecastForm) shown.Add(((ForecastForm)f).LastUpdateLabel.Text); };
            // Answer closes each window in turn, which lets the click handler go on to the next
            // alert.
            host.Answering(() => Call(home, "AlertLabel_Click", home, EventArgs.Empty));
            Assert.Equal(new[] { "Winter Storm Warning - Winneshiek (Iowa)", "Wind Chill Advisory - Winneshiek (Iowa)" }, shown);

            // The warning ends: at the next update only the advisory is left.
            EditData("alert|IAZ011|Winter Storm Warning", "#");
            Call(home, "GetAlerts");
            Assert.Single(list.Items);
            Assert.Equal("Wind Chill Advisory - Winneshiek (Iowa)", list.Items[0].SubItems[1].Text);
            // The summary box lists one title per line, each ending in a newline.
            Assert.Equal("Wind Chill Advisory - Winneshiek (Iowa)\n", Get<RichTextBox>(home, "AlertsSummaryBox").Text);
            Assert.Equal("Wind Chill Advisory ", Get<string>(home, "formatTitle"));

            // A tornado warning scrolls the ticker even with the general ticker off.
            EditData("#", "alert|IAZ011|Tornado Warning - Winneshiek (Iowa)|TORNADO WARNING UNTIL 9:45 PM CST");
            Call(home, "GetAlerts");
            // The ticker check is a separate call after GetAlerts. It must follow GetAlerts so
            // that it sees the tornado warning.
            Call(home, "CheckToSeeIfNeedTicker");
            Assert.True(Get<HPAlertTicker>(home, "at").Visible);
            // From TORNADO WARNING UNTIL 9:45 PM CST the balloon keeps UNTIL 9:45 PM, without the
            // time zone.
            Assert.Equal("UNTIL 9:45 PM", Get<string>(home, "balloonWarnText"));
            // The \n# ends the tornado line at UNTIL 9 PM and pushes the rest onto a new line
            // starting with #. This checks the bare-hour form at the very end of a line.
            EditData("UNTIL 9:45 PM CST", "UNTIL 9 PM\n#");
            Call(home, "GetAlerts");
            Assert.Equal("UNTIL 9 PM", Get<string>(home, "balloonWarnText"));

            // When the last alert ends, the list empties.
            EditData("alert|IAZ011|", "#|");
            Call(home, "GetAlerts");
            Assert.Empty(list.Items);
            Assert.Equal("No Alerts", Get<RichTextBox>(home, "AlertsSummaryBox").Text);

            // A first alert of no known kind ranks below the advisory that follows it.
            File.AppendAllText(DataFile, "alert|IAZ011|Air Quality Alert - Winneshiek (Iowa)|AIR QUALITY ALERT\n"
                + "alert|IAZ011|Wind Chill Advisory - Winneshiek (Iowa)|WIND CHILL ADVISORY\n");
            // The two appended lines are now the only IAZ011 alerts. The air quality alert of no
            // known kind comes first, yet formatTitle takes the advisory, while both still count
            // in the label.
            Call(home, "GetAlerts");
            Assert.Equal("Wind Chill Advisory ", Get<string>(home, "formatTitle"));
            Assert.Equal("Click here to view alert text (2)", Get<Label>(home, "AlertLabel").Text);
        }

        [Fact]
        public void AlertBarOpensWithTheTitlesWhenSet()
        {
            TestHost host = Started(out wsHome home);
            // With the alert bar on, GetAlerts opens AlertBarForm as a dialog, which Dialog<T>
            // catches before Answer closes it.
            Set(home, "useAlertBar", true);
            AlertBarForm bar = Dialog<AlertBarForm>(host, () => Call(home, "GetAlerts"));
            // The titles are one per line in ranked order. TrimEnd drops the trailing newline so
            // the comparison does not depend on it.
            Assert.Equal("Winter Storm Warning - Winneshiek (Iowa)\nWind Chill Advisory - Winneshiek (Iowa)", bar.ActiveAlertsBox.Text.TrimEnd('\n'));
        }

        [Fact]
        public void RadarIsMergedAndFiltersAndColourTablesApply()
        {
            TestHost host = Started(out wsHome home);
            Assert.NotNull(Get<PictureBox>(home, "RadarPicture").Image);
            Assert.NotNull(Get<BalloonForm>(home, "balloon").RadarPicture.Image);
            // current.gif is the merged radar image that the first run's DownloadRadar wrote into
            // the program folder.
            using (Bitmap merged = new Bitmap(AppPath + "current.gif"))
            {
                Assert.Equal(Color.FromArgb(212, 0, 0).ToArgb(), merged.GetPixel(310, 281).ToArgb());   // 55 dBZ, below the city label
                Assert.Equal(Color.FromArgb(1, 159, 244).ToArgb(), merged.GetPixel(150, 120).ToArgb());   // 10 dBZ
            }

            // FILTERS/USEFILTERS hide levels; COLORTABLE/USECOLORTABLE recolour the others.
            Directory.CreateDirectory(AppPath + "ColorTables");
            string cells = "";
            // Twenty-two entries, L0 to L21, with entry i opaque blue 10 * i. So 0, 0, 170 below
            // is entry 17, and entry 0 is opaque black, the same ARGB value as Color.Black.
            for (int i = 0; i < 22; i++)
                cells += "<L" + i + ">" + Color.FromArgb(0, 0, 10 * i).ToArgb() + "</L" + i + ">";
            File.WriteAllText(AppPath + "ColorTables/blue.xml", "<ColorTable><ColorValues>" + cells + "</ColorValues></ColorTable>");
            // Each Replace only takes effect if the first run wrote that exact default line. The
            // filter string has 22 places, the same count as the table entries.
            string cfg = File.ReadAllText(AppPath + "QuickViewWeather.cfg")
                .Replace("ColorTable|Default", "ColorTable|blue.xml").Replace("UseColorTable|False", "UseColorTable|True")
                .Replace("Filters|1111111000000000000000", "Filters|0000000010000000000000").Replace("UseFilters|False", "UseFilters|True");
            File.WriteAllText(AppPath + "QuickViewWeather.cfg", cfg);
            // LoadConfiguration runs under Answering in case it shows a message. DownloadRadar
            // then redraws current.gif with the new filter and table.
            host.Answering(() => Call(home, "LoadConfiguration"));
            Call(home, "DownloadRadar");
            using (Bitmap merged = new Bitmap(AppPath + "current.gif"))
            {
                // The 55 dBZ pixel now takes entry 17.
                Assert.Equal(Color.FromArgb(0, 0, 170).ToArgb(), merged.GetPixel(310, 281).ToArgb());
                // Black here is both entry 0's colour and what a hidden level leaves, so this
                // check alone does not tell those two apart.
                Assert.Equal(Color.Black.ToArgb(), merged.GetPixel(150, 120).ToArgb());
                Assert.Equal(Color.FromArgb(0, 0, 170).ToArgb(), merged.GetPixel(585, 318).ToArgb());      // legend swatch
            }
        }

        [Fact]
        public void DbzMonitorFlashesNearTheSpotAndItsButtonsOpenTheRadar()
        {
            TestHost host = Started(out wsHome home);
            // The monitor is a window field of the home form that is shown directly, so its
            // Visible property is read instead of catching a dialog.
            DBZAlertForm dbz = Get<DBZAlertForm>(home, "dbzA");
            Set(home, "useDBZMonitor", true);
            // At a 60 threshold nothing shows. At 55, the level of the echo checked in the radar
            // test, the window shows and its flash timer runs.
            Set(home, "DBZValue", 60.0);
            Call(home, "DownloadRadar");
            Assert.False(dbz.Visible);
            Set(home, "DBZValue", 55.0);
            Call(home, "DownloadRadar");
            Assert.True(dbz.Visible);
            Assert.True(dbz.FlashTimer.Enabled);

            // The full button opens the radar at its 600-pixel width, and the splash button the
            // 150-pixel one.
            FullScreenRadSat full = Dialog<FullScreenRadSat>(host, () => Call(dbz, "ShowFullRadarButton_Click", dbz, EventArgs.Empty));
            Assert.Equal(600, imageWidth);
            FullScreenRadSat mini = Dialog<FullScreenRadSat>(host, () => Call(dbz, "ShowSplashRadarButton_Click", dbz, EventArgs.Empty));
            Assert.Equal(150, imageWidth);
        }

        [Fact]
        public void SatelliteIsVisibleOrInfraredAndOpensFullSize()
        {
            TestHost host = Started(out wsHome home);
            Color visible;
            // On the first run satellite.jpg is the visible image, 1000 by 800, near-white at the
            // sampled point.
            using (Bitmap sat = new Bitmap(AppPath + "satellite.jpg"))
            {
                Assert.Equal(new Size(1000, 800), sat.Size);
                visible = sat.GetPixel(500, 360);
            }
            Assert.True(visible.R > 200 && visible.G > 200 && visible.B > 200);
            Assert.NotNull(Get<ToolTipForm>(home, "ttf").SatImage.Image);

            // Switching to infrared and downloading again rewrites the same file, and the same
            // point turns red-dominant.
            Set(home, "isVisibleImage", false);
            Call(home, "DownloadSatellite");
            using (Bitmap sat = new Bitmap(AppPath + "satellite.jpg"))
            {
                Color infrared = sat.GetPixel(500, 360);
                Assert.True(infrared.R > 200 && infrared.G < 120, infrared.ToString());
            }
            // Double-click shows the full 1000-pixel satellite image.
            FullScreenRadSat full = Dialog<FullScreenRadSat>(host, () => Call(home, "SatellitePicture_DoubleClick", home, EventArgs.Empty));
            Assert.Equal(1000, imageWidth);

            // With no server reached and no image on disk, the error shows and the timer goes on.
            File.Delete(AppPath + "satellite.jpg");
            // A proxy at port 1 on the local host makes the download fail. The saved proxy points
            // at the local weather server the TestHost started, and is put back so later calls and
            // tests reach it.
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
            try { Call(home, "DownloadSatellite"); }
            finally { System.Net.WebRequest.DefaultWebProxy = proxy; }
            // The failed download still leaves the satellite timer running and writes an error to
            // LastErrorLabel.
            Assert.True(Get<Timer>(home, "SatelliteTimer").Enabled);
            Assert.NotEqual("", Get<Label>(home, "LastErrorLabel").Text);
            // The radar window still opens at its 600-pixel width after the satellite failure.
            FullScreenRadSat radar = Dialog<FullScreenRadSat>(host, () => Call(home, "RadarPicture_DoubleClick", home, EventArgs.Empty));
            Assert.Equal(600, imageWidth);
        }

        [Fact]
        public void SessionHistoryListsEachNewReport()
        {
            TestHost host = Started(out wsHome home);
            // A report 2 minutes old at 31 F replaces the start-up one, so the session history
            // gains a second entry.
            EditData("obs|KDEH|12|28", "obs|KDEH|2|31");
            Call(home, "GetCurrentConditions");
            HistoryForm history = Dialog<HistoryForm>(host, () => Call(home, "HistoryButton_Click", home, EventArgs.Empty));
            // Newest first: 31, then the start-up 28, whose ninth column holds its 30.12 pressure.
            Assert.Equal(2, history.HistoryView.Items.Count);
            Assert.Equal("31", history.HistoryView.Items[0].SubItems[1].Text);
            Assert.Equal("28", history.HistoryView.Items[1].SubItems[1].Text);
            Assert.Equal("30.12", history.HistoryView.Items[1].SubItems[8].Text);
        }

        [Fact]
        public void ThreeDayHistoryReadsTheStationsHistoryPage()
        {
            TestHost host = Started(out wsHome home);
            // The newest report is 12 minutes old. This time is taken before the dialog so that a
            // minute turning during the load still matches one of the two times.
            string before = DateTime.Now.AddMinutes(-12).ToString("HH:mm");
            ThreeDayHistoryForm history = Dialog<ThreeDayHistoryForm>(host, () => Call(home, "ThreeDayHistoryButton_Click", home, EventArgs.Empty));
            // Four reports, newest first. The oldest has 33 F and 30.05.
            Assert.Equal(4, history.HistoryView.Items.Count);
            ListViewItem.ListViewSubItemCollection newest = history.HistoryView.Items[0].SubItems;
            Assert.Contains(newest[1].Text, new[] { before, DateTime.Now.AddMinutes(-12).ToString("HH:mm") });
            // Columns 2 to 7 hold temperature, dewpoint, wind as direction, speed and gust,
            // pressure, weather and a 0.00 figure.
            Assert.Equal(new[] { "28", "20", "NW 12 G 21", "30.12", "Light Snow", "0.00" }, new[] { newest[2].Text, newest[3].Text, newest[4].Text, newest[5].Text, newest[6].Text, newest[7].Text });
            Assert.Equal("33", history.HistoryView.Items[3].SubItems[2].Text);
            Assert.Equal("30.05", history.HistoryView.Items[3].SubItems[5].Text);

            // With no temperature or dewpoint in a report both graphs are drawn, and the pointer
            // moved left of the graph selects nothing.
            EditData("obs|KDEH|72|30|21|", "obs|KDEH|72|||");
            string drawn = null;
            Exception moved = null;
            host.OnDialog = f =>
            {
                ThreeDayHistoryForm h = f as ThreeDayHistoryForm;
                if (h == null)
                    return;
                // Selecting dewpoint and then temperature draws each graph over the blank values.
                Get<RadioButton>(h, "DewpointRadio").Checked = true;
                Get<RadioButton>(h, "TempRadio").Checked = true;
                // A blank cell plus an error label still reading label1 gives "label1". A filled
                // cell or any error text breaks the match.
                drawn = h.HistoryView.Items[1].SubItems[2].Text + Get<Label>(h, "LastErrorLabel").Text;
                // X of -3 lies left of the graph. The exception is caught inside the handler and
                // kept for the assert below.
                try { Call(h, "GraphBox_MouseMove", h, new MouseEventArgs(MouseButtons.Left, 0, -3, 10, 0)); }
                catch (Exception ex) { moved = ex; }
            };
            host.Answering(() => Call(home, "ThreeDayHistoryButton_Click", home, EventArgs.Empty));
            Assert.Equal("label1", drawn);
            Assert.Null(moved);
        }

        [Fact]
        public void TextForecastShowsTheZonesForecast()
        {
            TestHost host = Started(out wsHome home);
            // The forecast keeps each period's line breaks and the eight-space indent of its
            // continuation lines, as StartsWith shows.
            ForecastForm forecast = Dialog<ForecastForm>(host, () => Call(home, "ForecastButton_Click", home, EventArgs.Empty));
            Assert.StartsWith("Last Update: ", forecast.LastUpdateLabel.Text);
            Assert.StartsWith("Tonight...\n        Snow. Snow accumulation", forecast.ForecastText.Text);
            Assert.Contains("\nMonday...", forecast.ForecastText.Text);
        }

        [Fact]
        public void GraphicalForecastFillsNinePeriodsOrReportsAnUnknownCity()
        {
            TestHost host = Started(out wsHome home);
            // The nine slots run from Tonight to Thursday Night, and slot 9's picture is 55 pixels
            // wide.
            ForecastGlanceForm fg = Dialog<ForecastGlanceForm>(host, () => Call(home, "FGButton_Click", home, EventArgs.Empty));
            Assert.Equal("Tonight", fg.DaySlot1Label.Text);
            Assert.Equal("Snow", fg.DaySlot1ForecastLabel.Text);
            Assert.Equal("Lo 18°F", fg.DaySlot1TempLabel.Text);
            Assert.True(fg.DaySlot9TempLabel.Visible);
            Assert.Equal("Thursday Night", fg.DaySlot9Label.Text);
            Assert.Equal("Lo 2°F", fg.DaySlot9TempLabel.Text);
            Assert.Equal(55, imageWidth);
            // Each temperature stands centred under its own period's name.
            for (int i = 1; i <= 9; i++)
            {
                Label name = Get<Label>(fg, "DaySlot" + i + "Label"), temp = Get<Label>(fg, "DaySlot" + i + "TempLabel");
                // Centres are compared with integer halves, so one pixel of slack absorbs the
                // rounding of odd widths.
                Assert.True(Math.Abs(name.Left + name.Width / 2 - (temp.Left + temp.Width / 2)) <= 1, "slot " + i);
            }

            Set(home, "fgCity", "Nowhere");
            // Clearing Opened makes Saw look only at what this call shows.
            host.Opened.Clear();
            // An unknown city gives a message instead of the form, and the button is enabled again
            // afterwards.
            host.Answering(() => Call(home, "graphicalForecastToolStripMenuItem_Click", home, EventArgs.Empty));
            Assert.True(host.Saw("Invalid Forecast Location"));
            Assert.False(host.Saw("ForecastGlanceForm"));
            Assert.True(Get<Button>(home, "FGButton").Enabled);
        }

        [Fact]
        public void ConfigurationShowsTheChoicesAndOkReloadsOnTheNewOnes()
        {
            TestHost host = Started(out wsHome home);
            string shownSite = null;
            bool keptOpen = false;
            // The handler runs on the configuration dialog before Answer presses OK on it, so
            // every step below happens inside one showing of the dialog.
            host.OnDialog = f =>
            {
                ConfigurationForm c = f as ConfigurationForm;
                if (c == null)
                    return;
                // OK with no City says so, writes nothing and leaves the dialog open.
                string saved = File.ReadAllText(AppPath + "QuickViewWeather.cfg");
                c.FGCityBox.Text = "";
                // This Answering is nested. Its timer closes the city message that ButtonOK_Click
                // shows, while the outer Answer is still busy with this dialog.
                host.Answering(() => Call(c, "ButtonOK_Click", c, EventArgs.Empty));
                // Still visible with the file unchanged means the failed OK neither closed the
                // dialog nor saved.
                keptOpen = c.Visible && File.ReadAllText(AppPath + "QuickViewWeather.cfg") == saved;
                c.FGCityBox.Text = "Madison";
                c.ConfigTab.SelectedIndex = 0;
                Pump(50);
                // The station list opens with the current station, KDEH, selected.
                shownSite = c.SiteList.SelectedItems.Count > 0 ? c.SiteList.SelectedItems[0].Text : "";
                // The last station and the last zone, each under a state filter.
                c.ZoneStateFilterBox.SelectedIndex = c.ZoneStateFilterBox.FindStringExact("WI");
                c.WarningsZoneFilterBox.SelectedIndex = c.WarningsZoneFilterBox.FindStringExact("WI");
                // With both filters on WI, Choose finds KMSN, the Milwaukee radar and zone WI 041.
                // Answer then presses OK, which saves and reloads.
                Choose("KMSN", "Wisconsin", "Milwaukee (KMKX)", "WI", "041")(f);
            };
            host.Answering(() => Call(home, "ConfigButton_Click", home, EventArgs.Empty));
            Assert.True(host.Saw("A city is needed"));
            Assert.True(keptOpen);
            // After OK the home form holds the new city, station, radar site MKX and zone, and
            // shows KMSN's 34 F, which gives 1 C from 1.1.
            Assert.Equal("Madison", Get<string>(home, "fgCity"));
            Assert.Equal("KDEH", shownSite);
            Assert.Equal("http://weather.gov/data/current_obs/KMSN.xml", Get<string>(home, "xmlURL"));
            Assert.Equal("MKX", Get<string>(home, "radSite"));
            Assert.Equal("WI", Get<string>(home, "stateCode"));
            Assert.Equal("041", Get<string>(home, "zoneCode"));
            Assert.Equal("34 F (1 C)", Get<Label>(home, "TempLabel").Text);

            // The saved file reads back to the same station and zone.
            Set(home, "xmlURL", "");
            // Clearing xmlURL first shows that the value really comes back from the saved file.
            host.Answering(() => Call(home, "LoadConfiguration"));
            Assert.Equal("http://weather.gov/data/current_obs/KMSN.xml", Get<string>(home, "xmlURL"));
            Assert.Equal("041", Get<string>(home, "zoneCode"));

            // A line that does not read is reported; the dialog opens with the rest.
            File.AppendAllText(AppPath + "QuickViewWeather.cfg", "DBZValue|abc\n");
            // A no-op handler: Answer still presses OK because SaveConfiguration is true, and the
            // save rewrites the file without the bad line.
            host.OnDialog = f => { };
            host.Opened.Clear();
            host.Answering(() => Call(home, "ConfigButton_Click", home, EventArgs.Empty));
            Assert.True(host.Saw("ConfigurationForm"));
            // The Configure button is enabled again once the dialog ends.
            Assert.True(Get<Button>(home, "ConfigButton").Enabled);
            Assert.DoesNotContain("DBZValue|abc", File.ReadAllText(AppPath + "QuickViewWeather.cfg"));
        }

        [Fact]
        public void AboutShowsTheBuildDate()
        {
            TestHost host = Started(out wsHome home);
            AboutForm about = Dialog<AboutForm>(host, () => Call(home, "AboutLabel_Click", home, EventArgs.Empty));
            // The build date is the executable's last write time in long month form.
            Assert.Equal("Build: " + File.GetLastWriteTime(Application.ExecutablePath).ToString("MMMM d, yyyy"), about.BuildDateLabel.Text);
        }

        [Fact]
        public void TrayOpensBalloonTooltipAndWindow()
        {
            TestHost host = Started(out wsHome home);
            // A left click on the tray icon opens the balloon, and a move over it opens the
            // tooltip.
            Call(home, "WeatherIcon_MouseClick", home, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(Get<BalloonForm>(home, "balloon").Visible);
            Call(home, "WeatherIcon_MouseMove", home, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            Assert.True(Get<ToolTipForm>(home, "ttf").Visible);
            // Mono draws no label lower than one line of its font.
            foreach (Form shown in new Form[] { Get<BalloonForm>(home, "balloon"), Get<ToolTipForm>(home, "ttf") })
                foreach (Control c in shown.Controls)
                    if (c is Label && c.Visible)
                        Assert.True(c.Height >= TextRenderer.MeasureText("X", c.Font).Height, shown.Name + "." + c.Name + " is " + c.Height + " px high");
            // The tip timer's tick hides the tooltip.
            Call(home, "TipTimer_Tick", home, EventArgs.Empty);
            Assert.False(Get<ToolTipForm>(home, "ttf").Visible);

            Call(home, "showQuickViewWeatherWindowToolStripMenuItem_Click", home, EventArgs.Empty);
            Assert.True(home.Visible);
            // A user close is cancelled and the window hidden, so the program stays in the tray.
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call(home, "wsHome_FormClosing", home, closing);
            Assert.True(closing.Cancel);
            Assert.False(home.Visible);

        }

        [Fact]
        public void ClockShowsLocalAndUtcTime()
        {
            TestHost host = Started(out wsHome home);
            // Outside UTC, so that local time and UTC differ.
            Environment.SetEnvironmentVariable("TZ", "America/Chicago");
            // ClearCachedData makes the local zone be read again from TZ. The finally block undoes
            // both for later tests.
            TimeZoneInfo.ClearCachedData();
            try
            {
                Call(home, "TimeTimer_Tick", home, EventArgs.Empty);
                // The first 18 characters are MM/dd/yyyy - HH:mm: UTC in 24-hour form, local time
                // in 12-hour hh form.
                Assert.Equal(DateTime.UtcNow.ToString("MM/dd/yyyy - HH:mm"), Get<Label>(home, "UTCTimeLabel").Text.Substring(0, 18));
                Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy - hh:mm"), Get<Label>(home, "LocalTimeLabel").Text.Substring(0, 18));
                Assert.Equal(DateTime.Now.ToString("hh:mm"), Get<BalloonForm>(home, "balloon").CurrentLabel.Text.Substring(0, 5));
                Assert.Equal(DateTime.UtcNow.ToString("HH:mm"), Get<BalloonForm>(home, "balloon").UTCLabel.Text.Substring(0, 5));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", null);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void ColourSchemeIsWrittenWithDefaultsAndReadAtStart()
        {
            TestHost first = Started(out wsHome home);
            // The first run writes WeatherScheme.cfg with the default background 30, 60, 110.
            Assert.Contains("QuickViewWeather|Background|" + Color.FromArgb(30, 60, 110).ToArgb(), File.ReadAllText(AppPath + "WeatherScheme.cfg"));

            // The new host deletes WeatherScheme.cfg in its constructor, so the green scheme must
            // be written after it and before Start.
            TestHost host = new TestHost();
            File.WriteAllText(AppPath + "WeatherScheme.cfg", "QuickViewWeather|Background|" + Color.DarkGreen.ToArgb() + "|False|0|0|" + Color.White.ToArgb() + "|Trebuchet MS,8,Bold|False|False\n");
            host.OnDialog = Choose("KDEH", "Wisconsin", "La Crosse (KARX)", "IA", "011");
            wsHome green = host.Start();
            Assert.Equal(Color.DarkGreen.ToArgb(), green.BackColor.ToArgb());
            // The scheme colours are statics, so the default background is put back for the tests
            // that run after this one.
            ColorScheme.QuickViewWeatherBackground_BackColor = Color.FromArgb(30, 60, 110);
        }
    }
}
