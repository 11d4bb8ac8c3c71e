/*
 * Puts a BackWindow over this form at its own position and size, disables FGButton and shows the
 * wait cursor while the forecast is fetched. The page and each period's icon are saved as files
 * under appPath and read back from there. The parsed periods fill four parallel arrays of
 * ForecastGlanceForm controls before the form is shown modally. Any failure shows an error box and
 * puts the exception's message in LastErrorLabel. Afterwards the form is disposed, the cursor and
 * button are restored and the BackWindow is closed, whatever the outcome.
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
        /// <summary>
        /// Downloads the point forecast page of the configured office, city and state and shows
        /// its nine periods in a ForecastGlanceForm. Each period is one table cell of the page:
        /// name in bold, the icon, the short forecast and the temperature, split by "&lt;br&gt;".
        /// </summary>
        void DoPictureForecast(int callSource)
        {
            BackWindow bw = new BackWindow();
            bw.Location = new Point(this.Left, this.Top);
            bw.Size = new Size(this.Width, this.Height);
            bw.Show();
            FGButton.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            ForecastGlanceForm fgf = new ForecastGlanceForm();
            // Slot i uses the i-th entry of all four arrays, so their order must match and their
            // length must stay 9, the same as the loop limit below.
            PictureBox[] pictures = { fgf.DaySlot1Picture, fgf.DaySlot2Picture, fgf.DaySlot3Picture, fgf.DaySlot4Picture, fgf.DaySlot5Picture, fgf.DaySlot6Picture, fgf.DaySlot7Picture, fgf.DaySlot8Picture, fgf.DaySlot9Picture };
            Label[] names = { fgf.DaySlot1Label, fgf.DaySlot2Label, fgf.DaySlot3Label, fgf.DaySlot4Label, fgf.DaySlot5Label, fgf.DaySlot6Label, fgf.DaySlot7Label, fgf.DaySlot8Label, fgf.DaySlot9Label };
            Label[] forecasts = { fgf.DaySlot1ForecastLabel, fgf.DaySlot2ForecastLabel, fgf.DaySlot3ForecastLabel, fgf.DaySlot4ForecastLabel, fgf.DaySlot5ForecastLabel, fgf.DaySlot6ForecastLabel, fgf.DaySlot7ForecastLabel, fgf.DaySlot8ForecastLabel, fgf.DaySlot9ForecastLabel };
            Label[] temps = { fgf.DaySlot1TempLabel, fgf.DaySlot2TempLabel, fgf.DaySlot3TempLabel, fgf.DaySlot4TempLabel, fgf.DaySlot5TempLabel, fgf.DaySlot6TempLabel, fgf.DaySlot7TempLabel, fgf.DaySlot8TempLabel, fgf.DaySlot9TempLabel };
            try
            {
                WebClient wc = new WebClient();
                // The page is saved to the same file on every call, overwriting the last one.
                wc.DownloadFile("http://forecast.weather.gov/MapClick.php?CityName=" + fgCity + "&state=" + fgState + "&site=" + fgNWS, appPath + "PictureForecast.html");

                StreamReader sr = new StreamReader(appPath + "PictureForecast.html");
                string line = "";
                int slot = 0;
                // Lines without a period cell are skipped, and reading stops once nine slots are
                // filled.
                while ((line = sr.ReadLine()) != null && slot < 9)
                {
                    if (line.IndexOf("<td class=\"period\">") < 0)
                        continue;
                    // <td class="period"><b>Name</b><br><img src="/path" alt=".."><br>Short<br>forecast<br>Hi 30&deg;F</td>
                    string[] parts = line.Replace("</td>", "").Split(new string[] { "<br>" }, StringSplitOptions.None);
                    // The name is the text after "<b>" with "</b>" removed: "<td
                    // class=\"period\"><b>Tonight</b>" gives "Tonight".
                    names[slot].Text = parts[0].Substring(parts[0].IndexOf("<b>") + 3).Replace("</b>", "");
                    // The first quoted string in the img part is its src path, which is appended
                    // to the host. The icon is saved as fg0.jpg to fg8.jpg by slot.
                    wc.DownloadFile("http://forecast.weather.gov" + parts[1].Split('\"')[1], appPath + "fg" + slot + ".jpg");
                    // GDI+ keeps the file locked while a Bitmap loaded from it lives. The copy is
                    // kept and the original is disposed, which frees fgN.jpg to be overwritten on
                    // the next run.
                    Bitmap icon = new Bitmap(appPath + "fg" + slot + ".jpg");
                    pictures[slot].Image = new Bitmap(icon);
                    icon.Dispose();
                    // This takes every part between the icon and the temperature. For [name, img,
                    // "Short", "forecast", "Hi 30&deg;F"], Length is 5, so two parts from index 2
                    // give "Short forecast". With fewer than three parts the count is negative,
                    // and the exception goes to the catch.
                    forecasts[slot].Text = String.Join(" ", parts, 2, parts.Length - 3);
                    temps[slot].Text = parts[parts.Length - 1].Replace("&deg;", "°");
                    temps[slot].Visible = true;
                    // Centres the temperature under the name: a name at Left 10 and Width 80 with
                    // a temperature 40 wide gives Left 30.
                    temps[slot].Left = names[slot].Left + (names[slot].Width - temps[slot].Width) / 2;
                    slot++;
                }
                sr.Dispose();
                wc.Dispose();
                // A page with fewer than nine cells goes to the error path instead of showing a
                // half-filled form.
                if (slot < 9)
                    throw new Exception("The forecast page holds " + slot + " periods, not 9.");

                // Only callSource 1 centres the form on the screen; any other value centres it on
                // the parent.
                if (callSource == 1)
                    fgf.StartPosition = FormStartPosition.CenterScreen;
                else
                    fgf.StartPosition = FormStartPosition.CenterParent;
                fgf.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid Forecast Location:  The graphical forecast could not be read for " + fgCity + ", " + fgState +
                    ".  Please choose another one from the configuration screen.",
                    "Graphical Forecast Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                LastErrorLabel.Text = ex.Message;
            }
            fgf.Dispose();
            this.Cursor = Cursors.Default;
            FGButton.Enabled = true;
            bw.Close();
            bw.Dispose();
        }
    }
}
