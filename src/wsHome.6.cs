/*
 * Downloads the alert feed for the configured zone and builds the composite radar picture,
 * updating this form and its companion forms from both. GetAlerts saves the feed to a file and
 * loads it into a DataSet. It fills the shared warnings array with one row per feed item, picks
 * the most urgent title into formatTitle and formatPriority, and rebuilds the labels, the alert
 * list and the balloon caption; ShowAlertBar and the balloon code later read that same array.
 * DownloadRadar fetches the cached overlays once, fetches the current radar, legend and warnings
 * images on every run (retrying through ReDownloadRadar), layers them into current.gif, and hands
 * that file to ShowRadarUpdate and to the balloon. DoDBZAlertCheck reads the raw radar file.
 * GetAlerts and DownloadRadar each turn their timer off on entry, then set the next run time and
 * turn it back on at the end.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Microsoft.Win32;

namespace QuickViewWeather {
    public partial class wsHome : Form {
		#region GetAlerts
		/// <summary>
		/// Rebuilds all alert state from the feed. An exception in the download and parse block
		/// only reaches LastErrorLabel. The list, balloon text and timer restart below still run,
		/// using whatever the warnings array and formatTitle hold at that moment.
		/// </summary>
		private void GetAlerts() {
            // The caption and text are reset here, so a run where no item qualifies in the balloon
            // loop leaves them empty.
            this.balloonWarnCaption = "";
            this.balloonWarnText = "";
            int tornwarnning = 0;

			// The timer stays off until the end of the method, where alertNextTime is set first
			// and the timer is re-enabled after it.
			this.AlertsTimer.Enabled = false;

    		try {
                // dl file and load
				WebClient dlWarnings = new WebClient();
				// The zone is the state code, the letter Z and the zone code joined; for example
				// "KS" and "033" give "KSZ033". The file Warnings.xml under appPath is overwritten
				// on every run.
				dlWarnings.DownloadFile("http://www.weather.gov/alerts/wwarssget.php?zone=" + this.stateCode + "Z" + this.zoneCode, this.appPath + "Warnings.xml");
				dlWarnings.Dispose();
                DataSet dsWarnings = new DataSet();
                // The schema is inferred from the file itself, and the tables take their element
                // names, Channel and Item. If Channel has no row, Rows[0] throws and control jumps
                // to the catch below.
                dsWarnings.ReadXmlSchema(this.appPath + "Warnings.xml");
                dsWarnings.ReadXml(this.appPath + "Warnings.xml");
                this.formatLastUpdate = dsWarnings.Tables["Channel"].Rows[0]["LastBuildDate"].ToString();
                // warnCount counts only items whose description is not empty. It drives the label
                // wording and the "None" decision below.
                this.warnCount = 0;
                // Rows of alerts that have ended are cleared before the feed is read again.
                for (int i = 0; i < this.warnings.GetLength(0); i++) {
                    for (int j = 0; j < this.warnings.GetLength(1); j++) {
                        // The empty string, not null, marks an unused cell; every later loop tests
                        // for "" to decide whether a row holds an alert.
                        this.warnings[i, j] = "";
                    }
                }
                // itterate through each element
                for (int i = 0; i < dsWarnings.Tables["Item"].Rows.Count; i++) {
					// The feed sends a placeholder item when nothing is active. It is skipped, so
					// its slot in warnings stays empty.
					if (dsWarnings.Tables["Item"].Rows[i]["title"].ToString().IndexOf("There are no active watches, warnings or advisories") >= 0) {
					} else {
                        // store parts
						this.warnings[i, 0] = dsWarnings.Tables["Item"].Rows[i]["title"].ToString();
						// Columns are 0 title, 1 link, 2 description, 3 kind code and 4 the item
						// index as text. Row i always matches feed item i, so the array needs at
						// least as many rows as the feed has items, or this write throws into the
						// catch.
						this.warnings[i, 1] = dsWarnings.Tables["Item"].Rows[i]["link"].ToString();
						// Turning <br> into newlines makes the description display line by line.
						// The UNTIL and IN EFFECT FROM searches further down run on this converted
						// text.
						this.warnings[i, 2] = dsWarnings.Tables["Item"].Rows[i]["description"].ToString().Replace("<br>", "\n");
                        // get what kind of alert it is
						if (this.warnings[i, 0].IndexOf("Warning") > 0) {
							// Kind code, where a lower number means more urgent: 0 warning, 1
							// watch, 2 advisory, 3 outlook, 4 statement, 5 forecast. IndexOf > 0
							// means a keyword at position 0 of the title does not match. A title
							// with none of the keywords gets 9, below every kind.
							this.warnings[i, 3] = "0";
						} else if (this.warnings[i, 0].IndexOf("Watch") > 0) {
							this.warnings[i, 3] = "1";
						} else if (this.warnings[i, 0].IndexOf("Advisory") > 0) {
							this.warnings[i, 3] = "2";
						} else if (this.warnings[i, 0].IndexOf("Outlook") > 0) {
							this.warnings[i, 3] = "3";
                        } else if (this.warnings[i, 0].IndexOf("Statement") > 0) {
							this.warnings[i, 3] = "4";
                        } else if (this.warnings[i, 0].IndexOf("Forecast") > 0) {
							this.warnings[i, 3] = "5";
						} else {
							this.warnings[i, 3] = "9";
						}
                        // check how many alerts we have
						if (this.warnings[i, 2] != "") {
							// An item with a title but no description is not counted, yet its
							// title still appears in the list and in the alert bar.
							this.warnCount = this.warnCount + 1;
						}
                        // The index is kept as text because it becomes the first column of the
                        // AlertsList row.
                        this.warnings[i, 4] = Convert.ToString(i);
                    }
				}				
                // format title bar to top warning
				string[] splitTitle = new string[2];
				this.formatPriority = "";
				// A zero count sets formatTitle to "None" even if some items have titles. The
				// display code below then shows "No Alerts" and skips the list.
				if (this.warnCount == 0) {
					this.formatTitle = "None";
					this.formatPriority = "9";
				} else {
					// Keeps the lowest kind code, and the strict less-than keeps the first of
					// equal codes. For example, codes 2, 0, 0 end with formatPriority "0" taken
					// from the second item.
					for (int i = 0; i < dsWarnings.Tables["Item"].Rows.Count; i++) {
						if (i == 0) {
							// Only the text before the first hyphen is kept; a title "Tornado
							// Warning - County" gives "Tornado Warning ".
							splitTitle = this.warnings[i, 0].Split('-');
							this.formatTitle = splitTitle[0];
							this.formatPriority = this.warnings[i, 3];

						} else {
							// A skipped placeholder row has an empty kind code. Setting it to 9
							// lets Convert.ToInt16 parse it and keeps it below every real kind.
							if (this.warnings[i, 3] == "") {
								this.warnings[i, 3] = "9";
							}
							if (Convert.ToInt16(this.warnings[i, 3]) < Convert.ToInt16(this.formatPriority)) {
								splitTitle = this.warnings[i, 0].Split('-');
								this.formatTitle = splitTitle[0];
								this.formatPriority = this.warnings[i, 3];
							}
						}
					}
				}
                // if there is an alert, create it
				if (this.formatTitle != "None") {
					// The count is added to the wording only when there is more than one alert;
					// one alert gives the singular text.
					if (this.warnCount == 1) {
						this.AlertLabel.Text = "Click here to view alert text";
					} else if (this.warnCount > 1) {
						this.AlertLabel.Text = "Click here to view alert text (" + Convert.ToString(this.warnCount) + ")";
					}
					if (this.warnCount == 1) {
						this.viewAlertsToolStripMenuItem.Text = "View Alert";
					} else if (this.warnCount > 1) {
						this.viewAlertsToolStripMenuItem.Text = "View Alerts (" + Convert.ToString(this.warnCount) + " Total)";
					}
					AlertLabel.Visible = true;
					this.viewAlertsToolStripMenuItem.Visible = true;
				} else {
					AlertLabel.Visible = false;
					this.viewAlertsToolStripMenuItem.Visible = false;
				}
                dsWarnings.Dispose();
			} catch (Exception ex) {
                // Every error caught here uses code 0, so the label reads "0, " followed by the
                // exception message.
                this.errCode = 0;
				this.errString = ex.Message;
                this.LastErrorLabel.Text = errCode + ", " + errString;
			}
			// The summary box and list are cleared and rebuilt on every run, even after a failed
			// fetch.
			this.AlertsSummaryBox.Text = "";
			this.AlertsList.Items.Clear();
			if (this.formatTitle == "None") {
				this.balloon.ActiveAlertsBox.Text = "No Alerts";
				this.AlertsSummaryBox.Text = "No Alerts";
				// ShowAlertBar opens a modal dialog, so the rest of GetAlerts, including the timer
				// restart, waits until the bar is closed.
				if (this.useAlertBar == true) {
					this.ShowAlertBar();
				}
			} else {
				this.balloon.ActiveAlertsBox.Text = "";
                // Walks the whole warnings array rather than the feed row count. Every non-empty
                // title is listed.
                for (int i = 0; i < this.warnings.GetLength(0); i++) {
                    // An empty title marks an unused or skipped row, so placeholder items never
                    // reach the list.
                    if (this.warnings[i, 0] != "") {
						this.balloon.ActiveAlertsBox.Text = this.balloon.ActiveAlertsBox.Text + this.warnings[i, 0] + "\n";
						this.AlertsSummaryBox.Text = this.AlertsSummaryBox.Text + this.warnings[i, 0] + "\n";
						// The list row holds the feed index, the title, the fixed text "Until
						// Later" and a blank fourth column.
						ListViewItem afi = new ListViewItem();
						afi.Text = this.warnings[i, 4];
						afi.SubItems.Add(this.warnings[i, 0]);
						afi.SubItems.Add("Until Later");
						afi.SubItems.Add(" ");
						this.AlertsList.Items.Add(afi);
					}
				}
				if (this.useAlertBar == true) {
					this.ShowAlertBar();
				}
			}
            // Picks one alert for the balloon by a rank held in tornwarnning: tornado 7, severe
            // thunderstorm 5, flood 2, advisory 1. A later item replaces the current one only if its
            // rank is higher, so the strongest type wins and the first of equal rank stays.
            tornwarnning = 0;
			for (int j = 0; j < this.warnings.GetLength(0); j++) {
					if (this.warnings[j, 0] != "") {
						// Searching without the first letter matches both "Tornado Warn" and
						// "tornado warn".
						if (this.warnings[j, 0].IndexOf("ornado Warn") >= 0) {
							// The check is less than 7, so once a tornado item is picked, later
							// tornado items cannot replace it.
							if (tornwarnning < 7) {
								this.balloonWarnCaption = this.warnings[j, 0];
                                if (this.warnings[j, 2].IndexOf("UNTIL") >= 0) {
                                	// Takes 13 characters starting at UNTIL, for example "UNTIL
                                	// 9:45 PM", or fewer where the description ends sooner.
                                	this.balloonWarnText = this.warnings[j, 2].Substring(this.warnings[j, 2].IndexOf("UNTIL"), Math.Min(13, this.warnings[j, 2].Length - this.warnings[j, 2].IndexOf("UNTIL")));
                                }
                                else {
                                    // This fallback is used when the description has no UNTIL at
                                    // all.
                                    this.balloonWarnText = "UNTIL FURTHER NOTICE";
                                }
								tornwarnning = 7;
								// Every branch that takes an item clears showWarningBalloon.
								this.showWarningBalloon = false;
							}
						} else if (this.warnings[j, 0].IndexOf("Severe Thunderstorm") >= 0) {
							if (tornwarnning < 5) {
								this.balloonWarnCaption = this.warnings[j, 0];
								if (this.warnings[j, 2].IndexOf("UNTIL") >= 0) {
                                    this.balloonWarnText = this.warnings[j, 2].Substring(this.warnings[j, 2].IndexOf("UNTIL"), Math.Min(13, this.warnings[j, 2].Length - this.warnings[j, 2].IndexOf("UNTIL")));
								}
								else {
                                    this.balloonWarnText = "UNTIL FURTHER NOTICE";
								}
								tornwarnning = 5;
								this.showWarningBalloon = false;
							}
						} else if (this.warnings[j, 0].IndexOf("Flood") > 0) {
							if (tornwarnning < 2) {
								this.balloonWarnCaption = this.warnings[j, 0];
								if (this.warnings[j, 2].IndexOf("UNTIL") >= 0) {
                                    this.balloonWarnText = this.warnings[j, 2].Substring(this.warnings[j, 2].IndexOf("UNTIL"), Math.Min(13, this.warnings[j, 2].Length - this.warnings[j, 2].IndexOf("UNTIL")));
								}
								else {
                                    this.balloonWarnText = "UNTIL FURTHER NOTICE";
                                }
								tornwarnning = 2;
								this.showWarningBalloon = false;
							}

                        } else if (this.warnings[j, 0].IndexOf("Advisory") > 0) {
                            // Advisories show only while nothing of rank 2 or higher has been
                            // picked. They raise the rank to 1 only, so a later flood item still
                            // replaces them and other items no longer clear them.
                            if (tornwarnning < 2) {
                                this.balloonWarnCaption = this.warnings[j, 0];
								if (this.warnings[j, 2].IndexOf("IN EFFECT FROM") >= 0) {
                                    // This substring runs from IN EFFECT FROM to the end of the
                                    // description, with no 13-character limit, so it can span
                                    // several lines.
                                    this.balloonWarnText = this.warnings[j, 2].Substring(this.warnings[j, 2].IndexOf("IN EFFECT FROM"));
								}
								else {
                                    this.balloonWarnText = "UNTIL FURTHER NOTICE";
								}
                                tornwarnning = 1;
                                this.showWarningBalloon = false;
                            }
						} else {
							// Other titles clear the caption only while the rank is still 0, so
							// they never erase an item picked earlier.
							if (tornwarnning <= 0) {
								this.balloonWarnCaption = "";
								this.balloonWarnText = "";
								tornwarnning = 0;
								this.showWarningBalloon = false;
							}
						}
					}
            }
  for (int i = 0; i < this.AlertsList.Columns.Count; i++) {
                // A width of -2 asks the ListView to size each column to fit its heading.
                this.AlertsList.Columns[i].Width = -2;
            }
			// The next run is measured from the end of this one; with alertUpdateFrequency at 15
			// it comes 15 minutes after this line runs.
			this.alertNextTime = DateTime.Now.AddMinutes(this.alertUpdateFrequency);
			this.AlertsTimer.Enabled = true;
            // The label's visibility is decided again here from the list, and this overrides the
            // choice made inside the try. An empty list hides it.
            if (this.AlertsList.Items.Count > 0) {
                this.AlertLabel.Visible = true;
            } else {
                this.AlertLabel.Visible = false;
            }
        }
        #endregion

		#region ShowAlertBar
		/// <summary>
		/// Opens a modal bar listing every non-empty alert title, sized by the number of lines and
		/// placed in the bottom-right corner of the primary screen's working area.
		/// </summary>
		private void ShowAlertBar() {
			AlertBarForm abf = new AlertBarForm();
			int lines;
            abf.ActiveAlertsBox.Text = "";
            lines = 0;
            if (this.formatTitle == "None") {
				abf.ActiveAlertsBox.Text = "No Alerts";
			} else {
				for (int i = 0; i < this.warnings.GetLength(0); i++) {
                    if (this.warnings[i, 0] != "") {
                        abf.ActiveAlertsBox.Text = abf.ActiveAlertsBox.Text + this.warnings[i, 0] + "\n";
                        lines++;
                    }
                }
			}
            // With no titles, the "No Alerts" text still takes one line, so the count is raised to
            // 1 to keep the base height.
            if (lines == 0) {
				lines = 1;
			}
			int baseHeight = 65;
            int lineHeight = 20;
            // Each extra line adds 20 pixels. For 3 lines: 65 + 20 * 2 = 105, so the form height
            // is 100 and the text box height is 60.
            baseHeight = baseHeight + (lineHeight * (lines - 1));
            abf.Height = baseHeight - 5;
            abf.ActiveAlertsBox.Height = lineHeight * lines;
            // The form's right and bottom edges are aligned with the working area, which keeps it
            // clear of the taskbar.
            abf.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - abf.Width, Screen.PrimaryScreen.WorkingArea.Bottom - abf.Height);
            // ShowDialog blocks the caller until the bar is closed; the form is disposed once it
            // returns.
            abf.ShowDialog();
			abf.Dispose();
		}
		#endregion 

		#region ReDownload Radar
		/// <summary>
		/// Returns true when the download failed and false when it succeeded. The retry loops in
		/// DownloadRadar keep calling it while it returns true. On failure the error is also shown
		/// on LastErrorLabel.
		/// </summary>
		private bool ReDownloadRadar(string fileToGet, string fileSaveLocation) {
			bool hadError = false;
    		try {
				WebClient dlRadar = new WebClient();
				dlRadar.DownloadFile(fileToGet, fileSaveLocation);
				dlRadar.Dispose();
			} catch (Exception ex) {
				hadError = true;
				this.errCode = 0;
				this.errString = ex.Message;
                this.LastErrorLabel.Text = errCode + ", " + errString;
			}
            return hadError;
		}
		#endregion 
		
		#region DownloadRadar
		/// <summary>
		/// Builds and displays the composite radar image. Any exception in the fetch, merge or
		/// display steps is logged to errors.log and shown on the label. The next run time and the
		/// timer restart below happen either way.
		/// </summary>
		private void DownloadRadar() {
			this.RadarTimer.Enabled = false;
            updatedImage = true;
			if (updatedImage) {
                // All layers are drawn at 0,0 on this 600 by 550 canvas, so the overlays are
                // expected to line up pixel for pixel.
                Bitmap disImage = new Bitmap(600, 550);
                #region DownloadPictures
                try {
					WebClient dlRadar = new WebClient();
					// The static overlays are fetched only when their cached file is missing;
					// deleting the file forces a new download. The local file names differ from
					// the remote ones.
					if (!File.Exists(this.appPath + this.radDirName + this.radSite + "_Topo.jpg")) {
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Overlays/Topo/Short/" + this.radSite + "_Topo_Short.jpg", this.appPath + this.radDirName + this.radSite + "_Topo.jpg");
					}
					if (!File.Exists(this.appPath + this.radDirName + this.radSite + "_CountyLines.gif")) {
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Overlays/County/Short/" + this.radSite + "_County_Short.gif", this.appPath + this.radDirName + this.radSite + "_CountyLines.gif");
					}
					if (!File.Exists(this.appPath + this.radDirName + this.radSite + "_Rivers.gif")) {
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Overlays/Rivers/Short/" + this.radSite + "_Rivers_Short.gif", this.appPath + this.radDirName + this.radSite + "_Rivers.gif");
					}
					if (!File.Exists(this.appPath + this.radDirName + this.radSite + "_Highways.gif")) {
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Overlays/Highways/Short/" + this.radSite + "_Highways_Short.gif", this.appPath + this.radDirName + this.radSite + "_Highways.gif");
					}
					// current data
					try {
						// downloadCount is a shared field, reset before each image so every image
						// gets its own retry budget.
						this.downloadCount = 0;
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/RadarImg/N0R/" + this.radSite + "_N0R_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentRad.gif");
					} catch (Exception ex) {
						// The log is opened in append mode, so entries build up across runs.
						StreamWriter sw = new StreamWriter(this.appPath + "errors.log", true);
						// Each failed retry logs one attempt and adds one to the count. A success
						// pushes the count past downloadMax to leave the loop. With downloadMax 3,
						// at most three retries run, logged as attempts 1 to 3. Each entry repeats
						// the first exception's message. If every retry fails, any file left from
						// an earlier run is what gets merged.
						while (this.downloadCount < this.downloadMax) {
							sw.WriteLine(DateTime.Now.ToString("MM/dd/yyyy - hh:mm:ss tt") + ":  Radar Image Attempt #" + Convert.ToString(this.downloadCount + 1) + ": " + ex.Message + "\n" + ex.StackTrace);
							if (ReDownloadRadar("http://radar.weather.gov/ridge/RadarImg/N0R/" + this.radSite + "_N0R_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentRad.gif") == true) {
								this.downloadCount++;
							} else {
								this.downloadCount = this.downloadMax + 10;
							}
						}
						sw.Close();
						sw.Dispose();
					}
					try {
						this.downloadCount = 0;
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Legend/N0R/" + this.radSite + "_N0R_Legend_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentLeg.gif");
					} catch (Exception ex) {
						StreamWriter sw = new StreamWriter(this.appPath + "errors.log", true);
						// Same retry scheme as the radar image, applied to the legend.
						while (this.downloadCount < this.downloadMax) {
							sw.WriteLine(DateTime.Now.ToString("MM/dd/yyyy - hh:mm:ss tt") + ":  Legend Image Attempt #" + Convert.ToString(this.downloadCount + 1) + ": " + ex.Message + "\n" + ex.StackTrace);
							if (ReDownloadRadar("http://radar.weather.gov/ridge/Legend/N0R/" + this.radSite + "_N0R_Legend_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentLeg.gif") == true) {
								this.downloadCount++;
							} else {
								this.downloadCount = this.downloadMax + 10;
							}
						}
						sw.Close();
						sw.Dispose();
					}
					try {
						this.downloadCount = 0;
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Warnings/Short/" + this.radSite + "_Warnings_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentWarn.gif");
					} catch (Exception ex) {						
						StreamWriter sw = new StreamWriter(this.appPath + "errors.log", true);
						// Same retry scheme, applied to the warnings overlay.
						while (this.downloadCount < this.downloadMax) {
							sw.WriteLine(DateTime.Now.ToString("MM/dd/yyyy - hh:mm:ss tt") + ":  Warnings Image Attempt #" + Convert.ToString(this.downloadCount + 1) + ": " + ex.Message + "\n" + ex.StackTrace);
							if (ReDownloadRadar("http://radar.weather.gov/ridge/Warnings/Short/" + this.radSite + "_Warnings_0.gif", this.appPath + this.radDirName + this.radSite + "_CurrentWarn.gif") == true) {
								this.downloadCount++;
							} else {
								this.downloadCount = this.downloadMax + 10;
							}
						}
						sw.Close();
						sw.Dispose();
					}
					// The cities overlay is cached like the other static layers, but its local
					// name matches the remote name.
					if (!File.Exists(this.appPath + this.radDirName + this.radSite + "_City_Short.gif")) {
						dlRadar.DownloadFile("http://radar.weather.gov/ridge/Overlays/Cities/Short/" + this.radSite + "_City_Short.gif", this.appPath + this.radDirName + this.radSite + "_City_Short.gif");
					}
					dlRadar.Dispose();
                #endregion
                #region Merge The Images
                // Each layer is opened from its file. A missing or unreadable file throws into the
                // outer catch, which skips display, the balloon, the splash and the DBZ check for
                // this run.
                Bitmap TopoImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_Topo.jpg");
                    Bitmap CountiesImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_CountyLines.gif");
                    Bitmap RiversImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_Rivers.gif");
                    Bitmap HighwaysImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_Highways.gif");
                    // ProcessImage and ProcessLegend are both read back through
                    // TempRadarImage.Image. Each result is copied into its own Bitmap right after
                    // its call, before the next call runs.
                    this.ProcessImage(this.appPath + this.radDirName + this.radSite + "_CurrentRad.gif");
                    Bitmap CurrentRadarImage = new Bitmap(this.TempRadarImage.Image);
                    // Making white transparent lets the background and topography show through the
                    // empty parts of the radar image.
                    CurrentRadarImage.MakeTransparent(Color.White);
                    this.ProcessLegend(this.appPath + this.radDirName + this.radSite + "_CurrentLeg.gif");
                    Bitmap LegendImage = new Bitmap(this.TempRadarImage.Image);
                    Bitmap WarningsImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_CurrentWarn.gif");
                    Bitmap CitiesImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_City_Short.gif");
                    disImage.MakeTransparent(Color.White);
                    Graphics gim = Graphics.FromImage(disImage);
                    // Layers go bottom to top: background colour, optional topography, radar,
                    // county lines, optional rivers, highways and cities, then warnings, with the
                    // legend last so nothing covers it.
                    gim.FillRectangle((new SolidBrush(this.radBackColor)), new Rectangle(0, 0, 600, 550));
                    if (this.useTopoLayer == true) {
                        gim.DrawImage(TopoImage, 0, 0);
                    }
                    gim.DrawImage(CurrentRadarImage, 0, 0);
                    gim.DrawImage(CountiesImage, 0, 0);
                    if (this.useRiversLayer == true) {
                        gim.DrawImage(RiversImage, 0, 0);
                    }
                    if (this.useHighwaysLayer == true) {
                        gim.DrawImage(HighwaysImage, 0, 0);
                    }
                    if (this.useCitiesLayer == true) {
                        gim.DrawImage(CitiesImage, 0, 0);
                    }
                    gim.DrawImage(WarningsImage, 0, 0);
                    gim.DrawImage(LegendImage, 0, 0);
                    // save the result
                    disImage.Save(this.appPath + "current.gif");
                    disImage.Dispose();
                    gim.Dispose();
                    CountiesImage.Dispose();
                    CurrentRadarImage.Dispose();
                    LegendImage.Dispose();
                    CitiesImage.Dispose();
                    WarningsImage.Dispose();
                    TopoImage.Dispose();
                    RiversImage.Dispose();
                    HighwaysImage.Dispose();
                #endregion
                #region Display Image
                try {
                        this.radImg = this.appPath + "current.gif";
                        // The file is loaded, copied and the loaded Bitmap disposed. A Bitmap
                        // opened from a file keeps the file locked, so the copy leaves current.gif
                        // free to be overwritten on the next run.
                        disImage = new Bitmap(this.appPath + "current.gif");
                        this.RadarPicture.Image = new Bitmap(disImage);
                        disImage.Dispose();
                    } catch (Exception ex) {
                        // On failure a fresh canvas with centred "Error Processing Image" text
                        // replaces the radar picture, and the error goes to the label.
                        disImage = new Bitmap(600, 550);
                        gim = Graphics.FromImage(disImage);
                        gim.DrawRectangle(new Pen(ColorScheme.QuickViewWeatherBackground_BackColor), new Rectangle(0, 0, 600, 550));
                        StringFormat drawFormat1 = new StringFormat();
                        drawFormat1.Alignment = StringAlignment.Center;
                        drawFormat1.LineAlignment = StringAlignment.Center;
                        gim.DrawString("Error Processing Image", new Font("Arial", 24, FontStyle.Bold), (new SolidBrush(ColorScheme.QuickViewWeatherBackground_FontColor)), new RectangleF(0, 0, 300, 300), drawFormat1);
                        this.RadarPicture.Image = new Bitmap(disImage);
                        disImage.Dispose();
                        this.errCode = 0;
						this.errString = ex.Message;
                        this.LastErrorLabel.Text = errCode + ", " + errString;
                    }
					// DrawSplashRadarImage is called whether the display step succeeded or failed.
					this.DrawSplashRadarImage();
                #endregion
                #region Serve Balloon Image
                // The balloon gets its own copy of current.gif, so closing or changing the balloon
                // does not affect RadarPicture.
                Bitmap BalloonImage = new Bitmap(this.appPath + "current.gif");
                this.balloon.RadarPicture.Image = new Bitmap(BalloonImage);
                BalloonImage.Dispose();
                #endregion
                #region Show Popup
                if (this.useSplashRadar == true) {
                    // ShowRadarUpdate opens a modal dialog, so the DBZ check below runs only after
                    // the splash is closed.
                    this.ShowRadarUpdate(1);
                }
                #endregion
                #region Do DBZ Alert Check
                if (this.useDBZMonitor == true) {
                    this.DoDBZAlertCheck(); 
                }
                #endregion
            } catch (Exception ex) {
					this.errCode = 0;
					this.errString = ex.Message;
                    this.LastErrorLabel.Text = errCode + ", " + errString;
					// Unlike the retry logs, this entry has no attempt number, only the time,
					// message and stack trace.
					StreamWriter sw1 = new StreamWriter(appPath + "errors.log", true);
					sw1.WriteLine(DateTime.Now.ToString("MM/dd/yyyy - hh:mm:ss tt") + ":  " + ex.Message + "\n" + ex.StackTrace);
					sw1.Close();
					sw1.Dispose();
				}
			}
			// The radar interval is fixed at seven minutes and does not come from a setting.
			this.radNextTime = DateTime.Now.AddMinutes(7);   // give it a minute for buffer
			// The tray form gets a copy of splashRadarBMP even when the update block failed, so it
			// may show the picture from an earlier run.
			this.ttf.RadarImage.Image = new Bitmap(this.splashRadarBMP);
			this.RadarTimer.Enabled = true;
		}
        #endregion

        #region ValidateRequest
        /// <summary>
        /// Sends a conditional request using lastImageUpdate as If-Modified-Since. It returns true
        /// and stores the new value only when the Last-Modified header differs. HttpWebRequest
        /// raises a WebException for a not-modified reply, which lands in the catch and returns
        /// false. DateTime.Parse runs before the try, so a stored value it cannot parse throws to
        /// the caller.
        /// </summary>
        private bool ValidateRequest(string checkImage)
        {
            //Create a HTTPWebrequest object with the passed URL
            HttpWebRequest objWebRequest = (HttpWebRequest) WebRequest.Create(checkImage);
            //Specify Credentials to use for retrieving File
            objWebRequest.Credentials = CredentialCache.DefaultCredentials;
            //Specify Condition that sourcefile has to satify 
            //before destination file is Filed
            objWebRequest.IfModifiedSince = DateTime.Parse(this.lastImageUpdate);
            // updatedImage stays false unless a changed Last-Modified value is seen below.
            this.updatedImage = false;
            try
            {
                WebResponse objWebResponse = objWebRequest.GetResponse();
				string thisLastUpdate = objWebResponse.Headers["Last-Modified"].ToString();
				objWebResponse.Close();

				if (thisLastUpdate != this.lastImageUpdate) {
						this.lastImageUpdate = thisLastUpdate;
						this.updatedImage = true;
						return true;
                } else {
                    return false;
                }
            }
            catch (WebException e)
            {
                LastErrorLabel.Text = e.Message;
                return false;
            }

        }
		#endregion

		#region DoDBZAlertCheck
		/// <summary>
		/// Scans a 150 by 150 pixel box of the raw radar image around radarSplashX and radarSplashY
		/// and matches each pixel's RGB against 22 level colours. Level k alerts when DBZValue is
		/// at most -30 + 5 * (k - 1), which means any pixel at or above the user's threshold. For
		/// example, with DBZValue 40, levels 15 to 22 (40 to 75) alert.
		/// </summary>
		private void DoDBZAlertCheck() {
            Bitmap disImage;
            disImage = new Bitmap(this.appPath + this.radDirName + this.radSite + "_CurrentRad.gif");
            Color c = Color.White;
			// do some math to determine what color will be in the middle
			int top = Convert.ToInt32(radarSplashX - 75);
            int left = Convert.ToInt32(radarSplashY - 75);
			// adjust for borders
			if (top < 0) {
				top = 0;
			} else if (top > 450) {
				top = 450;
			}
			if (left < 0) {
				left = 0;
			} else if (left > 400) {
				left = 400;
			}
			// The flag is reset on each call, and the loop never stops early, so the result
			// reflects every pixel of this scan.
			this.showDBZAlert = false;
            for (int x = top; x < top + 150; x++) {
                for (int y = left; y < left + 150; y++) {
                    c = disImage.GetPixel(x, y);
                    // if not empty ie transparent skip
                    if (c == Color.FromArgb(0, 0, 0, 0) || c == Color.FromArgb(0, 255, 255, 255)) {

                    } else {
                        // check color
                        if (c.R == this.DefaultColorLevel1.R && c.G == this.DefaultColorLevel1.G && c.B == this.DefaultColorLevel1.B) {
                            if (this.DBZValue <= -30) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel2.R && c.G == this.DefaultColorLevel2.G && c.B == this.DefaultColorLevel2.B) {
                            if (this.DBZValue <= -25) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel3.R && c.G == this.DefaultColorLevel3.G && c.B == this.DefaultColorLevel3.B) {
                            if (this.DBZValue <= -20) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel4.R && c.G == this.DefaultColorLevel4.G && c.B == this.DefaultColorLevel4.B) {
                            if (this.DBZValue <= -15) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel5.R && c.G == this.DefaultColorLevel5.G && c.B == this.DefaultColorLevel5.B) {
                            if (this.DBZValue <= -10) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel6.R && c.G == this.DefaultColorLevel6.G && c.B == this.DefaultColorLevel6.B) {
                            if (this.DBZValue <= -5) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel7.R && c.G == this.DefaultColorLevel7.G && c.B == this.DefaultColorLevel7.B) {
                            if (this.DBZValue <= 0) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel8.R && c.G == this.DefaultColorLevel8.G && c.B == this.DefaultColorLevel8.B) {
                            if (this.DBZValue <= 5) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel9.R && c.G == this.DefaultColorLevel9.G && c.B == this.DefaultColorLevel9.B) {
                            if (this.DBZValue <= 10) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel10.R && c.G == this.DefaultColorLevel10.G && c.B == this.DefaultColorLevel10.B) {
                            if (this.DBZValue <= 15) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel11.R && c.G == this.DefaultColorLevel11.G && c.B == this.DefaultColorLevel11.B) {
                            if (this.DBZValue <= 20) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel12.R && c.G == this.DefaultColorLevel12.G && c.B == this.DefaultColorLevel12.B) {
                            if (this.DBZValue <= 25) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel13.R && c.G == this.DefaultColorLevel13.G && c.B == this.DefaultColorLevel13.B) {
                            if (this.DBZValue <= 30) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel14.R && c.G == this.DefaultColorLevel14.G && c.B == this.DefaultColorLevel14.B) {
                            if (this.DBZValue <= 35) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel15.R && c.G == this.DefaultColorLevel15.G && c.B == this.DefaultColorLevel15.B) {
                            if (this.DBZValue <= 40) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel16.R && c.G == this.DefaultColorLevel16.G && c.B == this.DefaultColorLevel16.B) {
                            if (this.DBZValue <= 45) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel17.R && c.G == this.DefaultColorLevel17.G && c.B == this.DefaultColorLevel17.B) {
                            if (this.DBZValue <= 50) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel18.R && c.G == this.DefaultColorLevel18.G && c.B == this.DefaultColorLevel18.B) {
                            if (this.DBZValue <= 55) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel19.R && c.G == this.DefaultColorLevel19.G && c.B == this.DefaultColorLevel19.B) {
                            if (this.DBZValue <= 60) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel20.R && c.G == this.DefaultColorLevel20.G && c.B == this.DefaultColorLevel20.B) {
                            if (this.DBZValue <= 65) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel21.R && c.G == this.DefaultColorLevel21.G && c.B == this.DefaultColorLevel21.B) {
                            if (this.DBZValue <= 70) {
                                this.showDBZAlert = true;
                            }
                        } else if (c.R == this.DefaultColorLevel22.R && c.G == this.DefaultColorLevel22.G && c.B == this.DefaultColorLevel22.B) {
                            if (this.DBZValue <= 75) {
                                this.showDBZAlert = true;
                            }
                        }
                    }
                }
            }
			disImage.Dispose();
			
			if (this.showDBZAlert == true) {
                // The alert form gets the same centre point and time setting, is placed in the
                // bottom-right of the working area, and is shown without blocking, with its flash
                // timer started.
                this.dbzA.radarSplashX = Convert.ToInt32(this.radarSplashX);
                this.dbzA.radarSplashY = Convert.ToInt32(this.radarSplashY);
                this.dbzA.useUTCTime = this.useUTCTime;
				this.dbzA.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.dbzA.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.dbzA.Height);
				this.dbzA.Show();
                this.dbzA.FlashTimer.Enabled = true;
			}
		}
		#endregion
			
		#region ShowRadarUpdate
		/// <summary>
		/// Shows a modal 300 by 300 splash. Type 1 crops the area around the splash point from
		/// current.gif, type 2 shows satellite.jpg, and any other value only shows an error
		/// message.
		/// </summary>
		private void ShowRadarUpdate(int uType) {
			RadarSplashForm rsf = new RadarSplashForm();
			// setup the controls for nice display
			rsf.ClientSize = new Size(300, 300);
            rsf.SplashRadar.Location = new Point(0, 0);
            rsf.SplashRadar.Size = new Size(300, 300);
            if (uType == 1) {
                Bitmap checkImage = new Bitmap(300, 300);
                // show radar
                Bitmap RadarImage = new Bitmap(this.appPath + "current.gif");
                Graphics gim = Graphics.FromImage(checkImage);
                // re-position image
                int imageX = Convert.ToInt32(this.radarSplashX) - 150;
                int imageY = Convert.ToInt32(this.radarSplashY) - 150;
                if (imageX < 0) {
                    imageX = 0;
                }
                else if (imageX > 300) {
                    imageX = 300;
                }
                if (imageY < 0) {
                    imageY = 0;
                }
                else if (imageY > 250) {
                    imageY = 250;
                }
				// now draw the radar image
                gim.DrawImage(RadarImage, 0, 0, new Rectangle(imageX, imageY, 300, 300), GraphicsUnit.Pixel);
				// write back portion of legend
				if (this.useUTCTime == true) {
                    // The time stamp is taken from the legend strip at the top of current.gif and
                    // pasted flush into the splash's bottom-right corner. The UTC piece is 30 by
                    // 11 at (392,3); the local piece is 46 by 12 at (453,3), placed at 254, 288.
                    gim.DrawImage(RadarImage, checkImage.Width - 30, checkImage.Height - 11, new Rectangle(392, 3, 30, 11), GraphicsUnit.Pixel);
				} else {
                    gim.DrawImage(RadarImage, checkImage.Width - 46, checkImage.Height - 12, new Rectangle(453, 3, 46, 12), GraphicsUnit.Pixel);
				}
                // The image is copied before checkImage is disposed, so the splash keeps a valid
                // picture.
                rsf.SplashRadar.Image = new Bitmap(checkImage);
				
				gim.Dispose();
				RadarImage.Dispose();
				checkImage.Dispose();
			} else if (uType == 2) {
                // show sat
                Bitmap SatImage = new Bitmap(this.appPath + "satellite.jpg");
                rsf.SplashRadar.Image = new Bitmap(SatImage);
                SatImage.Dispose();
            } else {
                MessageBox.Show("There was an error!");
            }
            // then display
            rsf.ShowDialog();
			rsf.Dispose();
		}
        #endregion
    }
}
