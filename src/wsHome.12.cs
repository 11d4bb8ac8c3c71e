/*
 * Event handlers of the main form: a three-day history grid, clocks, modal alert and forecast
 * windows, an alerts countdown, a hover tip and an alert ticker. The alert paths share the
 * warnings array: column 0 holds a heading, column 2 the text and column 3 a priority string "0"
 * to "5", and the first row with empty text ends the list. The ticker runs in two phases:
 * UpdateTimer flashes a title on at's AlertLabel, then SlideTickerTimer scrolls the best-priority
 * alert a set number of passes. A callSource of 1 comes from menu items and centers dialogs on
 * screen; 0 centers them on this form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class wsHome : Form
    {
        private void ThreeDayHistoryButton_Click(object sender, System.EventArgs e)
        {
            DoThreeDayHistory(0);
        }

        /// <summary>
        /// Covers this form with a BackWindow of the same bounds, disables the button and sets the
        /// wait cursor, then shows a modal grid built from historyData3; all three are undone only
        /// after the dialog closes.
        /// </summary>
        void DoThreeDayHistory(int callSource)
        {
            BackWindow bw = new BackWindow();
            bw.Location = new Point(this.Left, this.Top);
            bw.Size = new Size(this.Width, this.Height);
            bw.Show();
            ThreeDayHistoryButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            ThreeDayHistoryForm Form2 = new ThreeDayHistoryForm();
            // Menu calls pass 1 and get a screen-centered dialog; button calls pass 0 and get one
            // centered on this form.
            if (callSource == 1)
            {
                Form2.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                Form2.StartPosition = FormStartPosition.CenterParent;
            }
            // Runs before the grid is built, and the grid is filled from historyData3 just below.
            GenerateHistoryStuff();
            // Clearing both items and columns rebuilds the grid from scratch, so the eight columns
            // added next line up with the eight cells taken from each row.
            Form2.HistoryView.Items.Clear();
            Form2.HistoryView.Columns.Clear();
            Form2.HistoryView.Columns.Add("Date");
            Form2.HistoryView.Columns.Add("Time");
            Form2.HistoryView.Columns.Add("Temp");
            Form2.HistoryView.Columns.Add("Dewpoint");
            Form2.HistoryView.Columns.Add("Wind");
            Form2.HistoryView.Columns.Add("Pressure");
            Form2.HistoryView.Columns.Add("Weather");
            Form2.HistoryView.Columns.Add("1hr Precip");
            ListViewItem item;
            // All 300 rows are scanned; a row whose first cell is empty is skipped rather than
            // ending the scan, so filled rows after a gap are still shown.
            for (int i = 0; i < 300; i++)
            {
                if (historyData3[i, 0] != "")
                {
                    item = new ListViewItem();
                    // Cell 0 becomes the item text under Date and cells 1 to 7 its sub-items, in
                    // the same order as the columns added above.
                    item.Text = historyData3[i, 0];

                    item.SubItems.Add(historyData3[i, 1]);
                    item.SubItems.Add(historyData3[i, 2]);
                    item.SubItems.Add(historyData3[i, 3]);
                    item.SubItems.Add(historyData3[i, 4]);
                    item.SubItems.Add(historyData3[i, 5]);
                    item.SubItems.Add(historyData3[i, 6]);
                    item.SubItems.Add(historyData3[i, 7]);
                    Form2.HistoryView.Items.Add(item);
                }

            }
            for (int i = 0; i < 8; i++)
            {
                // A width of -2 makes the ListView fit each column to both its header and its
                // contents; it runs after the rows are added so the contents are measured.
                Form2.HistoryView.Columns[i].Width = -2;
            }

            // ShowDialog blocks until the dialog closes; the steps after it restore what the start
            // of this method changed.
            Form2.ShowDialog();
            Form2.Dispose();
            this.Cursor = Cursors.Default;
            ThreeDayHistoryButton.Enabled = true;
            bw.Close();
            bw.Dispose();
        }

        /// <summary>
        /// Shows local time and UTC on this form, and the same on the balloon's clock.
        /// </summary>
        private void TimeTimer_Tick(object sender, System.EventArgs e)
        {
            // Local times use the 12-hour hh with an AM/PM marker, while UTC uses the 24-hour HH
            // with no marker.
            LocalTimeLabel.Text = DateTime.Now.ToString("MM/dd/yyyy - hh:mm:ss tt");
            UTCTimeLabel.Text = DateTime.UtcNow.ToString("MM/dd/yyyy - HH:mm:ss");
            balloon.CurrentLabel.Text = DateTime.Now.ToString("hh:mm:ss tt");
            balloon.UTCLabel.Text = DateTime.UtcNow.ToString("HH:mm:ss");
            
        }

        private void AlertLabel_Click(object sender, System.EventArgs e)
        {
            ViewActiveAlerts(0);
        } //End of AlertLabel_Click()

        /// <summary>
        /// Opens one modal window per alert, all priority "0" alerts first and then "1" through
        /// "5", each window opening only after the previous one closes. Rows whose priority falls
        /// outside "0" to "5" are never shown, nor are rows after the first one with empty text.
        /// </summary>
        void ViewActiveAlerts(int callSource)
        {
            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                // On an empty text row, setting i past the bound ends the loop; the +40 only has
                // to push i beyond the length.
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "0")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            // Same pass for priority "1"; the passes that follow repeat it for "2" to "5".
            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "1")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "2")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "3")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "4")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "5")
                    {

                        ShowAlertWindow(warnings[i, 2], warnings[i, 0], 2, callSource);
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }
        }

        /// <summary>
        /// typeOfWindow picks the title, 1 for a forecast and 2 for alert text; alertLabel fills
        /// the heading label and alertText the body. The window is modal and is disposed once
        /// closed.
        /// </summary>
        void ShowAlertWindow(String alertText, String alertLabel, int typeOfWindow, int callSource)
        {
            ForecastForm waf = new ForecastForm();
            if (callSource == 1)
            {
                waf.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                waf.StartPosition = FormStartPosition.CenterParent;
            }
            waf.LastUpdateLabel.Text = alertLabel;
            waf.ForecastText.Text = alertText;
            if (typeOfWindow == 1)
            {
                waf.Text = "Local Zone Forecast";
            }
            else if (typeOfWindow == 2)
            {
                waf.Text = "Alert Text View";
            }
            else
            {
                waf.Text = "Impossible!  This text should not be visible!";
            }
            waf.ShowDialog();
            waf.Dispose();
        }

        private void historyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoHistory(1);
        }

        private void dayHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoThreeDayHistory(1);
        }

        /// <summary>
        /// Each tick flips showUpdate, alternating the label between the title line and blank so it
        /// flashes; when updateCount reaches 5 the flashing stops and the label is set up for
        /// scrolling.
        /// </summary>
        private void UpdateTimer_Tick(object sender, System.EventArgs e)
        {
            showUpdate = !showUpdate;
            if (showUpdate)
            {
                at.AlertLabel.Text = "Alert:  " + formatTitle;
                at.AlertLabel.TextAlign = ContentAlignment.MiddleCenter;
            }
            else
            {
                at.AlertLabel.Text = "";
            }
            updateCount++;
            if (updateCount == 5)
            {
                UpdateTimer.Enabled = false;
                // The label is hidden while its text, alignment and position change, then shown
                // again starting at x = at.Width, the strip's right edge.
                at.AlertLabel.Visible = false;
                at.AlertLabel.Text = "";
                // ReturnFirstHighestPriority also sets slideMax, so it must run before the slide
                // starts; slideCount is reset so the pass count begins at zero.
                at.AlertLabel.Text = ReturnFirstHighestPriority();
                at.AlertLabel.TextAlign = ContentAlignment.MiddleLeft;
                at.AlertLabel.Location = new Point(at.Width, 0);
                at.AlertLabel.Visible = true;
                slideCount = 0;
                SlideTicker();
            }
        }

        /// <summary>
        /// Only starts SlideTickerTimer; the scrolling itself happens in SlideTickerTimer_Tick.
        /// </summary>
        void SlideTicker()
        {
            SlideTickerTimer.Enabled = true;
        }

        /// <summary>
        /// Returns the text of the first alert at the best priority present, with newlines turned
        /// into spaces so it fits one ticker line, and sets slideMax to its number of passes: 3 for
        /// "0", 2 for "1" or "2", 1 for "3" to "5". Each pass stops at the first empty text row, as
        /// in ViewActiveAlerts.
        /// </summary>
        String ReturnFirstHighestPriority()
        {
            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "0")
                    {
                        slideMax = 3.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "1")
                    {
                        slideMax = 2.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "2")
                    {
                        slideMax = 2.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "3")
                    {
                        slideMax = 1.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "4")
                    {
                        slideMax = 1.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            for (int i = 0; i < warnings.GetLength(0); i++)
            {
                if (warnings[i, 2] != "")
                {
                    if (warnings[i, 3] == "5")
                    {
                        slideMax = 1.0;
                        return warnings[i, 2].Replace("\n", " ");
                    }
                }
                else
                    i = warnings.GetLength(0) + 40;

            }

            // With no row matching any priority this message is returned instead, and slideMax
            // keeps its previous value.
            return "Error condition - No Valid Alert Priority Found!";
        }

        /// <summary>
        /// Moves the label one pixel left per tick; once its right edge passes the strip's left
        /// edge (Left &lt;= -Width) a pass is counted and it jumps back to x = at.Width. With a
        /// 1280-wide strip and a 300-wide label, one pass takes 1280 + 300 = 1580 ticks.
        /// </summary>
        private void SlideTickerTimer_Tick(object sender, System.EventArgs e)
        {
            at.AlertLabel.Left = at.AlertLabel.Left - 1;
            if (at.AlertLabel.Left <= at.AlertLabel.Width * -1)
            {
                slideCount++;
                at.AlertLabel.Left = at.Width;
            }
            // When the pass count reaches slideMax, the label and at are hidden and the timer
            // stops until SlideTicker starts it again.
            if (slideCount == slideMax)
            {
                at.AlertLabel.Visible = false;
                at.Visible = false;
                SlideTickerTimer.Enabled = false;
            }
        }

        private void ForecastButton_Click(object sender, System.EventArgs e)
        {
            GetLocalZoneForecast(0);
        }

        private void getLatestForecastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetLocalZoneForecast(1);
        }

        /// <summary>
        /// Downloads the forecast page for the zone made of stateCode, the letter Z and zoneCode
        /// into Forecast.html under appPath, reads it line by line for the last-update line and the
        /// forecast text, and shows both in a forecast window. Any exception along the way brings
        /// up a zone error box and puts the exception message in LastErrorLabel.
        /// </summary>
        void GetLocalZoneForecast(int callSource)
        {
            BackWindow bw = new BackWindow();
            bw.Location = new Point(this.Left, this.Top);
            bw.Size = new Size(this.Width, this.Height);
            bw.Show();
            ForecastButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            StreamReader r2 = null;
            try
            {
                using (WebClient wc = new WebClient())
                    wc.DownloadFile("http://forecast.weather.gov/MapClick.php?zoneid=" + stateCode + "Z" + zoneCode, appPath + "Forecast.html");

                r2 = new StreamReader(appPath + "Forecast.html");
                string fields = "";
                // intCount2 marks that the update line was found, so only the first matching line
                // sets forecastUpdate.
                int intCount2 = 0;
                while (fields != null)
                {
                    fields = r2.ReadLine();
                    if (fields.IndexOf("word=Last+update\"><b>Last Update:</b></a>") >= 0 && intCount2 == 0)
                    {
                        // Keeps the line from "Last Update:" onward, then strips the closing tags
                        // that follow the date on that line.
                        forecastUpdate = fields.Substring(fields.IndexOf("Last Update:"));
                        forecastUpdate = forecastUpdate.Replace("</b></a>", "");
                        forecastUpdate = forecastUpdate.Replace("<br></td>", "");
                        intCount2 = 1;
                    }
                    if (fields.IndexOf("img alt=\"Detailed text forecast\"") >= 0)
                    {
                        // The forecast text sits two lines below the marker line; the first read
                        // skips the line in between.
                        fields = r2.ReadLine();
                        fields = r2.ReadLine();
                        // Bold headings become an indented break: "<b>Tonight</b>...Clear.<br>"
                        // becomes "Tonight</b>...Clear.<br>", then "Tonight...</b>Clear.<br>",
                        // then "Tonight...\n        Clear.<br>", and finally "Tonight...\n
                        // Clear.\n".
                        forecastText = fields.Replace("<b>", "");
                        forecastText = forecastText.Replace("</b>...", "...</b>");
                        forecastText = forecastText.Replace("</b>", "\n        ");
                        forecastText = forecastText.Replace("</td>", "");
                        forecastText = forecastText.Replace("<br>", "\n");
                        // Setting fields to null ends the loop once the text has been taken.
                        fields = null;
                    }
                }
                // The reader is closed before the window opens, so the file is not held open while
                // the modal window is up.
                r2.Dispose();

                ShowAlertWindow(forecastText, forecastUpdate, 1, callSource);
            }
            catch (Exception ex)
            {
                // r2 is still null if the failure came before the file was opened; otherwise it is
                // closed here because the Dispose above was skipped.
                if (r2 != null)
                    r2.Dispose();
                MessageBox.Show("Invalid Forecast Zone:  Although it should work for alerts, foreasts " +
                    "are not valid with the selected zone ID.  Please choose another one from the configuration screen.",
                    "Forecast Zone Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                LastErrorLabel.Text = ex.Message;
            }
            // These restores run after both the success path and the error path.
            this.Cursor = Cursors.Default;
            ForecastButton.Enabled = true;
            //Close backWindow.
            bw.Close();
            bw.Dispose();
        } //End of GetLocalZoneForecast()

        private void AlertsTimer_Tick(object sender, EventArgs e)
        {
            // Alerts are refreshed only once the current time reaches alertNextTime, and both
            // branches make the same two calls; the countdown below runs on every tick.
            if (DateTime.Compare(DateTime.Now, alertNextTime) >= 0)
            {
                AlertUpdateLabel.Text = "Updating...";
                balloon.AlertsUpdateLabel.Text = "Updating...";
                if (at.Visible)
                {
                    GetAlerts();
                    CheckToSeeIfNeedTicker();
                }
                else
                {
                    GetAlerts();
                    CheckToSeeIfNeedTicker();
                }
            }

            String output = "";

            // Only the Minutes and Seconds parts are used, with seconds padded to two digits: 4
            // min 7 s gives "4:07", and any whole hours are dropped.
            TimeSpan Time2 = alertNextTime.Subtract(DateTime.Now);
            int wholeMin = Time2.Minutes;
            output = wholeMin.ToString();
            if (Time2.Seconds < 10)
            {
                output = output + ":0" + Time2.Seconds.ToString();
            }
            else
            {
                output = output + ":" + Time2.Seconds.ToString();
            }
            AlertUpdateLabel.Text = "Next Alerts Update:  " + output;
            balloon.AlertsUpdateLabel.Text = output;
        }

        private void showQuickViewWeatherWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show makes a hidden form visible, and setting Normal restores it if it was
            // minimized.
            Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void viewAlertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewActiveAlerts(1);
        }

        private void toolStripMenuItem3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void AboutLabel_Click(object sender, EventArgs e)
        {
            AboutForm about2 = new AboutForm();
            // The build date shown is the executable file's last write time, formatted as full
            // month name, day and year.
            DateTime lastW = File.GetLastWriteTime(Application.ExecutablePath);
            about2.BuildDateLabel.Text = "Build: " + lastW.ToString("MMMM d, yyyy");
            about2.ShowDialog();
            about2.Dispose();
        }

        private void graphicalForecastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoPictureForecast(1);
        }

        private void FGButton_Click(object sender, System.EventArgs e)
        {
            DoPictureForecast(0);
        }

        private void hideTimer_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself before hiding the form, so each enabling hides
            // it once.
            hideTimer.Enabled = false;
            Hide();
        }

        private void AlertsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void AlertsList_DoubleClick(object sender, EventArgs e)
        {
            // The selected item's index is used directly as the warnings row, so AlertsList must
            // list alerts in the same order as warnings; the window is centered on this form.
            if (AlertsList.SelectedItems.Count > 0)
            {
                ShowAlertWindow(warnings[AlertsList.SelectedItems[0].Index, 2],
                    warnings[AlertsList.SelectedItems[0].Index, 0], 2, 0);
            }
        }

        private void WeatherIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // ttf is shown and TipTimer started only while the timer is off, so moving the mouse
            // while the tip is up does not extend it; TipTimer_Tick hides it after one interval.
            if (!TipTimer.Enabled)
            {
                ttf.Visible = true;
                TipTimer.Enabled = true;
            }
        }

        private void TipTimer_Tick(object sender, EventArgs e)
        {
            TipTimer.Enabled = false;
            ttf.Visible = false;
        }
    }
}
