/*
 * Loads the main weather window's settings and then keeps its images, countdowns and helper
 * windows up to date. LoadConfiguration makes sure the zones database exists and is loaded. If the
 * .cfg file is missing, it runs the first-run setup in GetDefaultOptions, then reads the
 * pipe-delimited key|value lines into the form's shared fields. GetInitialData then uses the radar
 * and satellite flags to either download images or draw "turned off" placeholders, and it reports
 * progress steps 1 to 6. Each timer tick compares the clock with a stored next-update time, starts
 * the refresh when it is due, and writes a minutes:seconds countdown to both the form and the
 * balloon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace QuickViewWeather
{
    public partial class wsHome : Form
    {
        /// <summary>
        /// First-run setup. It opens ConfigurationForm as a modal dialog and fills its site list
        /// from the Station table and its zone list from the Codes table. Once the dialog closes,
        /// it checks for the .cfg file. If there is none, it disposes the dialog and the shared
        /// resources, closes this form and asks the application to exit. LoadConfiguration relies
        /// on that file check, so the check must stay after ShowDialog.
        /// </summary>
        private void GetDefaultOptions()
        {


            MessageBox.Show("Welcome to QuickView Weather!" + "\n\n" + "Since this is the first run of the application, the configuration options need to be set up." + "\n" +
                "Click OK to continue.", 
                "QuickView Weather", 
                MessageBoxButtons.OK, MessageBoxIcon.Information);

             ConfigurationForm frmConfiguration = new ConfigurationForm();
            // With Cancel disabled the dialog has to be left another way. The file check after
            // ShowDialog decides whether setup succeeded, whatever way the dialog was closed.
            frmConfiguration.ButtonCancel.Enabled = false;
            // Index 5 is removed before index 4. Removing 4 first would shift the later tab down
            // to index 4, so RemoveAt(5) would then hit a different tab, or throw if only six tabs
            // existed.
            frmConfiguration.ConfigTab.TabPages.RemoveAt(5);
            frmConfiguration.ConfigTab.TabPages.RemoveAt(4);

            // ***** Set Up Station List *****
            frmConfiguration.SiteList.Items.Clear();
            // The columns are cleared before being added so the headers are not doubled. The six
            // columns added here must match, in order, the text plus five subitems built in the
            // station loop below.
            frmConfiguration.SiteList.Columns.Clear();
            frmConfiguration.SiteList.Columns.Add("Site");
            frmConfiguration.SiteList.Columns.Add("Location");
            frmConfiguration.SiteList.Columns.Add("State");  //2
            frmConfiguration.SiteList.Columns.Add("Lat");
            frmConfiguration.SiteList.Columns.Add("Lon");
            frmConfiguration.SiteList.Columns.Add("URL");


            // A width of -2 asks the ListView to size each column to its header text; at this
            // point the list has no items yet. The bound 6 must equal the number of columns added
            // above, or Columns[ii] throws.
            for (int ii = 0; ii < 6; ii++)
            {
                frmConfiguration.SiteList.Columns[ii].Width = -2;
            }

            ListViewItem lvi;

            // The Station table is read by position: 0 is the site, 1 the state, 2 the name, 3
            // lat, 4 lon and 7 the URL. Positions 2 and 1 are read in reverse order so the list
            // shows the name before the state, matching the column headers.
            for (int ff = 0; ff < sites.Tables["Station"].Rows.Count; ff++)
            {
                lvi = new ListViewItem();
                lvi.Text = sites.Tables["Station"].Rows[ff][0].ToString();
                lvi.SubItems.Add(sites.Tables["Station"].Rows[ff][2].ToString());  // name
                lvi.SubItems.Add(sites.Tables["Station"].Rows[ff][1].ToString());  // state
                lvi.SubItems.Add(sites.Tables["Station"].Rows[ff][3].ToString());  // lat
                lvi.SubItems.Add(sites.Tables["Station"].Rows[ff][4].ToString());  // lon
                lvi.SubItems.Add(sites.Tables["Station"].Rows[ff][7].ToString());  // url
                frmConfiguration.SiteList.Items.Add(lvi);
            }
            //*****  Set Up Zone Information  *****
            frmConfiguration.ZonesList.Items.Clear();
            // Same pattern as the site list: three headers, each sized to its header, and then one
            // item per Codes row.
            frmConfiguration.ZonesList.Columns.Clear();
            frmConfiguration.ZonesList.Columns.Add("State");
            frmConfiguration.ZonesList.Columns.Add("Zone");
            frmConfiguration.ZonesList.Columns.Add("Code");
            for (int ii = 0; ii < 3; ii++)
            {
                frmConfiguration.ZonesList.Columns[ii].Width = -2;
            }
            // Codes rows are added in table order, so an item's position in ZonesList is the same
            // as its row index in zones.Tables["Codes"].
            for (int ff = 0; ff < zones.Tables["Codes"].Rows.Count; ff++)
            {
                lvi = new ListViewItem();
                lvi.Text = zones.Tables["Codes"].Rows[ff][0].ToString();  // state
                lvi.SubItems.Add(zones.Tables["Codes"].Rows[ff][1].ToString());  // location in state
                lvi.SubItems.Add(zones.Tables["Codes"].Rows[ff][2].ToString());  // code
                frmConfiguration.ZonesList.Items.Add(lvi);
            }
            //  ##### Configuration Data Set Up
            frmConfiguration.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the dialog closes. Success is judged only by whether the
            // .cfg file exists afterwards, not by the dialog result.
            frmConfiguration.ShowDialog();
           
            // Application.Exit only posts the request to quit and then returns, so, as for an
            // expired demo, the windows are closed too and the callers stop the load.
            if (!File.Exists(appPath + "QuickViewWeather.cfg"))
            {
                MessageBox.Show("There are no options set up!  Program can not continue.  Please restart the program and configure the options.", "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // The dialog is disposed on both paths: here before shutdown, and below when the
                // file exists.
                frmConfiguration.Dispose();

                Close();
                CloseOpenForms();
                System.Windows.Forms.Application.Exit();
                return;
            }
            frmConfiguration.Dispose();

           
        }
        /// <summary>
        /// Reads QuickViewWeather.cfg one line at a time. Each line is split on "|", and the first
        /// token, uppercased, selects a case that parses the second token into a form field. The
        /// order of lines matters: ZONESFILTEREDPOINTER reuses the zonesIndex set by an earlier
        /// ZONESPOINTER, and USEFILTERS applies whatever FILTERS has already stored. Keys that no
        /// case handles show a message box and reading continues.
        /// </summary>
        private void LoadConfiguration()
        {
            string strInput = "";
            // Split with a string-array separator is used here. RemoveEmptyEntries drops the empty
            // pieces that leading, trailing or doubled bars would create.
            string[] tokensText = new string[1] { "|" };

            // ***** Load Radar and Zone Files *****

            if (!File.Exists(appPath + "Zones.xml"))
            {
                // Zones.xml is generated only when it is absent. It is loaded in both cases before
                // the .cfg is read, because ZONESPOINTER indexes rows of zones.Tables["Codes"].
                GenerateZonesDatabase();
            }
            LoadZonesDatabase();

            // ***** First Set Defaults for Configuration as needed *****
            if (!File.Exists(appPath + "QuickViewWeather.cfg"))
            {
                // This runs first so the file exists before the reader below opens it. If the user
                // saved nothing, the program is closing and nothing is read.
                GetDefaultOptions();
                if (!File.Exists(appPath + "QuickViewWeather.cfg"))
                    return;
            }

            // ***** Open and process QuickViewWeather.cfg file *****
            StreamReader srConfig = new StreamReader(appPath + "QuickViewWeather.cfg");
            // Holds the tokens of the current line. Index 0 is the key and index 1 the value; any
            // later tokens are ignored.
            string[] splitConfigArray;
            while (srConfig.EndOfStream == false)
            {
                strInput = srConfig.ReadLine();
                // Example: "RADARSTATE|XX" becomes ["RADARSTATE","XX"]. A line with no value, such
                // as "CITY|", gives a single token, so the [1] read in its case throws. A blank
                // line gives an empty array, so [0] throws.
                splitConfigArray = strInput.Split(tokensText, StringSplitOptions.RemoveEmptyEntries);
                // Keys match regardless of case because of ToUpper. Most values are stored exactly
                // as written; only the TRUE comparisons ignore case.
                switch (splitConfigArray[0].ToUpper())
                {
                    // These keys are matched and ignored so that they do not reach the default
                    // branch's message box.
                    case "SITESTATE":
                        // State;  No longer needed;
                        break;
                    case "SITEPOINTER":
                        // POINTER;  No Longer needed;
                        break;
                    case "SITEFILTEREDPOINTER":
                        // POINTER;  No Longer needed;
                        break;
                    case "SITE":
                        // A site that matches no row leaves the location fields unchanged.
                        for (int ii = 0; ii < sites.Tables["Station"].Rows.Count; ii++)
                        {
                            // Station ids are compared case-insensitively against column 0, and
                            // the first matching row supplies every location field.
                            if (sites.Tables["Station"].Rows[ii][0].ToString().ToUpper() == splitConfigArray[1].ToUpper())
                            {
                                latValue = sites.Tables["Station"].Rows[ii][3].ToString();  // gets lat
                                lonValue = sites.Tables["Station"].Rows[ii][4].ToString();  // gets lon
                                nameValue = sites.Tables["Station"].Rows[ii][2].ToString();
                                xmlURL = sites.Tables["Station"].Rows[ii][7].ToString();
                                stateValue = sites.Tables["Station"].Rows[ii][1].ToString();
                                siteValue = sites.Tables["Station"].Rows[ii][0].ToString();
                                
                                // Pushing ii past Rows.Count makes the loop condition fail, so the
                                // search stops after the first match.
                                ii = sites.Tables["Station"].Rows.Count + 10;
                            }
                        }
                        break;
                    case "RADARSTATE":
                        radState = splitConfigArray[1];
                        break;
                    case "RADARSITE":
                        // Takes the three characters just before the last one. "ABCD" gives "ABC",
                        // and "WXYZQ" gives Substring(1,3) = "XYZ". A value shorter than four
                        // characters throws.
                        radSite = splitConfigArray[1].Substring(splitConfigArray[1].Length - 4, 3);  // just in case two digit site
                        break;
                    case "ZONESSTATE":
                        // State;  No longer needed;
                        break;
                    case "ZONESPOINTER":
                        // zonesIndex is a row index into the Codes table. Column 0 supplies
                        // stateCode and column 2 supplies zoneCode. An index outside the table's
                        // rows throws.
                        zonesIndex = Convert.ToInt32(splitConfigArray[1]);
                        stateCode = zones.Tables["Codes"].Rows[Convert.ToInt32(zonesIndex)][0].ToString();
                        zoneCode = zones.Tables["Codes"].Rows[Convert.ToInt32(zonesIndex)][2].ToString();
                        break;
                    case "ZONESFILTEREDPOINTER":
                        // No index is read from this line. It re-reads the row at the current
                        // zonesIndex, which is whatever an earlier ZONESPOINTER line or the
                        // field's prior value left there.
                        stateCode = zones.Tables["Codes"].Rows[Convert.ToInt32(zonesIndex)][0].ToString();
                        zoneCode = zones.Tables["Codes"].Rows[Convert.ToInt32(zonesIndex)][2].ToString();
                        break;
                    case "SATELLITEOPTION":
                        // This is the boolean pattern used by most keys below. Only "TRUE", in any
                        // case, gives true; any other text, including "yes" or "1", gives false.
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            isVisibleImage = true;
                        }
                        else
                        {
                            isVisibleImage = false;
                        }
                        break;
                    case "ALERTCHECK":
                        // Both ALERTCHECK and USEALERTTICKER write showAlertTicker, so whichever
                        // of the two appears later in the file wins.
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            showAlertTicker = true;
                        }
                        else
                        {
                            showAlertTicker = false;
                        }
                        break;
                    case "RADARCHECK":
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            showRadar = true;
                        }
                        else
                        {
                            showRadar = false;
                        }
                        break;
                    case "SATELLITECHECK":
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            showSatellite = true;
                        }
                        else
                        {
                            showSatellite = false;
                        }
                        break;
                    case "ALERTUPDATE":
                        alertUpdateFrequency = Convert.ToInt32(splitConfigArray[1]);
                        // Clamps the alert frequency to the range 3 to 20: 25 becomes 20, 1
                        // becomes 3 and 10 is kept. Non-numeric text makes Convert.ToInt32 throw
                        // before the clamp.
                        if (alertUpdateFrequency > 20)
                        {
                            alertUpdateFrequency = 20;
                        }
                        else if (alertUpdateFrequency < 3)
                        {
                            alertUpdateFrequency = 3;
                        }
                        break;
                    case "USECONDITIONICONS":
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            useConditionIcons = true;
                        }
                        else
                        {
                            useConditionIcons = false;
                        }
                        break;
                    case "SHOWCONDITIONSUPDATE":
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            showConditionsUpdateScreen = true;
                        }
                        else
                        {
                            showConditionsUpdateScreen = false;
                        }
                        break;
                    case "SPLASHRADARX":
                        // The splash crop center is used by DrawSplashRadarImage as the middle of
                        // a square of side radSplashWidth.
                        radarSplashX = Convert.ToInt32(splitConfigArray[1]);
                        break;
                    case "SPLASHRADARY":
                        radarSplashY = Convert.ToInt32(splitConfigArray[1]);
                        break;
                    case "FILTERS":    //  there are 0-22 filters or tokens
                        // The string is stored as is. SetFilters reads its first 22 characters,
                        // one per filter level.
                        filters = splitConfigArray[1];
                        break;
                    case "COLORTABLE":
                        colorTableName = splitConfigArray[1];
                        break;
                    case "USECOLORTABLE":
                        // Convert.ToBoolean accepts only "True" or "False" in any case and throws
                        // on other text, unlike the TRUE comparisons used elsewhere. The colors
                        // are loaded at once while this line is processed.
                        useColorTable = Convert.ToBoolean(splitConfigArray[1]);
                        if (useColorTable == true)
                        {
                            LoadColorTable();
                        }
                        else
                        {
                            LoadDefaultColors();
                        }
                        break;
                    case "USEFILTERS":
                        // SetFilters runs immediately on the current filters string. A FILTERS
                        // line placed after this one is stored but not applied.
                        useFilters = Convert.ToBoolean(splitConfigArray[1]);
                        SetFilters();
                        break;
                    case "USETOPOLAYER":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useTopoLayer = true;
                        }
                        else
                        {
                            useTopoLayer = false;
                        }
                        break;
                    case "USERIVERSLAYER":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useRiversLayer = true;
                        }
                        else
                        {
                            useRiversLayer = false;
                        }
                        break;
                    case "USEHIGHWAYSLAYER":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useHighwaysLayer = true;
                        }
                        else
                        {
                            useHighwaysLayer = false;
                        }
                        break;
                    case "USECITIESLAYER":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useCitiesLayer = true;
                        }
                        else
                        {
                            useCitiesLayer = false;
                        }
                        break;
                    case "USEGUIDELINE":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useGuideline = true;
                        }
                        else
                        {
                            useGuideline = false;
                        }
                        break;
                    case "RADARBACKGROUNDCOLOR":
                        // The value is a packed 32-bit ARGB integer. For example, -16777216
                        // (0xFF000000) gives opaque black.
                        radBackColor = Color.FromArgb(Convert.ToInt32(splitConfigArray[1]));
                        break;
                    case "SPLASHRADARUTCTIME":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useUTCTime = true;
                        }
                        else
                        {
                            useUTCTime = false;
                        }
                        break;
                    case "USEGOESWEST":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useGOESWest = true;
                        }
                        else
                        {
                            useGOESWest = false;
                        }
                        break;
                    case "NWSSITE":
                        // Keeps only the first three characters. A value shorter than three
                        // characters throws.
                        fgNWS = splitConfigArray[1].Substring(0, 3);  // read in first three characters = Site
                        break;
                    case "CITY":
                        fgCity = splitConfigArray[1];
                        break;
                    case "STATE":
                        fgState = splitConfigArray[1];
                        break;
                    case "SHOWALERTBAR":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useAlertBar = true;
                        }
                        else
                        {
                            useAlertBar = false;
                        }
                        break;
                    case "SHOWRADARSPLASH":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useSplashRadar = true;
                        }
                        else
                        {
                            useSplashRadar = false;
                        }
                        break;
                    case "SHOWSATELLITESPLASH":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useSplashSatellite = true;
                        }
                        else
                        {
                            useSplashSatellite = false;
                        }
                        break;
                    case "DBZMONITOR":
                        if (splitConfigArray[1].ToString().ToUpper() == "TRUE")
                        {
                            useDBZMonitor = true;
                        }
                        else
                        {
                            useDBZMonitor = false;
                        }
                        break;
                    case "DBZVALUE":
                        DBZValue = Convert.ToInt32(splitConfigArray[1]);
                        break;
                    case "USEALERTTICKER":
                        if (splitConfigArray[1].ToUpper() == "TRUE")
                        {
                            showAlertTicker = true;
                        }
                        else
                        {
                            showAlertTicker = false;
                        }
                        break;
                    default:
                        // An unknown key shows one message box per line and does not stop the
                        // read; later lines are still applied.
                        MessageBox.Show("Configuration Record NOT FOUND!" + "\n\n" + "Key:  " + splitConfigArray[0], "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        break;
                }
            }
            // These calls are reached only if every line parsed. An exception thrown inside the
            // loop skips them.
            srConfig.Close();
            srConfig.Dispose();
            // Runs after every line, so a color table named "Default" turns useColorTable off
            // whatever USECOLORTABLE said. Colors already loaded by that line are left as they
            // are.
            if (colorTableName == "Default")
            {
                useColorTable = false;  // must be a custom 
            }

         } // ***** Configuration Loaded

        /// <summary>
        /// Sets the 22 level colors to fixed RGB values. The three-argument FromArgb makes each one
        /// fully opaque. LoadConfiguration calls this when USECOLORTABLE is false.
        /// </summary>
        private void LoadDefaultColors()
        {
            ColorLevel1 = Color.FromArgb(204, 255, 255);
            ColorLevel2 = Color.FromArgb(204, 153, 204);
            ColorLevel3 = Color.FromArgb(153, 102, 153);
            ColorLevel4 = Color.FromArgb(102, 51, 102);
            ColorLevel5 = Color.FromArgb(204, 204, 153);
            ColorLevel6 = Color.FromArgb(153, 153, 102);
            ColorLevel7 = Color.FromArgb(100, 100, 100);
            ColorLevel8 = Color.FromArgb(004, 233, 231);
            ColorLevel9 = Color.FromArgb(001, 159, 244);
            ColorLevel10 = Color.FromArgb(003, 000, 244);
            ColorLevel11 = Color.FromArgb(002, 253, 002);
            ColorLevel12 = Color.FromArgb(001, 197, 001);
            ColorLevel13 = Color.FromArgb(000, 142, 000);
            ColorLevel14 = Color.FromArgb(253, 248, 002);
            ColorLevel15 = Color.FromArgb(229, 188, 000);
            ColorLevel16 = Color.FromArgb(253, 149, 000);
            ColorLevel17 = Color.FromArgb(253, 000, 000);
            ColorLevel18 = Color.FromArgb(212, 000, 000);
            ColorLevel19 = Color.FromArgb(188, 000, 000);
            ColorLevel20 = Color.FromArgb(248, 000, 253);
            ColorLevel21 = Color.FromArgb(152, 084, 198);
            ColorLevel22 = Color.FromArgb(253, 253, 253);
        }
         /// <summary>
         /// Maps the filters string to the 22 flags: the character at position n-1 sets filterLevel
         /// n. "1" gives true and any other character gives false. For example, "11" followed by
         /// twenty "0"s enables levels 1 and 2 only. A string shorter than 22 characters makes
         /// Substring throw partway through, leaving the remaining flags unchanged. Characters past
         /// the 22nd are ignored.
         /// </summary>
         private void SetFilters()
         {
             int ii = 0;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel1 = true;
             }
             else
             {
                 filterLevel1 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel2 = true;
             }
             else
             {
                 filterLevel2 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel3 = true;
             }
             else
             {
                 filterLevel3 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel4 = true;
             }
             else
             {
                 filterLevel4 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel5 = true;
             }
             else
             {
                 filterLevel5 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel6 = true;
             }
             else
             {
                 filterLevel6 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel7 = true;
             }
             else
             {
                 filterLevel7 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel8 = true;
             }
             else
             {
                 filterLevel8 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel9 = true;
             }
             else
             {
                 filterLevel9 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel10 = true;
             }
             else
             {
                 filterLevel10 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel11 = true;
             }
             else
             {
                 filterLevel11 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel12 = true;
             }
             else
             {
                 filterLevel12 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel13 = true;
             }
             else
             {
                 filterLevel13 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel14 = true;
             }
             else
             {
                 filterLevel14 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel15 = true;
             }
             else
             {
                 filterLevel15 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel16 = true;
             }
             else
             {
                 filterLevel16 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel17 = true;
             }
             else
             {
                 filterLevel17 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel18 = true;
             }
             else
             {
                 filterLevel18 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel19 = true;
             }
             else
             {
                 filterLevel19 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel20 = true;
             }
             else
             {
                 filterLevel20 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel21 = true;
             }
             else
             {
                 filterLevel21 = false;
             }
             ii += 1;
             if (filters.Substring(ii, 1) == "1")
             {
                 filterLevel22 = true;
             }
             else
             {
                 filterLevel22 = false;
             }



         }
        /// <summary>
        /// Enables levels 1 to 7 and disables 8 to 22, the same result SetFilters gives for
        /// "1111111" followed by fifteen "0"s.
        /// </summary>
        private void LoadDefaultFilters()
        {
            filterLevel1 = true;
            filterLevel2 = true;
            filterLevel3 = true;
            filterLevel4 = true;
            filterLevel5 = true;
            filterLevel6 = true;
            filterLevel7 = true;
            filterLevel8 = false ;
            filterLevel9 = false ;
            filterLevel10 = false ;
            filterLevel11 = false ;
            filterLevel12 = false ;
            filterLevel13 = false ;
            filterLevel14 = false ;
            filterLevel15 = false ;
            filterLevel16 = false ;
            filterLevel17 = false ;
            filterLevel18 = false ;
            filterLevel19 = false ;
            filterLevel20 = false ;
            filterLevel21 = false ;
            filterLevel22 = false ;
        }
        /// <summary>
        /// Performs the first data load in a fixed order: alerts, radar, conditions, satellite. It
        /// calls DrawLoadingProgress with steps 1 to 6. The flags set by LoadConfiguration must
        /// already be loaded.
        /// </summary>
        private void GetInitialData()
        {
            DrawLoadingProgress(1);
            GetAlerts();
            if (showRadar == true)
            {
                // DrawSplashRadarImage reads current.gif, so on this path it runs after
                // DownloadRadar.
                DrawLoadingProgress(2);
                DownloadRadar();
                DrawLoadingProgress(3);
                DrawSplashRadarImage();
            }
            else  // turned off radar
            {
                // Stopping the timer keeps RadarTimer_Tick from downloading or counting down. The
                // splash image is still drawn and shows the "Radar Off" text.
                RadarTimer.Enabled = false;
                DrawTurnedOffImage("Radar");
                RadarUpdateLabel.Text = "Radar Updates Off";
                DrawLoadingProgress(3);
                DrawSplashRadarImage();
            }
            DrawLoadingProgress(4);
            GetCurrentConditions();
            if (showSatellite == true)
            {
                DrawLoadingProgress(5);
                DownloadSatellite();
            }
            else // turned off satellite
            {
                // The satellite has no splash image, so turning it off only stops the timer and
                // sets the placeholder and label.
                SatelliteTimer.Enabled = false;
                DrawTurnedOffImage("Satellite");
                SatelliteUpdateLabel.Text = "Satellite Updates Off";
            }
            DrawLoadingProgress(6);

        }
        /// <summary>
        /// Fills splashRadarBMP. With radar on, it copies from current.gif a square of side
        /// radSplashWidth centered on (radarSplashX, radarSplashY) into the top-left corner. For
        /// example, a center of (300,200) and a width of 100 give the source rectangle
        /// (250,150,100,100). It then copies a small fixed region of the downloaded image into the
        /// bottom-right corner. With radar off, it draws an outline and centered "Radar Off" text
        /// instead.
        /// </summary>
        private void DrawSplashRadarImage()
        {
            //"current.gif"
            if (showRadar == true)
            {
                Bitmap radarBMP = new Bitmap(appPath + "current.gif");
                Graphics splashRadarG = Graphics.FromImage(splashRadarBMP);

                splashRadarG.DrawImage(radarBMP, 0, 0, new RectangleF((float)radarSplashX - (float)radSplashWidth / 2f, (float)radarSplashY - (float)radSplashWidth / 2f, (float)radSplashWidth, (float)radSplashWidth), GraphicsUnit.Pixel);

                if (useUTCTime == true)
                {
                    // The UTC and local branches copy different fixed source regions, sizes 30x11
                    // and 46x12. Each is placed so that it ends flush with the right and bottom
                    // edges of splashRadarBMP.
                    splashRadarG.DrawImage(radarBMP, splashRadarBMP.Width - 30, splashRadarBMP.Height - 11, new Rectangle(392, 3, 30, 11), GraphicsUnit.Pixel);
                }
                else
                {
                    splashRadarG.DrawImage(radarBMP, splashRadarBMP.Width - 46, splashRadarBMP.Height - 12, new Rectangle(453, 3, 46, 12), GraphicsUnit.Pixel);
                }
                splashRadarG.Dispose();
                radarBMP.Dispose();
            }
            else
            {
                Graphics splashRadarG = Graphics.FromImage(splashRadarBMP);
                // DrawRectangle draws only the outline in the background color. It does not fill
                // or erase what splashRadarBMP already holds.
                splashRadarG.DrawRectangle(new Pen(ColorScheme.QuickViewWeatherBackground_BackColor),new Rectangle(0, 0, Convert.ToInt32(radSplashWidth), Convert.ToInt32(radSplashWidth)));
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                splashRadarG.DrawString("Radar\nOff", new Font("Arial", 12, FontStyle.Italic | FontStyle.Bold), new SolidBrush(ColorScheme.QuickViewWeatherBackground_FontColor), new RectangleF(0, 0, (float)radSplashWidth, (float)radSplashWidth), format);

                splashRadarG.Dispose();
            }

        }

        /// <summary>
        /// Builds a 300x300 placeholder with centered bold text. It goes to RadarPicture when
        /// imgType is exactly "Radar" and to SatellitePicture for any other value.
        /// </summary>
        private void DrawTurnedOffImage(string imgType)
        {
            Bitmap turnedOffBMP = new Bitmap(300, 300);
            Graphics turnedOffG = Graphics.FromImage(turnedOffBMP);
            turnedOffG.DrawRectangle(new Pen(ColorScheme.QuickViewWeatherBackground_BackColor), new Rectangle(0, 0, 300, 300));
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            turnedOffG.DrawString(imgType + "\nUpdates\nTurned\nOff", new Font("Arial", 24, FontStyle.Bold), new SolidBrush(ColorScheme.QuickViewWeatherBackground_FontColor), new RectangleF(0, 0, 300, 300), format);
            if (imgType == "Radar")
            {
                // A copy is assigned because turnedOffBMP is disposed at the end of this method,
                // and the picture box must not hold a disposed bitmap.
                RadarPicture.Image = new Bitmap(turnedOffBMP);
            }
            else
            {
                SatellitePicture.Image = new Bitmap(turnedOffBMP);
            }
            turnedOffG.Dispose();
            turnedOffBMP.Dispose();

        }
        private void RadarPicture_DoubleClick(object sender, EventArgs e)
        {
            // Opens the radar at 600x550. DrawFullImage uses the radar picture box's current
            // image, so radImg is passed but not read.
            DrawFullImage(600, 550, radImg, true);
        }
        private void SatellitePicture_DoubleClick(object sender, EventArgs e)
        {
            // Opens the satellite at 1000x800. satImg is read as a file path only while
            // showSatellite is true.
            DrawFullImage(1000, 800, satImg, false);
        }

        /// <summary>
        /// Places a BackWindow over this form's bounds, then shows FullScreenRadSat modally. The
        /// dialog and its picture box are sized width+6 by height+6. The BackWindow is closed only
        /// after the modal dialog returns.
        /// </summary>
        private void DrawFullImage(int width, int height, string bmpToShow, bool isRadar)
        {
            BackWindow frmBack = new BackWindow();
            frmBack.Location = new Point(Left, Top);
            frmBack.Size = new Size(Width, Height);
            frmBack.Show();
            
            FullScreenRadSat frmRadSat = new FullScreenRadSat();
            frmRadSat.FullImage.Location = new Point(0, 0);
            frmRadSat.FullImage.Size = new Size(width + 6, height + 6);
            if (isRadar == true)
            {
                // Radar always shows a copy of the current picture box image, which may be the
                // "turned off" placeholder.
                frmRadSat.FullImage.Image = new Bitmap(RadarPicture.Image);
            }
            else if (showSatellite == true)
            {
                frmRadSat.FullImage.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
                // A Bitmap loaded from a file keeps that file locked until it is disposed. Copying
                // it and disposing the original releases the file so later downloads can replace
                // it.
                Bitmap bmpSat = new Bitmap(bmpToShow);

                frmRadSat.FullImage.Image = new Bitmap(bmpSat);
                bmpSat.Dispose();
            }
            else
            {
                frmRadSat.FullImage.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
                // With satellite updates off, there may be no fresh file, so the placeholder
                // already in SatellitePicture is copied.
                frmRadSat.FullImage.Image = new Bitmap(SatellitePicture.Image);
            }
            frmRadSat.Size = new Size(width + 6, height + 6);
            frmRadSat.ShowDialog();
            frmBack.Close();
            frmBack.Dispose();

            frmRadSat.Dispose();
        }
        /// <summary>
        /// On each tick, once the clock reaches radNextTime, it shows "Updating..." and calls
        /// DownloadRadar. It then shows the time left until radNextTime as minutes:seconds,
        /// zero-padding seconds below 10: 4 min 7 s shows "4:07" and 4 min 15 s shows "4:15". Only
        /// the Minutes and Seconds components are used, so whole hours do not appear.
        /// </summary>
        private void RadarTimer_Tick(object sender, EventArgs e)
        {

            if (DateTime.Compare(DateTime.Now, radNextTime) >= 0)
            {
                RadarUpdateLabel.Text = "Updating...";
                balloon.RadarUpdateLabel.Text = "Updating...";
                DownloadRadar();              
            }

            string displayUpdate = "";
            // radNextTime is read again after any download, so the countdown reflects whatever
            // value the download left.
            TimeSpan uTime = radNextTime.Subtract(DateTime.Now);
            displayUpdate = uTime.Minutes.ToString();
            if (uTime.Seconds < 10)
            {
                displayUpdate = displayUpdate + ":0" + uTime.Seconds.ToString();
            }
            else
            {
                displayUpdate = displayUpdate + ":" + uTime.Seconds.ToString();
            }
            RadarUpdateLabel.Text = "Next Radar Update:  " + displayUpdate;
            // The balloon gets the bare countdown and the main label gets it with a prefix. Both
            // are overwritten here, so "Updating..." stays only while DownloadRadar runs.
            balloon.RadarUpdateLabel.Text = displayUpdate;

        }
        /// <summary>
        /// Same due-check and countdown as RadarTimer_Tick, using satNextTime and
        /// DownloadSatellite.
        /// </summary>
        private void SatelliteTimer_Tick(object sender, EventArgs e)
        {

            if (DateTime.Compare(DateTime.Now, satNextTime) >= 0)
            {
                SatelliteUpdateLabel.Text = "Updating...";
                balloon.SatelliteUpdateLabel.Text = "Updating...";
                DownloadSatellite();

            }

            string displayUpdate = "";
            TimeSpan uTime = satNextTime.Subtract(DateTime.Now);
            displayUpdate = uTime.Minutes.ToString();
            if (uTime.Seconds < 10)
            {
                displayUpdate = displayUpdate + ":0" + uTime.Seconds.ToString();
            }
            else
            {
                displayUpdate = displayUpdate + ":" + uTime.Seconds.ToString();
            }
            SatelliteUpdateLabel.Text = "Next Satellite Update:  " + displayUpdate;
            balloon.SatelliteUpdateLabel.Text = displayUpdate;
        }
        /// <summary>
        /// Same due-check and countdown as RadarTimer_Tick, using condNextTime and
        /// GetCurrentConditions.
        /// </summary>
        private void ConditionTimer_Tick(object sender, EventArgs e)
        {

            if (DateTime.Compare(DateTime.Now, condNextTime) >= 0)
            {
                ConditionsUpdateLabel.Text = "Updating...";
                balloon.ConditionsUpdateLabel.Text = "Updating...";
                GetCurrentConditions();
            }

            string displayUpdate = "";
            TimeSpan uTime = condNextTime.Subtract(DateTime.Now);
            displayUpdate = uTime.Minutes.ToString();
            if (uTime.Seconds < 10)
            {
                displayUpdate = displayUpdate + ":0" + uTime.Seconds.ToString();
            }
            else
            {
                displayUpdate = displayUpdate + ":" + uTime.Seconds.ToString();
            }
            ConditionsUpdateLabel.Text = "Next Conditions Update:  " + displayUpdate;

            balloon.ConditionsUpdateLabel.Text = displayUpdate;
                string text = mergeText + "\nNext: " + displayUpdate;
                // Keeps text under 64 characters: a 70-character string is cut to its first 63.
                if (text.Length >= 64)
                {
                    text = text.Substring(0, 63);
                }
        }
        /// <summary>
        /// Decides from formatTitle whether to start ScrollAlert. When at is hidden and
        /// showAlertTicker is on, any alert starts it (formatTitle not "None" and warnCount at
        /// least 1). When showAlertTicker is off, only titles containing one of three warning
        /// phrases start it. When at is already visible, those phrases reset slideCount to 0
        /// instead. The IndexOf checks are case-sensitive.
        /// </summary>
        private void CheckToSeeIfNeedTicker()
        {
            if (at.Visible == false)  // if alert ticker is visible, don't need to perform checks below
            {

                if (showAlertTicker == true)
                {
                    {
                        if (formatTitle != "None" && warnCount >= 1)
                        {
                            ScrollAlert();
                        }
                    }
                }
                else
                {
                    // The three checks are independent, so a title containing two of the phrases
                    // calls ScrollAlert twice.
                    if (formatTitle.IndexOf("Tornado Warning") >= 0)
                    {
                        ScrollAlert();
                    }
                    if (formatTitle.IndexOf("Severe Thunderstorm Warning") >= 0)
                    {
                        ScrollAlert();
                    }
                    if (formatTitle.IndexOf("Flash Flood Warning") >= 0)
                    {
                        ScrollAlert();
                    }
                }

            }
            else  // timer is visible
            {
                if (formatTitle.IndexOf("Tornado Warning") >= 0)
                {
                    slideCount = 0;
                }
                if (formatTitle.IndexOf("Severe Thunderstorm Warning") >= 0)
                {
                    slideCount = 0;
                }
                if (formatTitle.IndexOf("Flash Flood Warning") >= 0)
                {
                    slideCount = 0;
                }

            }
        }


       

        /// <summary>
        /// Minimizing hides the form entirely. WeatherIcon_MouseClick shows the balloon, and that
        /// is the way back to the data shown in this file.
        /// </summary>
        private void wsHome_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
            }
        }
        private void WeatherIcon_DoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The exit menu stops every timer first, so no Tick handler runs against the bitmaps and
        /// forms disposed below. It then disposes the same resources as CloseOpenForms and calls
        /// Application.Exit.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConditionTimer.Enabled = false;
            TimeTimer.Enabled = false;
            RadarTimer.Enabled = false;
            UpdateTimer.Enabled = false;
            SatelliteTimer.Enabled = false;
            SlideTickerTimer.Enabled = false;
            AlertsTimer.Enabled = false;

            hideTimer.Enabled = false;
            TestTimer.Enabled = false;
            TipTimer.Enabled = false;

           
            tempBMP.Dispose();
            windBMP.Dispose();
            dewBMP.Dispose();

            splashRadarBMP.Dispose();

            at.Close();
            at.Dispose();


            balloon.Dispose();
            dbzA.Dispose();
            ttf.Dispose();
            ld.Dispose();
            Application.Exit();
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoConfiguration(1);
        }

        private void WeatherIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Puts the balloon in the bottom-right corner of the primary screen's working
                // area. For example, a 1920x1040 area and a 300x200 balloon give (1620, 840).
                balloon.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - balloon.Width, Screen.PrimaryScreen.WorkingArea.Bottom - balloon.Height);
                balloon.Show();
            }
        }

        /// <summary>
        /// A close requested by the user is cancelled, and the form is minimized and hidden
        /// instead. Any other close reason, such as Application.Exit or a Windows shutdown,
        /// disposes the shared bitmaps and helper forms.
        /// </summary>
        private void wsHome_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.Hide();

            }
            else
            {
                    CloseOpenForms();
            }
        }

        /// <summary>
        /// Disposes the three graph bitmaps, the splash radar bitmap and the helper forms. Unlike
        /// the exit menu handler, it leaves the timers as they are.
        /// </summary>
        private void CloseOpenForms()
        {
            tempBMP.Dispose();
            windBMP.Dispose();
            dewBMP.Dispose();

            splashRadarBMP.Dispose();

            at.Close();
            at.Dispose();


            balloon.Dispose();
            dbzA.Dispose();
            ttf.Dispose();
            ld.Dispose();
        }

        private void TempGraph_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void TestTimer_Tick(object sender, EventArgs e)
        {

        }

        private void HistoryButton_Click(object sender, EventArgs e)
        {
            // A callSource of 0 centers the history form on this form; 1 centers it on the screen.
            DoHistory(0);
        }
        /// <summary>
        /// Shows the observation history in a modal HistoryForm with a BackWindow behind it. The
        /// history button is disabled and a wait cursor shown until the dialog closes, then both
        /// are restored.
        /// </summary>
        private void DoHistory(int callSource)
        {

            BackWindow frmBack = new BackWindow();
            frmBack.Location = new Point(Left, Top);
            frmBack.Size = new Size(Width, Height);
            frmBack.Show();
            
            HistoryButton.Enabled = false;
            Cursor = Cursors.WaitCursor;
            HistoryForm frmHistory = new HistoryForm();
            if (callSource == 1)
            {
                frmHistory.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                frmHistory.StartPosition = FormStartPosition.CenterParent;
            }
            // ***** Set up History Form *****
            frmHistory.HistoryView.Items.Clear();
            frmHistory.HistoryView.Columns.Clear();
            // The nine headers follow the column order of historyData, indexes 0 to 8, which the
            // loop below copies in sequence.
            frmHistory.HistoryView.Columns.Add("Time");
            frmHistory.HistoryView.Columns.Add("Temp");
            frmHistory.HistoryView.Columns.Add("Dewpoint");
            frmHistory.HistoryView.Columns.Add("Wind");
            frmHistory.HistoryView.Columns.Add("Wind Dir");
            frmHistory.HistoryView.Columns.Add("Gust");
            frmHistory.HistoryView.Columns.Add("Windchill");
            frmHistory.HistoryView.Columns.Add("Heat Index");
            frmHistory.HistoryView.Columns.Add("Pressure");


            ListViewItem lvi;
            // Scans all 50 rows of historyData in order.
            for (int ii = 0; ii < 50; ii++)
            {
                // Rows whose time cell is "" are skipped, so empty rows anywhere among the 50
                // leave no gap in the list.
                if (historyData[ii, 0] != "")
                {
                    lvi = new ListViewItem();
                    lvi.Text = historyData[ii, 0];   // time
                    lvi.SubItems.Add(historyData[ii, 1]); // temp
                    lvi.SubItems.Add(historyData[ii, 2]); // dewpoint
                    lvi.SubItems.Add(historyData[ii, 3]); // wind speed
                    lvi.SubItems.Add(historyData[ii, 4]); // wind direction
                    lvi.SubItems.Add(historyData[ii, 5]); // wind gust
                    lvi.SubItems.Add(historyData[ii, 6]); // wind chill
                    lvi.SubItems.Add(historyData[ii, 7]); // heat index
                    lvi.SubItems.Add(historyData[ii, 8]); // pressure
                    frmHistory.HistoryView.Items.Add(lvi);

                }
            }
            // Widths are set after the items are added and sized to each header by -2. The bound 9
            // must match the number of columns added above.
            for (int ii = 0; ii < 9; ii++)
            {
                frmHistory.HistoryView.Columns[ii].Width = -2;
            }
            frmHistory.ShowDialog();
            frmHistory.Dispose();
            Cursor = Cursors.Default;
            HistoryButton.Enabled = true;
            frmBack.Close();
            frmBack.Dispose();

        }

    }
}
