/*
 * Fetches a satellite image, parses a downloaded history page into a table, and loads, edits and
 * writes the program's settings for the main weather window. A satellite refresh is a two-step
 * download: a page request is saved to satellite.txt, GetSatelliteURL pulls the image path from
 * it, and the image is then saved and shown in three picture boxes. SatelliteTimer is stopped
 * while this runs and is restarted with the next try 15 minutes out. DoConfiguration fills a
 * ConfigurationForm from the station and zone tables and from the Key|value lines of
 * QuickViewWeather.cfg, shows it modally, and on OK with whichButton 0 reloads settings and data.
 * GenerateDefaultConfigFile writes that file, and GenerateDefaultConfigXML writes similar defaults
 * plus color scheme columns as a one-row XML data set.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Data;
using System.Windows.Forms;

namespace QuickViewWeather
{    public partial class wsHome : Form
    {

        /// <summary>
        /// The timer is switched off first so no tick fires while the downloads block the UI
        /// thread. Both the failure path and the success path set satNextTime to now plus 15
        /// minutes and turn the timer back on.
        /// </summary>
        private void DownloadSatellite()
        {

            SatelliteTimer.Enabled = false;

            // DoEvents lets the window handle pending messages, such as a repaint, before the
            // synchronous downloads below hold the thread.
            Application.DoEvents();

            WebClient client = new WebClient();

            // The initial value is always replaced below; %20 is a URL-encoded space inside the
            // satellite name sent in the query.
            string visOrIR="E";

            if (useGOESWest)
                visOrIR = "W%20PACUS";
            else
                visOrIR = "E%20CONUS";

            try
            {
                // Visible and infrared requests differ only in the info value and, for infrared, a
                // palette parameter. Both save the returned page to satellite.txt, and the
                // synchronous DownloadFile has finished writing it before GetSatelliteURL opens it
                // for the image path.
                if (isVisibleImage)
                {
                    client.DownloadFile("http://wwwghcc.msfc.nasa.gov/cgi-bin/get-goes?satellite=GOES-" + visOrIR + "&lat=" + latValue + "&lon=" + lonValue + "&width=" + imgWidth.ToString() + "&height=" + imgHeight.ToString() + "&info=vis&quality=100", appPath + "satellite.txt");

                    string satellitePath = GetSatelliteURL();
                    // The image overwrites satellite.jpg in place, which needs no Bitmap still
                    // holding that file open; the loading code below copies and disposes its
                    // file-backed bitmaps so the next refresh can overwrite it.
                    client.DownloadFile(satellitePath, appPath + "satellite.jpg");
                }
                else
                {
                    client.DownloadFile("http://wwwghcc.msfc.nasa.gov/cgi-bin/get-goes?satellite=GOES-" + visOrIR + "&lat=" + latValue + "&lon=" + lonValue + "&width=" + imgWidth.ToString() + "&height=" + imgHeight.ToString() + "&info=ir&quality=100&palette=spect.pal", appPath + "satellite.txt");

                    string satellitePath = GetSatelliteURL();
                    client.DownloadFile(satellitePath, appPath + "satellite.jpg");
                }
            }
            catch (Exception except)
            {
                // A failed download is reported on the label; the pictures keep the last image
                // and the next try is in 15 minutes.
                errCode = 0;
                errString = except.Message;
                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                client.Dispose();
                satNextTime = System.DateTime.Now.AddMinutes(15);
                SatelliteTimer.Enabled = true;
                return;
            }

            client.Dispose();

            if (isVisibleImage)
            {
                satImg = appPath + "satellite.jpg";

                // A Bitmap built from a file keeps the file locked until it is disposed, so the
                // image is copied into new bitmaps and the file-backed ones are disposed; the
                // PictureBox ends up holding a copy with no file handle.
                Bitmap loadBmp1 = new Bitmap(appPath + "satellite.jpg");
                Bitmap pics1 = new Bitmap(loadBmp1);

                SatellitePicture.Image = new Bitmap(pics1);
                SatellitePicture.Refresh();

                pics1.Dispose();
                loadBmp1.Dispose();
            }
            else
            {
                satImg = appPath + "satellite.jpg";

                Bitmap loadBmp2 = new Bitmap(appPath + "satellite.jpg");
                Bitmap pics2 = new Bitmap(loadBmp2);

                SatellitePicture.Image = new Bitmap(pics2);
                SatellitePicture.Refresh();

                pics2.Dispose();
                loadBmp2.Dispose();
            }

            // Each of the other two picture boxes gets its own new Bitmap, so no box shares an
            // image object with another, and loadBmp is disposed to release satellite.jpg.
            Bitmap loadBmp = new Bitmap(appPath + "satellite.jpg");

            balloon.SatellitePicture.Image = new Bitmap(loadBmp);
            ttf.SatImage.Image = new Bitmap(loadBmp);

            loadBmp.Dispose();

            // With the splash option on, ShowRadarUpdate is called with 2 only after all three
            // boxes have the new image.
            if (useSplashSatellite)
                ShowRadarUpdate(2);

            satNextTime = System.DateTime.Now.AddMinutes(15);
            SatelliteTimer.Enabled = true;
        }

        /// <summary>
        /// Reads the page saved by DownloadSatellite, takes the first line containing an uppercase
        /// &lt;IMG SRC= tag, and returns the server host joined to the quoted path. For a line
        /// &lt;IMG SRC="/a/b.jpg" ...&gt;, splitting on double quotes gives &lt;IMG SRC=, then
        /// /a/b.jpg, then the rest, so parts[1] is /a/b.jpg. No slash is inserted between host and
        /// path, so the path is appended exactly as quoted.
        /// </summary>
        private string GetSatelliteURL()
        {
            StreamReader sr = new StreamReader(appPath + "satellite.txt");
            string line = "";
            string retPath = "";
            try
            {
                while (line != null)
                {
                    line = sr.ReadLine();
                    // Only lines containing an image tag are split; the URL is taken as the text
                    // between the first pair of double quotes. If the file ends without such a tag,
                    // ReadLine returns null and this IndexOf call throws before the loop condition
                    // is checked again; the reader is closed all the same.
                    if (line.IndexOf("<IMG SRC=") >= 0)
                    {
                        string[] parts = line.Split('\"');
                        retPath = parts[1];
                        // Setting line to null ends the while loop after the first match, so any
                        // later image tags are ignored.
                        line = null;
                    }
                }
            }
            finally
            {
                // The finally block closes the reader on normal exit and on an exception alike, so
                // satellite.txt is not left open for the next download.
                sr.Dispose();
            }

            // Reaching this return requires a matched tag, since running out of lines throws
            // inside the loop; the result therefore always carries a path taken from the page.
            return ("http://wwwghcc.msfc.nasa.gov" + retPath);
        }

        /// <summary>
        /// Downloads the page at histURL to history.html, then walks it line by line, splitting
        /// chosen lines on '&lt;' and copying pieces into historyData3 by their 1-based position,
        /// valCount. Download and file errors propagate to the caller; only an error inside a
        /// single piece is caught, reported on LastErrorLabel and skipped.
        /// </summary>
        private void GenerateHistoryStuff()
        {
            WebClient client = new WebClient();

            client.DownloadFile(histURL, appPath + "history.html");

            client.Dispose();

            StreamReader sr = new StreamReader(appPath + "history.html");

            string line = "";
            // lineCount starts at 1 and counts passes of the loop, not lines read; the pass at 23
            // reads two lines.
            int lineCount = 1;
            int rowCount = 0;
            // firstturbrow is reset on every pass and set only for a matching line that also
            // contains the rowspan Time header.
            int firstturbrow = 0;

            while (line != null)
            {
                firstturbrow = 0;
                line = sr.ReadLine();

                // Passes 1 to 22 read and discard one line each, so the first 22 lines of the page
                // are never parsed.
                if (lineCount < 23)
                {
                    lineCount++;
                    continue;
                }
                
                // Pass 23 fails both tests and falls to the else branch. Passes 24 and up parse
                // only lines that start, by ordinal comparison, with four spaces and <td></.
                if (lineCount >= 24)
                {
                    if ((line != null) && line.StartsWith("    <td></", StringComparison.Ordinal))
                    {
                        if (line.IndexOf("<th rowspan=\"3\">Time") > 0)
                            firstturbrow = 1;

                        // Splitting on '<' makes the text before the first '<' piece 1, and each
                        // later piece starts with a tag name; for a piece td>12, Substring(3)
                        // drops td> and stores 12. Substring(17) and Substring(16) drop that many
                        // leading characters.
                        string[] parts = line.Split('<');                       
                        int valCount = 1;
                        // On a normal line, pieces 6 and 10 fill columns 5 and 7 of the current
                        // row, piece 15 advances rowCount, and pieces 18 to 32 fill columns 0, 1,
                        // 4, 6, 2 and 3 of the new row, so one line finishes a row and starts the
                        // next.
                        foreach (string container in parts)
                        {
                            // Each piece has its own try, so a piece shorter than its offset, or a
                            // row index past the end of historyData3, is reported and the next
                            // piece is still read.
                            try
                            {
                                // On a line with the Time header only pieces 6 and 10 are stored,
                                // in columns 5 and 7 of the current row, and piece 15 moves to the
                                // next row; the later pieces are not stored.
                                if (firstturbrow == 1)
                                {
                                    if (valCount == 6)
                                        historyData3[rowCount, 5] = container.Substring(3);
                                    else if (valCount == 10)
                                        historyData3[rowCount, 7] = container.Substring(3);
                                    else if (valCount == 15)
                                        rowCount++;
                                }
                                else if (valCount == 6)
                                    historyData3[rowCount, 5] = container.Substring(3);
                                else if (valCount == 10)
                                    historyData3[rowCount, 7] = container.Substring(3);
                                else if (valCount == 15)
                                    rowCount++;
                                else if (valCount == 18)
                                    historyData3[rowCount, 0] = container.Substring(3);
                                else if (valCount == 20)
                                    historyData3[rowCount, 1] = container.Substring(17);
                                else if (valCount == 22)
                                    historyData3[rowCount, 4] = container.Substring(3);
                                else if (valCount == 26)
                                    historyData3[rowCount, 6] = container.Substring(16);
                                else if (valCount == 30)
                                    historyData3[rowCount, 2] = container.Substring(3);
                                else if (valCount == 32)
                                    historyData3[rowCount, 3] = container.Substring(3);
                            }
                            catch (Exception except)
                            {
                                // errCode is 0 in every handler here, and each error replaces the
                                // label text, so only the most recent failure stays visible.
                                errCode = 0;
                                errString = except.Message;
                                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                            }

                            // valCount advances for every piece, including ones that threw, so the
                            // positions of the following pieces stay aligned.
                            valCount++;
                        }
                    }
                }
                else
                {
                    // This extra read replaces the line read at the top of the pass, so that line
                    // is dropped and the following one is parsed into row 0. Its pieces 9 to 23
                    // fill columns 0, 1, 4, 6, 2 and 3, while columns 5 and 7 of row 0 come later
                    // from the first matching td line. From here on lineCount trails the number of
                    // lines read by one.
                    line = sr.ReadLine();

                    if (line != null)
                    {
                        string[] parts = line.Split('<');
                        int valCount = 1;
                        foreach (string container in parts)
                        {
                            try
                            {
                                if (valCount == 9)
                                    historyData3[rowCount, 0] = container.Substring(3);
                                else if (valCount == 11)
                                    historyData3[rowCount, 1] = container.Substring(17);
                                else if (valCount == 13)
                                    historyData3[rowCount, 4] = container.Substring(3);
                                else if (valCount == 17)
                                    historyData3[rowCount, 6] = container.Substring(16);
                                else if (valCount == 21)
                                    historyData3[rowCount, 2] = container.Substring(3);
                                else if (valCount == 23)
                                    historyData3[rowCount, 3] = container.Substring(3);
                            }
                            catch (Exception except)
                            {
                                errCode = 0;
                                errString = except.Message;
                                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                            }

                            valCount++;
                        }
                    }
                }

                // The counter advances on every pass, including the one whose line was null, after
                // which the while test ends the loop.
                lineCount++;
            }

            sr.Close();
            sr.Dispose();
         }

        /// <summary>
        /// The button passes 0, so the dialog opens centered on this form; callSource 1 centers it
        /// on the screen instead.
        /// </summary>
        private void ConfigButton_Click(object sender, EventArgs e)
        {
            DoConfiguration(0);
        }

        /// <summary>
        /// Shows the settings dialog prefilled from the data tables, the current config file and
        /// this form's color and filter fields, and applies the result on OK. A BackWindow covers
        /// this form's bounds while the dialog is up and is closed at the end. ConfigButton stays
        /// disabled and the wait cursor stays on until then, so the button cannot open a second
        /// dialog meanwhile.
        /// </summary>
        private void DoConfiguration(int callSource)
        {
            BackWindow backPicture = new BackWindow();
            backPicture.Location = new Point(this.Left, this.Top);
            backPicture.Size = new System.Drawing.Size(this.Width, this.Height);
            backPicture.Show();

            ConfigButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            ConfigurationForm configForm = new ConfigurationForm();

            if (callSource == 1)
                configForm.StartPosition = FormStartPosition.CenterScreen;
            else
                configForm.StartPosition = FormStartPosition.CenterParent;

            // Columns are rebuilt so the subitems added below line up with them: Station row
            // columns 0, 2, 1, 3, 4 and 7 go to Site, Location, State, Lat, Lon and URL, in that
            // order.
            configForm.SiteList.Items.Clear();
            configForm.SiteList.Columns.Clear();
            configForm.SiteList.Columns.Add("Site");
            configForm.SiteList.Columns.Add("Location");
            configForm.SiteList.Columns.Add("State");
            configForm.SiteList.Columns.Add("Lat");
            configForm.SiteList.Columns.Add("Lon");
            configForm.SiteList.Columns.Add("URL");
            // A width of -2 makes each ListView column size itself to fit its header text.
            for (int i = 0; i < 6; i++)
                configForm.SiteList.Columns[i].Width = -2;

            // Rows are added in table order, so a SiteList index equals the Station row index,
            // which is what the pointer keys in the config file index into.
            for (int i = 0; i < sites.Tables["Station"].Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = sites.Tables["Station"].Rows[i][0].ToString();
                lvi.SubItems.Add(sites.Tables["Station"].Rows[i][2].ToString());
                lvi.SubItems.Add(sites.Tables["Station"].Rows[i][1].ToString());
                lvi.SubItems.Add(sites.Tables["Station"].Rows[i][3].ToString());
                lvi.SubItems.Add(sites.Tables["Station"].Rows[i][4].ToString());
                lvi.SubItems.Add(sites.Tables["Station"].Rows[i][7].ToString());
                configForm.SiteList.Items.Add(lvi);
            }

            // Zone rows copy their first three columns in order; the zone pointer keys read later
            // are indexes into this list, so it must be filled before the file is read.
            configForm.ZonesList.Items.Clear();
            configForm.ZonesList.Columns.Clear();
            configForm.ZonesList.Columns.Add("State");
            configForm.ZonesList.Columns.Add("Zone");
            configForm.ZonesList.Columns.Add("Code");
            for (int i = 0; i < 3; i++)
                configForm.ZonesList.Columns[i].Width = -2;
            for (int i = 0; i < zones.Tables["Codes"].Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = zones.Tables["Codes"].Rows[i][0].ToString();
                lvi.SubItems.Add(zones.Tables["Codes"].Rows[i][1].ToString());
                lvi.SubItems.Add(zones.Tables["Codes"].Rows[i][2].ToString());
                configForm.ZonesList.Items.Add(lvi);
            }

            // The config file is read one "KEY|value" line at a time, and keys are compared
            // without regard to case. A line with no '|' or an empty value leaves parts[1]
            // missing, and that line throws and is skipped.
            StreamReader sr = new StreamReader(appPath + "QuickViewWeather.cfg");
            string s = "";
            // With empty entries removed, AlertUpdate|10 splits into AlertUpdate and 10.
            string[] arrVals = { "|" };
            while (sr.EndOfStream != true)
            {

                s = sr.ReadLine();
                // A line that throws is reported and skipped, and the rest of the file is read.
                try
                {
                string[] parts = s.Split(arrVals, StringSplitOptions.RemoveEmptyEntries);
                // The state filter keys set the combo box text that the pointer keys test, so
                // SiteState must come before SitePointer or SiteFilteredPointer in the file for
                // the right one of the pair to apply. FindString returns -1 when no item starts
                // with the value, and SelectedIndex -1 leaves the box with no selection.
                if (parts[0].ToUpper() == "SITESTATE")
                    configForm.ZoneStateFilterBox.SelectedIndex = configForm.ZoneStateFilterBox.FindString(parts[1]);
                else if (parts[0].ToUpper() == "SITEPOINTER")
                {
                    // Only one of the two pointer keys takes effect, picked by whether the filter
                    // shows the no-filter entry; the value is an index into SiteList, and an index
                    // past its end throws and is reported.
                    if (configForm.ZoneStateFilterBox.Text == "(All - No Filter)")
                        configForm.SiteList.Items[Convert.ToInt32(parts[1])].Selected = true;
                }
                else if (parts[0].ToUpper() == "SITEFILTEREDPOINTER")
                {
                    if (configForm.ZoneStateFilterBox.Text != "(All - No Filter)")
                        configForm.SiteList.Items[Convert.ToInt32(parts[1])].Selected = true;
                }
                else if (parts[0].ToUpper() == "SITE")
                {
                    // The site code is compared without case against each item's first column; the
                    // first match is selected and scrolled into view.
                    string siteName = parts[1];
                    int sitePointer = 0;
                    // The match is ended by pushing i past Count rather than breaking.
                    for (int i = 0; i < configForm.SiteList.Items.Count; i++)
                    {
                        if (configForm.SiteList.Items[i].SubItems[0].Text.ToUpper() == parts[1].ToUpper())
                        {
                            configForm.SiteList.Items[i].Selected = true;
                            configForm.SiteList.EnsureVisible(i);
                            sitePointer = i;
                            i = configForm.SiteList.Items.Count + 5;
                        }
                    }
                    // If nothing is selected after the scan, item 0 is selected instead; with an
                    // empty SiteList this throws and the key is reported.
                    if (configForm.SiteList.SelectedItems.Count <= 0)
                    {
                        sitePointer = 0;
                        configForm.SiteList.Items[0].Selected = true;
                    }
                    configForm.SiteList.EnsureVisible(sitePointer);
                }
                else if (parts[0].ToUpper() == "ZONESSTATE")
                {
                    configForm.WarningsZoneFilterBox.SelectedIndex = configForm.WarningsZoneFilterBox.FindString(parts[1]);
                }
                else if (parts[0].ToUpper() == "ZONESPOINTER")
                {
                    // A zone pointer selects the item and also copies the index into ZoneIndex,
                    // warnIndex and the index label, so the dialog starts with all three in step.
                    if (configForm.WarningsZoneFilterBox.Text == "(All - No Filter)")
                    {
                        configForm.ZonesList.Items[Convert.ToInt32(parts[1])].Selected = true;
                        configForm.ZonesList.EnsureVisible(Convert.ToInt32(parts[1]));
                        configForm.ZoneIndex = Convert.ToInt32(parts[1]);
                        configForm.ZoneListIndexLabel.Text = parts[1];
                        configForm.warnIndex = Convert.ToInt32(parts[1]);
                    }
                }
                else if (parts[0].ToUpper() == "ZONESFILTEREDPOINTER")
                {
                    if (configForm.WarningsZoneFilterBox.Text != "(All - No Filter)")
                    {
                        configForm.ZonesList.Items[Convert.ToInt32(parts[1])].Selected = true;
                        configForm.ZonesList.EnsureVisible(Convert.ToInt32(parts[1]));
                        configForm.ZoneIndex = Convert.ToInt32(parts[1]);
                        configForm.ZoneListIndexLabel.Text = parts[1];
                        configForm.warnIndex = Convert.ToInt32(parts[1]);
                    }
                }
                else if (parts[0].ToUpper() == "RADARSTATE")
                    configForm.StateBox.SelectedIndex = configForm.StateBox.FindStringExact(parts[1]);
                else if (parts[0].ToUpper() == "RADARSITE")
                    configForm.SiteBox.SelectedIndex = configForm.SiteBox.FindStringExact(parts[1]);
                else if (parts[0].ToUpper() == "SATELLITEOPTION")
                {
                    // Any value other than TRUE, in any case, selects infrared; both radios are
                    // set together so exactly one is checked.
                    if (parts[1].ToUpper() == "TRUE")
                    {
                        configForm.VisibleRadio.Checked = true;
                        configForm.IRRadio.Checked = false;
                    }
                    else
                    {
                        configForm.VisibleRadio.Checked = false;
                        configForm.IRRadio.Checked = true;
                    }
                }
                else if (parts[0].ToUpper() == "ALERTCHECK")
                {
                    // AlertCheck and UseAlertTicker drive the same check box, so the later line in
                    // the file wins; the default file writes AlertCheck|True before
                    // UseAlertTicker|False, leaving it unchecked.
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.ShowWarningTickerCheck.Checked = true;
                    else
                        configForm.ShowWarningTickerCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "RADARCHECK")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.ShowRadarCheck.Checked = true;
                    else
                        configForm.ShowRadarCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "SATELLITECHECK")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.ShowSatelliteCheck.Checked = true;
                    else
                        configForm.ShowSatelliteCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "ALERTUPDATE")
                {
                    // The value is clamped to 3 through 20 before it reaches the slider: 25
                    // becomes 20, 1 becomes 3, 10 stays 10. A value that is not a number throws in
                    // Convert.ToInt32 and the key is skipped.
                    int defNum = 0;
                    defNum = Convert.ToInt32(parts[1]);
                    if (defNum > 20)
                        defNum = 20;
                    else if (defNum < 3)
                        defNum = 3;
                    configForm.WarningUpdateSlider.Value = defNum;
                }
                else if (parts[0].ToUpper() == "USECONDITIONICONS")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.UseConditionIconCheck.Checked = true;
                    else
                        configForm.UseConditionIconCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "SHOWCONDITIONSUPDATE")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.ShowConditionsSplashCheck.Checked = true;
                    else
                        configForm.ShowConditionsSplashCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "SPLASHRADARX")
                {
                    // DrawNewSplashLocation is called only after the whole file is read, so both
                    // splash coordinates are in place by then.
                    configForm.radarX = Convert.ToInt32(parts[1]);
                    configForm.ZoomXLabel.Text = "X:  " + parts[1];
                }
                else if (parts[0].ToUpper() == "SPLASHRADARY")
                {
                    configForm.radarY = Convert.ToInt32(parts[1]);
                    configForm.ZoomYLabel.Text = "Y:  " + parts[1];
                }
                else if (parts[0].ToUpper() == "FILTERS")
                {
                    // Filters and ColorTable also set this form's own fields while the file is
                    // read, before the dialog is shown, so those values change whether or not the
                    // user presses OK.
                    configForm.filters = parts[1];
                    filters = parts[1];
                }
                else if (parts[0].ToUpper() == "COLORTABLE")
                {
                    configForm.colorTableName = parts[1];
                    colorTableName = parts[1];
                }
                else if (parts[0].ToUpper() == "USECOLORTABLE")
                {
                    // Besides setting the dialog flag, this runs LoadColorTable or
                    // LoadDefaultColors on this form at once; the ColorLevel fields are copied to
                    // the dialog only after the loop, so the dialog receives the colors as this
                    // load left them.
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.useColorTable = true;
                    else
                        configForm.useColorTable = false;

                    if (parts[1].ToUpper() == "TRUE")
                        LoadColorTable();
                    else
                        LoadDefaultColors();
                }
                else if (parts[0].ToUpper() == "USEFILTERS")
                {
                    // SetFilters runs on this form before the filterLevel fields are copied to the
                    // dialog after the loop, so the copied values are the ones left after this
                    // call.
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.useFilters = true;
                    else
                        configForm.useFilters = false;
                    SetFilters();
                }
                else if (parts[0].ToUpper() == "USETOPOLAYER")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.TopoLayerCheck.Checked = true;
                    else
                        configForm.TopoLayerCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "USERIVERSLAYER")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.RiversLayerCheck.Checked = true;
                    else
                        configForm.RiversLayerCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "USEHIGHWAYSLAYER")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.HighwaysLayerCheck.Checked = true;
                    else
                        configForm.HighwaysLayerCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "USECITIESLAYER")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.CitiesLayerCheck.Checked = true;
                    else
                        configForm.CitiesLayerCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "USEGUIDELINE")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.useGuideline = true;
                    else
                        configForm.useGuideline = false;
                }
                else if (parts[0].ToUpper() == "RADARBACKGROUNDCOLOR")
                    configForm.radBackColor = Color.FromArgb(Convert.ToInt32(parts[1]));
                else if (parts[0].ToUpper() == "SPLASHRADARUTCTIME")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.useUTCTime = true;
                    else
                        configForm.useUTCTime = false;
                }
                else if (parts[0].ToUpper() == "USEGOESWEST")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.GOESWestCheck.Checked = true;
                    else
                        configForm.GOESWestCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "NWSSITE")
                    configForm.FGNWSLocationBox.SelectedIndex = configForm.FGNWSLocationBox.FindStringExact(parts[1]);
                else if (parts[0].ToUpper() == "CITY")
                    configForm.FGCityBox.Text = parts[1];
                else if (parts[0].ToUpper() == "STATE")
                    configForm.FGStateBox.SelectedIndex = configForm.FGStateBox.FindStringExact(parts[1]);
                else if (parts[0].ToUpper() == "SHOWALERTBAR")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.AlertBarCheck.Checked = true;
                    else
                        configForm.AlertBarCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "SHOWRADARSPLASH")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.RadarSplashCheck.Checked = true;
                    else
                        configForm.RadarSplashCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "SHOWSATELLITESPLASH")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.SatelliteSplashCheck.Checked = true;
                    else
                        configForm.SatelliteSplashCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "DBZMONITOR")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.DBZMonitorCheck.Checked = true;
                    else
                        configForm.DBZMonitorCheck.Checked = false;
                }
                else if (parts[0].ToUpper() == "DBZVALUE")
                    configForm.DBZMonitorBox.Value = Convert.ToInt32(parts[1]);
                else if (parts[0].ToUpper() == "USEALERTTICKER")
                {
                    if (parts[1].ToUpper() == "TRUE")
                        configForm.ShowWarningTickerCheck.Checked = true;
                    else
                        configForm.ShowWarningTickerCheck.Checked = false;
                }
                else
                    MessageBox.Show("Invalid Configuration Key!\n\nKey Name: " + parts[0] + "\nKey Value: " + parts[1], "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    errCode = 0;
                    errString = ex.Message;
                    LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                }
            }

            configForm.DrawNewSplashLocation();

            // radWidth comes from this form's radSplashWidth after the file loop, not from any key
            // in the file.
            configForm.radWidth = Convert.ToInt32(radSplashWidth);

            configForm.ColorLevel1 = ColorLevel1;
            configForm.ColorLevel2 = ColorLevel2;
            configForm.ColorLevel3 = ColorLevel3;
            configForm.ColorLevel4 = ColorLevel4;
            configForm.ColorLevel5 = ColorLevel5;
            configForm.ColorLevel6 = ColorLevel6;
            configForm.ColorLevel7 = ColorLevel7;
            configForm.ColorLevel8 = ColorLevel8;
            configForm.ColorLevel9 = ColorLevel9;
            configForm.ColorLevel10 = ColorLevel10;
            configForm.ColorLevel11 = ColorLevel11;
            configForm.ColorLevel12 = ColorLevel12;
            configForm.ColorLevel13 = ColorLevel13;
            configForm.ColorLevel14 = ColorLevel14;
            configForm.ColorLevel15 = ColorLevel15;
            configForm.ColorLevel16 = ColorLevel16;
            configForm.ColorLevel17 = ColorLevel17;
            configForm.ColorLevel18 = ColorLevel18;
            configForm.ColorLevel19 = ColorLevel19;
            configForm.ColorLevel20 = ColorLevel20;
            configForm.ColorLevel21 = ColorLevel21;
            configForm.ColorLevel22 = ColorLevel22;

            configForm.filterLevel1 = filterLevel1;
            configForm.filterLevel2 = filterLevel2;
            configForm.filterLevel3 = filterLevel3;
            configForm.filterLevel4 = filterLevel4;
            configForm.filterLevel5 = filterLevel5;
            configForm.filterLevel6 = filterLevel6;
            configForm.filterLevel7 = filterLevel7;
            configForm.filterLevel8 = filterLevel8;
            configForm.filterLevel9 = filterLevel9;
            configForm.filterLevel10 = filterLevel10;
            configForm.filterLevel11 = filterLevel11;
            configForm.filterLevel12 = filterLevel12;
            configForm.filterLevel13 = filterLevel13;
            configForm.filterLevel14 = filterLevel14;
            configForm.filterLevel15 = filterLevel15;
            configForm.filterLevel16 = filterLevel16;
            configForm.filterLevel17 = filterLevel17;
            configForm.filterLevel18 = filterLevel18;
            configForm.filterLevel19 = filterLevel19;
            configForm.filterLevel20 = filterLevel20;
            configForm.filterLevel21 = filterLevel21;
            configForm.filterLevel22 = filterLevel22;

            // The reader is closed here, after the dialog has been filled and before it is shown.
            sr.Close();
            sr.Dispose();

            configForm.ColorsList.Items.Clear();
            // Index 5 is removed before index 4 so the second removal still hits the original
            // fifth tab; removing 4 first would shift the sixth tab down into index 4.
            if (configForm.ConfigTab.TabPages.Count > 4)
            {
                configForm.ConfigTab.TabPages.RemoveAt(5);
                configForm.ConfigTab.TabPages.RemoveAt(4);
            }
            // ShowDialog blocks until the dialog closes, and only OK applies anything; the ticker
            // setting is taken from the check box as the file and the user left it.
            if (configForm.ShowDialog() == DialogResult.OK)
            {
                showAlertTicker = configForm.ShowWarningTickerCheck.Checked;

                string siteval = configForm.SiteList.SelectedItems[0].SubItems[0].Text;
                
                // When whichButton is 0, ld is made visible and DoEvents lets it paint before
                // LoadConfiguration, SetColorScheme and GetInitialData run in that order on the UI
                // thread; it is hidden again afterwards.
                if (configForm.whichButton == 0)
                {
                    ld.Visible = true;
                    Application.DoEvents();
                    LoadConfiguration();
                    SetColorScheme();

                    GetInitialData();

                    ld.Visible = false;
                }

                // The ticker is turned off only if at is visible and the new setting disables it.
                if ((at.Visible == true) && (showAlertTicker == false))
                    TurnOffAlertTicker();
            }

            // This cleanup runs after OK and cancel alike: the dialog is disposed, the cursor and
            // button are restored and the BackWindow is closed.
            configForm.Dispose();
            this.Cursor = Cursors.Default;
            ConfigButton.Enabled = true;
            backPicture.Close();
            backPicture.Dispose();
        }

        /// <summary>
        /// Stopping SlideTickerTimer as well as hiding at means no further slide ticks run while it
        /// is hidden; slideCount is set to slideMax before the hide.
        /// </summary>
        private void TurnOffAlertTicker()
        {
            slideCount = slideMax;
            at.AlertLabel.Visible = false;
            at.Visible = false;
            SlideTickerTimer.Enabled = false;
        }

        /// <summary>
        /// Builds a one-table DataSet named WSAppConfig with 41 string columns and a single row of
        /// defaults, and writes it as XML to WSAppConfig.xml, replacing any file already there.
        /// </summary>
        private void GenerateDefaultConfigXML()
        {
            DataSet gdsXml = new DataSet("WSAppConfig");
            gdsXml.Tables.Add("Configuration");
            gdsXml.Tables["Configuration"].Columns.Add("Site");
            gdsXml.Tables["Configuration"].Columns.Add("lat");
            gdsXml.Tables["Configuration"].Columns.Add("lon");
            gdsXml.Tables["Configuration"].Columns.Add("URL");
            gdsXml.Tables["Configuration"].Columns.Add("RadarState");
            gdsXml.Tables["Configuration"].Columns.Add("RadarSite");
            gdsXml.Tables["Configuration"].Columns.Add("SatelliteOption");
            gdsXml.Tables["Configuration"].Columns.Add("ZonesPointer");
            gdsXml.Tables["Configuration"].Columns.Add("AlertCheck");
            gdsXml.Tables["Configuration"].Columns.Add("RadarCheck");
            gdsXml.Tables["Configuration"].Columns.Add("SatelliteCheck");
            gdsXml.Tables["Configuration"].Columns.Add("AlertUpdate");
            gdsXml.Tables["Configuration"].Columns.Add("UseConditionIcons");
            gdsXml.Tables["Configuration"].Columns.Add("BackgroundColor");
            gdsXml.Tables["Configuration"].Columns.Add("RegularTextColor");
            gdsXml.Tables["Configuration"].Columns.Add("AlertTextColor");
            gdsXml.Tables["Configuration"].Columns.Add("ButtonColor");
            gdsXml.Tables["Configuration"].Columns.Add("ButtonTextColor");
            gdsXml.Tables["Configuration"].Columns.Add("ShowConditionsUpdate");
            gdsXml.Tables["Configuration"].Columns.Add("SplashRadarX");
            gdsXml.Tables["Configuration"].Columns.Add("SplashRadarY");
            gdsXml.Tables["Configuration"].Columns.Add("Filters");
            gdsXml.Tables["Configuration"].Columns.Add("ColorTable");
            gdsXml.Tables["Configuration"].Columns.Add("UseColorTable");
            gdsXml.Tables["Configuration"].Columns.Add("UseFilters");
            gdsXml.Tables["Configuration"].Columns.Add("UseTopoLayer");
            gdsXml.Tables["Configuration"].Columns.Add("UseRiversLayer");
            gdsXml.Tables["Configuration"].Columns.Add("UseHighwaysLayer");
            gdsXml.Tables["Configuration"].Columns.Add("UseCitiesLayer");
            gdsXml.Tables["Configuration"].Columns.Add("UseGuideline");
            gdsXml.Tables["Configuration"].Columns.Add("RadarBackgroundColor");
            gdsXml.Tables["Configuration"].Columns.Add("SplashRadarUTCTime");
            gdsXml.Tables["Configuration"].Columns.Add("UseGOESWest");
            gdsXml.Tables["Configuration"].Columns.Add("NWSSite");
            gdsXml.Tables["Configuration"].Columns.Add("City");
            gdsXml.Tables["Configuration"].Columns.Add("State");
            gdsXml.Tables["Configuration"].Columns.Add("ShowAlertBar");
            gdsXml.Tables["Configuration"].Columns.Add("ShowRadarSplash");
            gdsXml.Tables["Configuration"].Columns.Add("ShowSatelliteSplash");
            gdsXml.Tables["Configuration"].Columns.Add("DBZMonitor");
            gdsXml.Tables["Configuration"].Columns.Add("DBZValue");

            // Values are matched to columns by position, so this array must keep its 41 entries in
            // column order, and a new column needs its default inserted at the same index. Colors
            // are stored as ToArgb integer strings, and SplashRadarX and SplashRadarY are half of
            // radWidth and radHeight.
            string[] values = { "KDEH", "43.28", "-91.73", "http://weather.gov/data/current_obs/KDEH.xml", "Wisconsin", "La Crosse (KARX)", "True", "1267", "True", "True", "True", "20",
                                    "False", Color.FromArgb(26, 51, 104).ToArgb().ToString(), Color.White.ToArgb().ToString(), Color.FromArgb(255,255,192).ToArgb().ToString(),
                                    Color.SteelBlue.ToArgb().ToString(), Color.White.ToArgb().ToString(), "True", Convert.ToInt32(radWidth / 2).ToString(), Convert.ToInt32(radHeight / 2).ToString(),
                                    "1111111000000000000000", "Default", "False", "False", "False", "False", "False", "True", "True", Color.Black.ToArgb().ToString(), "False","False",
                                    "ARX - La Crosse, WI", "Decorah", "IA", "False", "False", "False", "False", "35"    };

            // The string array is passed as the params object array, giving one value per column
            // in the single row.
            gdsXml.Tables["Configuration"].Rows.Add(values);

            gdsXml.WriteXml(appPath + "WSAppConfig.xml");
            gdsXml.Dispose();
        }

        /// <summary>
        /// Writes QuickViewWeather.cfg as Key|value lines, replacing any existing file. Each key
        /// written has a matching branch in DoConfiguration's reader, which compares keys without
        /// regard to case. Unlike the XML defaults, this file has no color scheme, lat, lon or URL
        /// keys, and it adds UseAlertTicker.
        /// </summary>
        private void GenerateDefaultConfigFile()
        {
            // Here We Generate The Program's Configuration File For The First Time...
            StreamWriter sw = new StreamWriter(appPath + "QuickViewWeather.cfg");

            // Site is written without SiteState, so the reader finds it by name in SiteList rather
            // than through a pointer key.
            sw.WriteLine("Site" + "|" + "KDEH");
            
            sw.WriteLine("RadarState" + "|" + "Wisconsin");
            sw.WriteLine("RadarSite" + "|" + "La Crosse (KARX)");

            sw.WriteLine("SatelliteOption" + "|" + "True");

            // With no ZonesState line before it, the reader applies this pointer only if the
            // warnings zone filter box already shows the no-filter entry.
            sw.WriteLine("ZonesPointer" + "|" + "1267");

            sw.WriteLine("AlertCheck" + "|" + "True");
            sw.WriteLine("RadarCheck" + "|" + "True");
            sw.WriteLine("SatelliteCheck" + "|" + "True");
            sw.WriteLine("AlertUpdate" + "|" + "20");
            sw.WriteLine("UseConditionIcons" + "|" + "False");
            sw.WriteLine("ShowConditionsUpdate" + "|" + "True");
            // Half of radWidth and radHeight, the same splash defaults as in the XML data set.
            sw.WriteLine("SplashRadarX" + "|" + Convert.ToInt32(radWidth / 2).ToString());
            sw.WriteLine("SplashRadarY" + "|" + Convert.ToInt32(radHeight / 2).ToString());

            sw.WriteLine("Filters" + "|" + "1111111000000000000000");
            sw.WriteLine("ColorTable" + "|" + "Default");
            sw.WriteLine("UseColorTable" + "|" + "False");
            sw.WriteLine("UseFilters" + "|" + "False");

            sw.WriteLine("UseTopoLayer" + "|" + "False");
            sw.WriteLine("UseRiversLayer" + "|" + "False");
            sw.WriteLine("UseHighwaysLayer" + "|" + "False");
            sw.WriteLine("UseCitiesLayer" + "|" + "True");

            sw.WriteLine("UseGuideline" + "|" + "True");
            sw.WriteLine("RadarBackgroundColor" + "|" + Color.Black.ToArgb().ToString());

            sw.WriteLine("SplashRadarUTCTime" + "|" + "False");

            sw.WriteLine("UseGOESWest" + "|" + "False");

            sw.WriteLine("NWSSite" + "|" + "ARX - La Crosse, WI");
            sw.WriteLine("City" + "|" + "Decorah");
            sw.WriteLine("State" + "|" + "IA");

            sw.WriteLine("ShowAlertBar" + "|" + "False" );
            sw.WriteLine("ShowRadarSplash" + "|" + "False");
            sw.WriteLine("ShowSatelliteSplash" + "|" + "False");

            sw.WriteLine("DBZMonitor" + "|" + "False");
            sw.WriteLine("DBZValue" + "|" + "35");

            sw.WriteLine("UseAlertTicker" + "|" + "False");

            sw.Close();
            sw.Dispose();
        }
    }
}
