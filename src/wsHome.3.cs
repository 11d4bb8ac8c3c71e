/*
 * Builds the startup appearance of the main tray form and guards a time-limited demo. On load, a
 * demo build checks validity first and exits if that check fails. Otherwise the form minimizes
 * itself, makes sure its working folders exist, reads the weather DataSet from disk, and loads
 * configuration and colors. It then shows a small loading window in the lower-right corner while
 * GetInitialData runs, and DrawLoadingProgress redraws that window's bar and caption.
 * GetToolTipBackground paints a gradient image for the tooltip form, and GetEncodedString and
 * CheckEncodedString use mirrored tables to convert between a ten-character date and a
 * four-character code.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System;
using System.Timers;
using System.Security.Cryptography;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace QuickViewWeather
{
    public partial class wsHome : System.Windows.Forms.Form
    {
        /// <summary>
        /// Paints the tooltip form's background as a vertical gradient from the current color
        /// scheme, with a black outer outline and a white inner outline.
        /// </summary>
        private void GetToolTipBackground()
        {
            // The bitmap matches the tooltip form's current size, so a form with zero width or
            // height makes the Bitmap constructor throw.
            Bitmap bmp = new Bitmap(ttf.Width, ttf.Height);
            Graphics g = Graphics.FromImage(bmp);
		// The fill rectangle starts one pixel before and ends one pixel past each edge, so the
		// gradient reaches every border pixel. In Vertical mode, BackColor2 sits at the top and
		// fades to BackColor at the bottom.
		g.FillRectangle(
			new System.Drawing.Drawing2D.LinearGradientBrush(
			   new Rectangle(0,0,ttf.Width, ttf.Height),
			       ColorScheme.TrayIconNormalRange1_BackColor2,
			       ColorScheme.TrayIconNormalRange1_BackColor,
			       System.Drawing.Drawing2D.LinearGradientMode.Vertical),
			new System.Drawing.Rectangle(-1,-1,ttf.Width+1,ttf.Height+1));

            // DrawRectangle covers width plus one pixels, so subtracting one keeps the outline on
            // the last column and row; on a 100-pixel-wide form it spans x 0 to 99.
            g.DrawRectangle( Pens.Black, new Rectangle(0,0,ttf.Width-1,ttf.Height-1));
            // The white line is inset one pixel on every side, spanning x 1 to width minus 2,
            // which is why three is subtracted.
            g.DrawRectangle(Pens.White, new Rectangle(1,1,ttf.Width-3,ttf.Height-3));
            // The form gets a copy, so its image stays valid after bmp is disposed below.
            ttf.BackgroundImage = new Bitmap(bmp);

            g.Dispose();
            bmp.Dispose();
        }

        /// <summary>
        /// Startup sequence for the form. Each step depends on the one before: configuration must
        /// exist before colors are applied, and the loading window must be visible before the
        /// blocking data fetch starts.
        /// </summary>
        private void wsHome_Load(object sender, System.EventArgs e)
        {
	    /**
             **  Check to see the the date is still valid.  If not exit the program.
             **  Mainly used for demo software.
             **/
	    if (isDemoVersion)
	    {
			// A failed demo check shows the message and shuts the application down before any
			// files or data are touched.
			if (!CheckValidDemo())
			{
				MessageBox.Show("This demo has expired.  If you liked the software, please go to http://weather-shop.example/purchase.html and purchase a copy today!  This program will now exit.", "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The return after Application.Exit keeps the rest of this handler from running on
				// a form that is already closing.
				Close();
				CloseOpenForms();
				Application.Exit();
				return;
			}
	    }
	    // Temperature colors are set before anything else is drawn, and the form starts minimized
	    // so that only the loading window appears during startup.
	    SetTempColors();
	    WindowState = FormWindowState.Minimized;
			
	    // Folder names are appended directly to appPath with no separator, so appPath must already
	    // end with one.
	    if (!Directory.Exists( appPath + @"ColorTables/" ) )
	    {
		Directory.CreateDirectory(appPath + @"ColorTables/" );
	    }
	    if (!Directory.Exists(appPath + radDirName))
	    {
		Directory.CreateDirectory(appPath + radDirName);
	    }

	    //
	    // This is the xml file that stores all the weather information.
	    //
	    sites = new DataSet();
	    // The same file supplies both the table structure and the rows; if it is missing or
	    // malformed, this throws and nothing later in the load runs.
	    sites.ReadXmlSchema(schemaLocation);
	    sites.ReadXml(schemaLocation);

	    // The color scheme is applied only after configuration has loaded and the cfg file exists
	    // on disk.
	    LoadConfiguration();
	    // A first run left without saving options has closed the program.
	    if (!File.Exists(appPath + "QuickViewWeather.cfg"))
		return;
	    SetColorScheme();
			
	    // StartPosition must be Manual, or the Location set next is ignored when the window is
	    // shown.
	    ld.StartPosition = FormStartPosition.Manual;
	    // Anchors the loading window to the lower-right of the primary working area; with the
	    // area's right edge at 1920, its bottom at 1040, and a 300 by 80 window, the window lands
	    // at (1620, 960).
	    ld.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - ld.Width, Screen.PrimaryScreen.WorkingArea.Bottom - ld.Height);
	    DrawLoadingProgress(0);
	    ld.Visible = true;
	    // DoEvents lets the loading window paint before GetInitialData occupies the UI thread.
	    Application.DoEvents();
	    GetInitialData();
	    ld.Visible = false;
	    // The loading window is hidden only after GetInitialData returns, and only then is
	    // hideTimer enabled.
	    hideTimer.Enabled = true;
        }

        /// <summary>
        /// Converts a date laid out as two month digits, a separator, two day digits, a separator
        /// and four year digits into a four-character code: one letter for the month, two
        /// characters for the day and one for the year. The failure result depends on which field
        /// fails: "XX" for the month, "XXX" for the day, "XXXX" for the year.
        /// </summary>
        private string GetEncodedString(string val)
        {
            string s;
            // Input shorter than two characters throws ArgumentOutOfRangeException here; the later
            // fields need at least six and then ten characters.
            if( val.Substring(0,2) == "01")
            {
                s = "M";
            }else if( val.Substring(0,2) == "02")
            {
                s = "P";
            }else if(val.Substring(0,2) == "03")
            {
                s = "F";
            }else if(val.Substring(0,2) == "04")
            {
                s = "L";
            }else if(val.Substring(0,2) == "05")
            {
                s = "T";
            }else if(val.Substring(0,2) == "06")
            {
                s = "C";
            }else if(val.Substring(0,2) == "07")
            {
                s = "N";
            }else if(val.Substring(0,2) == "08")
            {
                s = "Q";
            }else if(val.Substring(0,2) == "09")
            {
                s = "Z";
            }else if(val.Substring(0,2) == "10")
            {
                s = "K";
            }else if(val.Substring(0,2) == "11")
            {
                s = "A";
            }else if( val.Substring(0,2) == "12")
            {
                s = "X";
            }else
                return "XX";

            // Characters at positions 2 and 5 are never examined, so any separator is accepted.
            if(val.Substring(3,2) == "01")
            {
                s += "QA";
            } else if (val.Substring(3, 2) == "02") {
                s += "IV";
            } else if (val.Substring(3, 2) == "03") {
                s += "MQ";
            } else if (val.Substring(3, 2) == "04") {
                s += "LE";
            } else if (val.Substring(3, 2) == "05") {
                s += "9R";
            } else if (val.Substring(3, 2) == "06") {
                s += "B6";
            } else if (val.Substring(3, 2) == "07") {
                s += "WB";
            } else if (val.Substring(3, 2) == "08") {
                s += "VP";
            } else if (val.Substring(3, 2) == "09") {
                s += "2Q";
            } else if (val.Substring(3, 2) == "10") {
                s += "&T";
            } else if (val.Substring(3, 2) == "11") {
                s += "L:";
            } else if (val.Substring(3, 2) == "12") {
                s += "_7";
            } else if (val.Substring(3, 2) == "13") {
                s += "M5";
            } else if (val.Substring(3, 2) == "14") {
                s += "DY";
            } else if (val.Substring(3, 2) == "15") {
                s += "L.";
            } else if (val.Substring(3, 2) == "16") {
                s += "FG";
            } else if (val.Substring(3, 2) == "17") {
                s += "CU";
            } else if (val.Substring(3, 2) == "18") {
                s += "PB";
            } else if (val.Substring(3, 2) == "19") {
                s += "?4";
            } else if (val.Substring(3, 2) == "20") {
                s += "VB";
            } else if (val.Substring(3, 2) == "21") {
                s += "=O";
            } else if (val.Substring(3, 2) == "22") {
                s += "AA";
            } else if (val.Substring(3, 2) == "23") {
                s += "O4";
            } else if (val.Substring(3, 2) == "24") {
                s += "CC";
            } else if (val.Substring(3, 2) == "25") {
                s += "IE";
            } else if (val.Substring(3, 2) == "26") {
                s += "Z|";
            } else if (val.Substring(3, 2) == "27") {
                s += "*K";
            } else if (val.Substring(3, 2) == "28") {
                s += "3D";
            } else if (val.Substring(3, 2) == "29") {
                s += "G4";
            } else if (val.Substring(3, 2) == "30") {
                s += "++";
            } else if (val.Substring(3, 2) == "31") {
                s += "YM";
            } else
                return "XXX";

            // Only thirteen consecutive years are listed; a year outside them returns "XXXX".
            if (val.Substring(6, 4) == "2008") {
                s += "L";
            } else if (val.Substring(6, 4) == "2009") {
                s += "Q";
            } else if (val.Substring(6, 4) == "2010") {
                s += "9";
            } else if (val.Substring(6, 4) == "2011") {
                s += "%";
            } else if (val.Substring(6, 4) == "2012") {
                s += "H";
            } else if (val.Substring(6, 4) == "2013") {
                s += "#";
            } else if (val.Substring(6, 4) == "2014") {
                s += "N";
            } else if (val.Substring(6, 4) == "2015") {
                s += "Y";
            } else if (val.Substring(6, 4) == "2016") {
                s += "V";
            } else if (val.Substring(6, 4) == "2017") {
                s += "M";
            } else if (val.Substring(6, 4) == "2018") {
                s += "A";
            } else if (val.Substring(6, 4) == "2019") {
                s += "C";
            } else if (val.Substring(6, 4) == "2020") {
                s += "*";
            } else
                return "XXXX";

            // A success is always four characters long. No failure string can be a valid code,
            // because no day pair in the table is "XX".
            return s;
        }

        /// <summary>
        /// Reverses GetEncodedString by reading the month from character 0, the day from characters
        /// 1 to 2 and the year from character 3, and it always rebuilds the date with slash
        /// separators. Characters after position 3 are ignored, and failures return the same X
        /// markers by field.
        /// </summary>
        private string CheckEncodedString(string val)
        {
            string s;
            // Input shorter than four characters throws ArgumentOutOfRangeException at one of the
            // Substring calls.
            if( val.Substring(0,1) == "M")
            {
                s = "01/";
            }else if( val.Substring(0,1) == "P")
            {
                s = "02/";
            }else if(val.Substring(0,1) == "F")
            {
                s = "03/";
            }else if(val.Substring(0,1) == "L")
            {
                s = "04/";
            }else if(val.Substring(0,1) == "T")
            {
                s = "05/";
            }else if(val.Substring(0,1) == "C")
            {
                s = "06/";
            }else if(val.Substring(0,1) == "N")
            {
                s = "07/";
            }else if(val.Substring(0,1) == "Q")
            {
                s = "08/";
            }else if(val.Substring(0,1) == "Z")
            {
                s = "09/";
            }else if(val.Substring(0,1) == "K")
            {
                s = "10/";
            }else if(val.Substring(0,1) == "A")
            {
                s = "11/";
            }else if( val.Substring(0,1) == "X")
            {
                s = "12/";
            }else
                return "XX";

            if(val.Substring(1,2) == "QA")
            {
                s += "01/";
            } else if (val.Substring(1, 2) == "IV") {
                s += "02/";
            } else if (val.Substring(1, 2) == "MQ") {
                s += "03/";
            } else if (val.Substring(1, 2) == "LE") {
                s += "04/";
            } else if (val.Substring(1, 2) == "9R") {
                s += "05/";
            } else if (val.Substring(1, 2) == "B6") {
                s += "06/";
            } else if (val.Substring(1, 2) == "WB") {
                s += "07/";
            } else if (val.Substring(1, 2) == "VP") {
                s += "08/";
            } else if (val.Substring(1, 2) == "2Q") {
                s += "09/";
            } else if (val.Substring(1, 2) == "&T") {
                s += "10/";
            } else if (val.Substring(1, 2) == "L:") {
                s += "11/";
            } else if (val.Substring(1, 2) == "_7") {
                s += "12/";
            } else if (val.Substring(1, 2) == "M5") {
                s += "13/";
            } else if (val.Substring(1, 2) == "DY") {
                s += "14/";
            } else if (val.Substring(1, 2) == "L.") {
                s += "15/";
            } else if (val.Substring(1, 2) == "FG") {
                s += "16/";
            } else if (val.Substring(1, 2) == "CU") {
                s += "17/";
            } else if (val.Substring(1, 2) == "PB") {
                s += "18/";
            } else if (val.Substring(1, 2) == "?4") {
                s += "19/";
            } else if (val.Substring(1, 2) == "VB") {
                s += "20/";
            } else if (val.Substring(1, 2) == "=O") {
                s += "21/";
            } else if (val.Substring(1, 2) == "AA") {
                s += "22/";
            } else if (val.Substring(1, 2) == "O4") {
                s += "23/";
            } else if (val.Substring(1, 2) == "CC") {
                s += "24/";
            } else if (val.Substring(1, 2) == "IE") {
                s += "25/";
            } else if (val.Substring(1, 2) == "Z|") {
                s += "26/";
            } else if (val.Substring(1, 2) == "*K") {
                s += "27/";
            } else if (val.Substring(1, 2) == "3D") {
                s += "28/";
            } else if (val.Substring(1, 2) == "G4") {
                s += "29/";
            } else if (val.Substring(1, 2) == "++") {
                s += "30/";
            } else if (val.Substring(1, 2) == "YM") {
                s += "31/";
            } else
                return "XXX";

            // The year is a single character matched against the same thirteen entries that
            // GetEncodedString writes.
            if (val.Substring(3, 1) == "L") {
                s += "2008";
            } else if (val.Substring(3, 1) == "Q") {
                s += "2009";
            } else if (val.Substring(3, 1) == "9") {
                s += "2010";
            } else if (val.Substring(3, 1) == "%") {
                s += "2011";
            } else if (val.Substring(3, 1) == "H") {
                s += "2012";
            } else if (val.Substring(3, 1) == "#") {
                s += "2013";
            } else if (val.Substring(3, 1) == "N") {
                s += "2014";
            } else if (val.Substring(3, 1) == "Y") {
                s += "2015";
            } else if (val.Substring(3, 1) == "V") {
                s += "2016";
            } else if (val.Substring(3, 1) == "M") {
                s += "2017";
            } else if (val.Substring(3, 1) == "A") {
                s += "2018";
            } else if (val.Substring(3, 1) == "C") {
                s += "2019";
            } else if (val.Substring(3, 1) == "*") {
                s += "2020";
            } else
                return "XXXX";

            // A success is always ten characters: two-digit month, slash, two-digit day, slash,
            // four-digit year.
            return s;
        }

        /// <summary>
        /// Redraws the loading window's 200 by 24 progress bar and caption for one stage. Stage 0
        /// is blank, stages 1 through 6 fill roughly one more sixth each, and any other value draws
        /// the same empty bar as stage 0.
        /// </summary>
        private void DrawLoadingProgress(int drawState)
        {
            Bitmap bmp = new Bitmap(200,24);
            Graphics g = Graphics.FromImage(bmp);

            // Each case repaints the whole bitmap from scratch, so stages can be drawn in any
            // order without traces of the previous one.
            switch(drawState)
            {
                case 0:
                    // The dark blue background fills all 200 by 24 pixels before the white bar is
                    // drawn over it.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    // The outline uses 199 by 23 because DrawRectangle draws one pixel beyond its
                    // size; this keeps the yellow border inside the 200 by 24 bitmap.
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "";
                    break;
                case 1:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    // White bar widths by stage are 34, 66, 100, 134, 166 and 200 pixels, close to
                    // 200 times the stage divided by six; stage 1 is about 33.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,34,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                      ld.LoadingLabel.Text = "Loading Alerts...";
                    break;
                case 2:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,66,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "Loading Radar...";
                    break;
                case 3:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,100,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "Drawing Splash Radar...";
                    break;
                case 4:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,134,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "Loading Current Conditions...";
                    break;
                case 5:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,166,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "Loading Satellite...";
                    break;
                case 6:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    // Stage 6 fills the full width, and the caption changes to the completion
                    // message.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255,255,255)), new Rectangle(0,0,200,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "Complete!  Loading Quick-View Weather...";
                    break;
                // Unknown stage numbers, including negatives, fall back to an empty bar and a
                // blank caption rather than throwing.
                default:
                    g.FillRectangle(new SolidBrush(Color.FromArgb(30,60,110)), new Rectangle(0,0,200,24));
                    g.DrawRectangle(Pens.Yellow, new Rectangle(0,0,199,23));
                    ld.LoadingLabel.Text = "";
                    break;
            }

            // The control receives a copy because bmp is disposed at the end of this method.
            // DoEvents then repaints the bar immediately, even while the caller keeps the UI
            // thread busy.
            ld.LoadingProgress.BackgroundImage = new Bitmap(bmp);
            Application.DoEvents();

            g.Dispose();
            bmp.Dispose();
        }
    }
}
