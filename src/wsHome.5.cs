/*
 * Refreshes the form, the tray icon and its pop-ups from a downloaded current-observation XML
 * feed. GetCurrentConditions saves the feed to location.xml under appPath and loads it into a
 * DataSet. It reads the single row of the current_observation table and pushes its values into the
 * labels, graph, live history, tooltip form, balloon form and tray icon. The tray icon is drawn
 * either as a temperature number by DrawIcon or as a 16x16 copy of the condition picture by
 * DrawConditionIcon, and both hand their bitmap to IconFromBitmap. The fields lastTime, lastTemp,
 * tempTrend and graphCount carry one pass's reading into the next, and ConditionTimer is switched
 * off during a pass and back on at its end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net;
using System.Windows.Forms;
using System.Xml.XPath;

namespace QuickViewWeather
{
    public partial class wsHome : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one full refresh. An exception from the download, the XML load, a missing column or
        /// a failed number conversion ends the pass in the outer catch, which shows the message in
        /// LastErrorLabel. The next download time and the timer are set after the try in every
        /// case, so a failed pass is still followed by another one on schedule.
        /// </summary>
        private void GetCurrentConditions()
        {
            // With nothing graphed yet, lastTemp is set to -99. On that pass the icon drawn before
            // parsing gets "-99", which DrawIcon shows as "---" because it is at or below -41. The
            // first successful reading overwrites it.
            if (graphCount == 0.0)
            {
                lastTemp = -99;
            }
            // Ends up holding the observation clock time in 12-hour form, built from the RFC 822
            // time by FormatTipTime.
            string sRep = "";

            // We start off assuming we don't have either a heat index or a wind chill value.
            // We will also assume we only have pressure_in XXXX.XX type value
            isWindChill = isPressureString = isWindGust = isHeatIndex = false;

            //Workaround for exception bug...this is a hack, but it works....
            WebClient wc = new WebClient();

            try
            {
                //Go get the updated weather conditions via xml
                wc.DownloadFile(xmlURL, appPath + "location.xml");
                // Disposed here when the download succeeds. If DownloadFile throws, this line is
                // skipped and the catch block disposes the client instead.
                wc.Dispose();
                // Turned off only once the file has arrived, so a pass that fails on the download
                // leaves the timer as it was until the end of the method re-enables it.
                ConditionTimer.Enabled = false;
                // This text uses the configured names and is replaced further down by the station
                // and location from the feed, if parsing gets that far.
                CurrentConditionsLabel.Text =
                    "Current Conditions at " + nameValue + ", " + stateValue + " - " + siteValue;

                //Open the xml file and latch onto current condtions
                string element  = "current_observation";
                // These keep "0" when the matching optional column is absent, so labels, history,
                // graph and balloon receive "0" for a missing gust, wind chill, heat index or
                // pressure.
                string wSpeed = "0";
                string wChill = "0";
                string hIndex = "0";
                string pIn    = "0";

                // The schema is loaded from the same file before the data, so the tables and
                // columns follow whatever elements this download contains. Every read below uses
                // Rows[0] of current_observation.
                DataSet weatherDS = new DataSet();
                weatherDS.ReadXmlSchema(appPath + "location.xml");
                weatherDS.ReadXml(appPath + "location.xml");

                //This is because Weather.gov's xml is NOT consistent with columns
                //in the xml file....we must reject bad columns...
                for (int i = 0; i < weatherDS.Tables[element].Columns.Count; i++)
                {
                    // Captions are matched by substring, and the else-if chain sets at most one
                    // flag per column. The flags were all cleared at the top of the method, so a
                    // column absent from this download leaves its flag false.
                    if (weatherDS.Tables[element].Columns[i].Caption.Contains("wind_gust_mph"))
                    {
                        isWindGust = true;
                    } else if (weatherDS.Tables[element].Columns[i].Caption.Contains("windchill_f"))
                    {
                        isWindChill = true;
                    } else if (weatherDS.Tables[element].Columns[i].Caption.Contains("heat_index_f"))
                    {
                        isHeatIndex = true;
                    } else if (weatherDS.Tables[element].Columns[i].Caption.Contains("pressure_in"))
                    {
                        isPressureString = true;
                    }
                }

                // Each optional value is read only when its flag is set, because indexing a
                // DataRow with a column name the table lacks throws ArgumentException.
                if (isWindChill)
                    wChill = weatherDS.Tables[element].Rows[0]["windchill_f"].ToString();

                if (isWindGust)
                    wSpeed = weatherDS.Tables[element].Rows[0]["wind_gust_mph"].ToString();

                if (isHeatIndex)
                    hIndex = weatherDS.Tables[element].Rows[0]["heat_index_f"].ToString();

                if (isPressureString)
                    pIn    = weatherDS.Tables[element].Rows[0]["pressure_in"].ToString();

                //Check to see if the last reminder we have is greater than 90 minutes.
                //If it is, then the observations are stale, and we need to darken the icon
                DateTime timeNow = DateTime.Now;
                // The RFC 822 time ends in a space and a four-digit zone offset. Dropping the last
                // six characters leaves a date and time that Convert.ToDateTime parses as local
                // time, so the offset is ignored and the age is measured against the local clock.
                TimeSpan spnObs = timeNow.Subtract(Convert.ToDateTime(weatherDS.Tables[element].Rows[0]["observation_time_rfc822"].ToString().Substring(0, (weatherDS.Tables[element].Rows[0]["observation_time_rfc822"].ToString().Length - 6))));
                // At 90 minutes or more the report counts as stale and DrawIcon uses its darker
                // gradient. This draw uses lastTemp, the reading kept from the previous pass,
                // because the new temperature is only stored further down.
                if (spnObs.TotalMinutes >= 90)
                {
                    DrawIcon(appPath + @"tmp.ico", lastTemp.ToString(), true);
                }
                else
                {
                    DrawIcon(appPath + @"tmp.ico", lastTemp.ToString(), false);
                }

                // The alert icon is drawn only with at least one warning and a priority of 2 or
                // lower. formatPriority goes through Convert.ToInt16, so a non-numeric value
                // throws into the outer catch.
                if (warnCount >= 1 && Convert.ToInt16(formatPriority) <= 2)
                {
                    if (spnObs.TotalMinutes >= 90)
                    {
                        DrawAlertIcon(appPath + @"tmp.ico", lastTemp.ToString(), true);
                    }
                    else
                    {
                        DrawAlertIcon(appPath + @"tmp.ico", lastTemp.ToString(), false);
                    }
                }


                // The header switches from the configured names to the feed's own station id and
                // location.
                CurrentConditionsLabel.Text = "Current Conditions at " +
                    weatherDS.Tables[element].Rows[0]["station_id"].ToString() + " - " +
                    weatherDS.Tables[element].Rows[0]["location"].ToString();
                LastUpdatedLabel.Text = weatherDS.Tables[element].Rows[0]["observation_time"].ToString();

                //Update graph....we don't want to load the last update of the program when it
                //was closed....
                if ((lastTime != weatherDS.Tables[element].Rows[0]["observation_time"].ToString()) || (lastTime == ""))
                {
                    UpdateGraph(weatherDS.Tables[element].Rows[0]["temp_f"].ToString(),
                                weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString(),
                                weatherDS.Tables[element].Rows[0]["wind_mph"].ToString(),
                                wSpeed);

                    //Update live history
                    UpdateLiveHistory(weatherDS.Tables[element].Rows[0]["observation_time"].ToString().Substring(15,
                                                                                                              weatherDS.Tables[element].Rows[0][
                                                                                                                  "observation_time"].
                                                                                                                  ToString().Length -
                                                                                                              15),
                                      weatherDS.Tables[element].Rows[0]["temp_f"].ToString(),
                                      weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString(),
                                      weatherDS.Tables[element].Rows[0]["wind_mph"].ToString(),
                                      weatherDS.Tables[element].Rows[0]["wind_dir"].ToString(),
                                      wChill,
                                      hIndex,
                                      pIn,
                                      wSpeed);

                    // The trend is computed before lastTemp is replaced. Example: lastTemp 50 and
                    // temp_f "52.5" give tempTrend 2.5, which DrawIcon turns into a line along the
                    // top edge, and lastTemp becomes 52.5 for the next pass.
                    if (graphCount > 0)
                    {
                        try
                        {
                            tempTrend = Convert.ToDouble(weatherDS.Tables[element].Rows[0]["temp_f"].ToString()) -
                                        lastTemp;
                            lastTemp = Convert.ToDouble(weatherDS.Tables[element].Rows[0]["temp_f"].ToString());
                        }
                        catch (Exception ex)
                        {
                            tempTrend = lastTemp = 0;
                            LastErrorLabel.Text = ex.Message;
                        }
                    }
                    else
                    {
                        // This is the first graphed reading, with nothing to compare against, so
                        // the trend is zero. Unlike the branch above, a non-numeric temp_f here is
                        // not caught locally and ends the pass in the outer catch.
                        tempTrend = 0;
                        lastTemp = Convert.ToDouble(weatherDS.Tables[element].Rows[0]["temp_f"].ToString());
                    }

                    //Manipulate Splash Dialog
                    if (showConditionsUpdateScreen == true)
                    {
                        // The splash appears only when enabled and only for a new observation,
                        // with the same 15-character trim of observation_time as the history
                        // entry.
                        ShowSplash(weatherDS.Tables[element].Rows[0]["station_id"].ToString(),
                                   weatherDS.Tables[element].Rows[0]["observation_time"].ToString().Substring(15,
                                                                                                              weatherDS.
                                                                                                                  Tables[
                                                                                                                      element
                                                                                                                      ].
                                                                                                                  Rows[0
                                                                                                                      ][
                                                                                                                      "observation_time"]
                                                                                                                  .
                                                                                                                  ToString
                                                                                                                  ().
                                                                                                                  Length -
                                                                                                              15),
                                   weatherDS.Tables[element].Rows[0]["weather"].ToString(),
                                   weatherDS.Tables[element].Rows[0]["icon_url_name"].ToString(),
                                   weatherDS.Tables[element].Rows[0]["temp_f"].ToString(),
                                   weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString(),
                                   weatherDS.Tables[element].Rows[0]["wind_string"].ToString());
                    }
                }
                else
                {
                    // The observation matches lastTime. It is still graphed and added to history
                    // while graphCount is 0, which is the first pass. tempTrend and lastTemp are
                    // left alone here, so lastTemp stays -99 after that pass.
                    if (graphCount == 0)
                    {
                        UpdateGraph(weatherDS.Tables[element].Rows[0]["temp_f"].ToString(),
                                    weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString(),
                                    weatherDS.Tables[element].Rows[0]["wind_mph"].ToString(),
                                    wSpeed);

                        //Update live history for the first time
                        UpdateLiveHistory(weatherDS.Tables[element].Rows[0]["observation_time"].ToString().Substring(15,
                                                                                                                   weatherDS.
                                                                                                                       Tables[
                                                                                                                           element
                                                                                                                           ].
                                                                                                                       Rows
                                                                                                                       [0][
                                                                                                                       "observation_time"]
                                                                                                                       .
                                                                                                                       ToString
                                                                                                                       ().
                                                                                                                       Length -
                                                                                                                   15),
                                          weatherDS.Tables[element].Rows[0]["temp_f"].ToString(),
                                          weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString(),
                                          weatherDS.Tables[element].Rows[0]["wind_mph"].ToString(),
                                          weatherDS.Tables[element].Rows[0]["wind_dir"].ToString(),
                                          wChill,
                                          hIndex,
                                          pIn,
                                          wSpeed);
                    }
                }

                // lastTime and graphCount are updated on every successful pass, new observation or
                // not. Once this has run, graphCount is above zero and the else branch above stops
                // graphing.
                lastTime = weatherDS.Tables[element].Rows[0]["observation_time"].ToString();
                // After the "Ddd, dd Mon yyyy " prefix, characters 17 to 21 of the RFC 822 string
                // are HH:mm. For "14:53", FormatTipTime gets "14" and "53" and returns "02:53PM".
                sRep = weatherDS.Tables[element].Rows[0]["observation_time_rfc822"].ToString().Substring(17, 5);
                sRep = FormatTipTime(sRep.Substring(0, 2), sRep.Substring(3, 2));
                graphCount++;
                //End of update graph

                ConditionLabel.Text = weatherDS.Tables[element].Rows[0]["weather"].ToString();
                // The feed's ready-made temperature text is used as given, so no number conversion
                // can fail on this label.
                TempLabel.Text = weatherDS.Tables[element].Rows[0]["temperature_string"].ToString();
                HumidityLabel.Text = "Humidity:  " + weatherDS.Tables[element].Rows[0]["relative_humidity"] +
                                     "%";
                WindLabel.Text = "Wind:  " + weatherDS.Tables[element].Rows[0]["wind_string"] + "";
                // Shows "0 in." when the feed had no pressure column.
                PressureLabel.Text = "Pressure:  " + pIn + " in.";
                DewpointLabel.Text = "Dewpoint:  " + weatherDS.Tables[element].Rows[0]["dewpoint_string"] + "";


                // The heat index and wind chill labels are cleared, not hidden, when their columns
                // are missing.
                if (isHeatIndex)
                    HeatIndexLabel.Text = "Heat Index:  " + hIndex;
                else
                    HeatIndexLabel.Text = "";

                if (isWindChill)
                    WindChillLabel.Text = "Wind Chill:  " + wChill;
                else
                    WindChillLabel.Text = "";

                VisibilityLabel.Text = "Visibility:  " + weatherDS.Tables[element].Rows[0]["visibility_mi"] + " miles";
                // Kept in histURL, the field this method fills with the feed's two-day history
                // link.
                histURL = weatherDS.Tables[element].Rows[0]["two_day_history_url"].ToString();

                // The icon path is iconPath plus the feed's icon name. UpdateBalloon opens that
                // file as a Bitmap, so a missing file throws into the outer catch.
                UpdateBalloon(weatherDS.Tables[element].Rows[0]["location"].ToString(),
                              weatherDS.Tables[element].Rows[0]["observation_time"].ToString(),
                              weatherDS.Tables[element].Rows[0]["weather"].ToString(),
                              weatherDS.Tables[element].Rows[0]["temperature_string"].ToString(),
                              weatherDS.Tables[element].Rows[0]["dewpoint_string"].ToString(),
                              iconPath + weatherDS.Tables[element].Rows[0]["icon_url_name"].ToString(),
                              weatherDS.Tables[element].Rows[0]["wind_string"].ToString(),
                              hIndex,
                              wChill,
                              weatherDS.Tables[element].Rows[0]["visibility_mi"].ToString(),
                              pIn,
                              weatherDS.Tables[element].Rows[0]["relative_humidity"].ToString());

                //ENDEnd of update balloon

                //Start updating the form conditions image
                Bitmap conditionBitmap = new Bitmap(iconPath + weatherDS.Tables[element].Rows[0]["icon_url_name"].ToString());
                // Copying into a new Bitmap and disposing the one loaded from disk releases the
                // lock GDI+ holds on the image file while the copy stays in the picture box.
                // DrawConditionIcon later scales this image, so it has to be set before that call.
                ConditionsImage.Image = new Bitmap(conditionBitmap);
                conditionBitmap.Dispose();
                //End of update the form conditions image

                //Start the updating of the condition icon box in the tray
                string temp = weatherDS.Tables[element].Rows[0]["temp_f"].ToString();
                string dew = weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString();
                string icon;

                if (temp == "NA") temp = "0";
                // Chooses between the temperature-number icon and the scaled condition picture for
                // the tray.
                if (useConditionIcons == false)
                {
                    icon = "";
                    if (spnObs.TotalMinutes >= 90)
                    {
                        // Only the stale case fills reportSpan, with the age text from
                        // GetFormattedReportAge.
                        icon = appPath + @"tmp.ico";
                        reportSpan = GetFormattedReportAge(spnObs);
                        DrawIcon(icon, temp, true);
                    }
                    else
                    {
                        DrawIcon(icon, temp, false);
                    }

                    // Same alert rule as above: at least one warning and priority 2 or lower, with
                    // the stale flag passed through.
                    if (warnCount >= 1 && Convert.ToInt16(formatPriority) <= 2)
                    {
                        if (spnObs.TotalMinutes >= 90)
                        {
                            DrawAlertIcon(icon, temp, true);
                        }
                        else
                        {
                            DrawAlertIcon(icon, temp, false);
                        }
                    }
                }
                else
                {
                    // DrawConditionIcon works from ConditionsImage.Image, set above. The warning
                    // count only decides whether a red frame is added.
                    icon = iconPath + weatherDS.Tables[element].Rows[0]["icon_url_name"].ToString();
                    DrawConditionIcon(icon, Convert.ToInt32(warnCount));
                }
                //Stop the updating of the condition icon box in the tray

                //The caption bubble needs to be changed if you use conditions icons.
                //I call this here ONLY so we won't have to repeat this logic like 3 times.
                //Calling it here prevents that.
                string loc = "";
                string wth = "";

                temp = weatherDS.Tables[element].Rows[0]["temp_f"].ToString();
                dew = weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString();

                if (temp == "NA") temp = "0";
                if (dew == "NA") dew = "0";

                // Long names are cut to their first 15 characters. A 20-character name keeps 15,
                // and a 10-character name is used whole.
                if (nameValue.Length > 15)
                {
                    loc = nameValue.Substring(0, 15);
                }
                else
                {
                    loc = nameValue;
                }

                // The weather text is likewise capped at 23 characters.
                if (weatherDS.Tables[element].Rows[0]["weather"].ToString().Length >= 23)
                {
                    wth = weatherDS.Tables[element].Rows[0]["weather"].ToString().Substring(0, 23);
                }
                else
                {
                    wth = weatherDS.Tables[element].Rows[0]["weather"].ToString();
                }


                // Builds five lines: location, report time, weather, then "T:" and "D:" values in
                // °F, with missing values already turned into 0.
                string szTip = (loc + "\n" + sRep + "\n" + wth + "\nT: " + temp + "°F\n" + "D: " + dew + "°F\n");

                // Keeps at most 63 characters, so a 70-character tip is cut to its first 63 and
                // may lose the end of the dewpoint line.
                if (szTip.Length >= 64)
                {
                    szTip = szTip.Substring(0, 63);
                }

                //START THE TOOLTIP UPDATE HERE ------------------------------------------------------
                temp = weatherDS.Tables[element].Rows[0]["temp_f"].ToString();
                dew = weatherDS.Tables[element].Rows[0]["dewpoint_f"].ToString();

                ttf.LocationLabel.Text = nameValue;
                ttf.LastReportLabel.Text = sRep;
                ttf.ConditionsLabel.Text = weatherDS.Tables[element].Rows[0]["weather"].ToString();
                ttf.TempLabel.Text = temp + "°F";
                ttf.DewLabel.Text = dew + "°F";
                ttf.WindLabel.Text = weatherDS.Tables[element].Rows[0]["wind_dir"].ToString() + " at " + weatherDS.Tables[element].Rows[0]["wind_mph"].ToString() + " mph";
                ttf.AlertLabel.Text = "";
                // An empty formatTitle hides the alert line. "None" reads "No Alerts", one warning
                // shows just the title, and any other count adds the total, for example "Alert:  X
                // - 3 Total Alerts".
                if (formatTitle != "")
                {
                    ttf.AlertLabel.Visible = true;
                    if (formatTitle == "None")
                    {
                        ttf.AlertLabel.Text = "No Alerts";
                    }
                    else if (warnCount == 1)
                    {
                        ttf.AlertLabel.Text = "Alert:  " + formatTitle;
                    }
                    else
                    {
                        ttf.AlertLabel.Text = "Alert:  " + formatTitle + " - " + warnCount + " Total Alerts";
                    }
                }
                else
                {
                    ttf.AlertLabel.Visible = false;
                    ttf.AlertLabel.Text = "";
                }
                //END THE TOOLTIP UPDATE HERE  ------------------------------------------------------
                WeatherIcon.Text = "";

                //Update balloon
                //Set variables to complete tool tip update
                //Hack the temp and dewpoint strings in case the sites send in NA or other
                //unexpected values. By design, we're going to hack this.
                if (temp == "NA") temp = "0";
                if (dew == "NA") dew = "0";
                WeatherIcon.BalloonTipTitle = "Current Conditions Summary";
                // The balloon lists gust, pressure, heat index and wind chill every time, so a
                // field the feed left out shows as 0.
                WeatherIcon.BalloonTipText = "Location: " + nameValue + "\n" +
                                     weatherDS.Tables[element].Rows[0]["observation_time"].ToString() +
                                     "\nWeather: " +
                                     weatherDS.Tables[element].Rows[0]["weather"].ToString() + "\nTemp: " + temp +
                                     "°F\nDewpoint: " + dew + "°F\nWind: " +
                                     weatherDS.Tables[element].Rows[0]["wind_dir"].ToString() + " at " +
                                     weatherDS.Tables[element].Rows[0]["wind_mph"].ToString() + " mph\nWind Gusts: " + wSpeed +
                                     " mph\nPressure: " +
                                     pIn +
                                     "\"\nVisibility: " + weatherDS.Tables[element].Rows[0]["visibility_mi"] +
                                     " miles\nHeat Index: " + hIndex + "°F\nWind Chill: " + wChill + "°F" ;

                if (warnCount >= 1)
                {
                    showWarningBalloon = false; //THIS IS A PATCH
                    if (showWarningBalloon == true)
                    {
                        ShowTheWarningBalloon(balloonWarnCaption, balloonWarnText, 5000);
                    }
                }

                // Disposed only when the pass reaches this point. A failure earlier leaves the
                // DataSet to the garbage collector.
                weatherDS.Dispose();
            }
            catch (Exception ex)
            {
                // Reports with code 0 and the exception text. Labels already changed earlier in
                // this pass keep their new values, and the rest keep those from the last good
                // pass.
                wc.Dispose();
                errCode = 0;
                errString = ex.Message;
                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
            }
            // The guideline schedule ties downloads to a fixed minute of the hour. Otherwise the
            // next download is simply twenty minutes from now.
            if (useGuideline)
            {
                GetNextDownloadTime();
            }
            else
            {
                condNextTime = DateTime.Now.AddMinutes(20);
            }
            // Re-enabled after success or failure alike, once condNextTime has been set.
            ConditionTimer.Enabled = true;
        }

        /// <summary>
        /// Builds the stale-report text from the largest nonzero unit down to seconds, writing it
        /// to reportSpan and also returning it. Example: 1 hour 35 minutes 10 seconds gives "OLD
        /// REPORT!\nReport is 1 hour, 35 minutes and 10 seconds old".
        /// </summary>
        private string GetFormattedReportAge(TimeSpan rep)
        {
            reportSpan = "OLD REPORT!\nReport is ";
            string sDay = "";
            string sHour = "";
            string sMin = "";
            string sSec = "";
            
            // Each unit gets its own singular or plural wording. Only 1 takes the singular, so 0
            // reads "0 hours".
            if(rep.Days == 1)
            {
                sDay = "1 day";
            }else{
                sDay = rep.Days + " days";
            }
            if (rep.Hours == 1)
            {
                sHour = "1 hour";
            }else{
                sHour = rep.Hours + " hours";
            }
            if (rep.Minutes == 1)
            {
                sMin = "1 minute";
            }else{
                sMin = rep.Minutes + " minutes";
            }
            if (rep.Seconds == 1)
            {
                sSec = "1 second old";
            }
            else
            {
                sSec = rep.Seconds + " seconds old";
            }
            
            // The leading unit is the largest one above zero. Smaller units still appear when they
            // are zero, as in "2 hours, 0 minutes and 5 seconds old".
            if (rep.Days > 0)
            {
                reportSpan = reportSpan + sDay + ", " + sHour + ", " + sMin + " and " + sSec;
            }else if (rep.Hours > 0)
            {
                reportSpan = reportSpan + sHour + ", " + sMin + " and " + sSec;
            }else if (rep.Minutes > 0)
            {
                reportSpan = reportSpan + sMin + " and " + sSec;
            }else{
                reportSpan = reportSpan + sSec;
            }
            
            // Caps the text at 63 characters. 1 day 2 hours 5 minutes 1 second gives 22 prefix
            // characters plus 42, which is 64, so the final "d" of "old" is cut.
            if (reportSpan.Length >= 64)
            {
                reportSpan = reportSpan.Substring(0, 63);
            }
            return reportSpan;
        }

        /// <summary>
        /// Turns a 24-hour hour and minute into 12-hour text with AM or PM. "09" gives "09:mmAM",
        /// "00" gives "12:mmAM", "12" gives "12:mmPM" and "20" gives "08:mmPM". Hours outside 0 to
        /// 23 return "ERROR", and non-numeric text makes Convert.ToInt32 throw to the caller.
        /// </summary>
        private string FormatTipTime(string hr, string mn)
        {
            if (Convert.ToInt32(hr) >= 1 && Convert.ToInt32(hr) <= 11)
            {
                return (hr + ":" + mn + "AM");
            }
            else if (Convert.ToInt32(hr) >= 13 && Convert.ToInt32(hr) <= 23)
            {
                // Afternoon hours 1 to 9 get a leading zero, so they match the two-digit form of
                // the morning hours taken straight from the feed.
                if (Convert.ToInt32(hr) - 12 <= 9)
                {
                    return ("0" + (Convert.ToInt32(hr) - 12) + ":" + mn + "PM");
                }
                else
                {
                    return ((Convert.ToInt32(hr) - 12) + ":" + mn + "PM");
                }
            }
            else if (Convert.ToInt32(hr) == 0)
            {
                return "12:" + mn + "AM";
            }
            else if (Convert.ToInt32(hr) == 12)
            {
                return hr + ":" + mn + "PM";
            }
            return "ERROR";
        }

        /// <summary>
        /// Replaces the tray balloon's title and text, sets the warning icon and shows it for
        /// TimeOut milliseconds. The next summary update then overwrites these balloon settings.
        /// </summary>
        private void ShowTheWarningBalloon(string bCaption, string bTitle, int TimeOut)
        {
            //Show the balloon

            WeatherIcon.BalloonTipTitle = bCaption;
            WeatherIcon.BalloonTipText = bTitle;
            WeatherIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            WeatherIcon.ShowBalloonTip(TimeOut);
        }

        /// <summary>
        /// Schedules the next download for quarter past the hour. Minute 10 waits 5 minutes, minute
        /// 40 waits 60 - 25 = 35, and exactly minute 15 waits a full hour.
        /// </summary>
        private void GetNextDownloadTime()
        {
            int curMin = 0;
            //Set the next update time depending on the current minute.
            DateTime tmpTime = DateTime.Now;
            curMin = tmpTime.Minute;
            if (curMin == 15)
                condNextTime = DateTime.Now.AddMinutes(60);
            else if (curMin < 15)
                condNextTime = DateTime.Now.AddMinutes(15 - curMin);
            else
                condNextTime = DateTime.Now.AddMinutes(60 - (curMin - 15));
        }

        /// <summary>
        /// Copies the passed values into the balloon form's labels with their captions and units.
        /// The caller passes heat index and wind chill as "0" when absent, and it does the same for
        /// pressure.
        /// </summary>
        private void UpdateBalloon(string blocation, string bTime, string bConditions, string bTemp, string bDew,
                                   string bIcon, string bWind, string bHeatIndex, string bWindChill, string bVisibility, string bPressure, string bHumidity)
        {
            balloon.LocationLabel.Text = blocation;
            balloon.LastUpdateLabel.Text = bTime;
            balloon.ConditionsLabel.Text = bConditions;
            balloon.TemperatureLabel.Text = "Temperature:  " + bTemp;
            balloon.DewpointLabel.Text = "Dewpoint:  " + bDew;
            // The using block disposes the file-backed Bitmap once it has been copied, releasing
            // the image file while the balloon keeps the copy.
            using (Bitmap iconFile = new Bitmap(bIcon))
                balloon.ConditionsImage.Image = new Bitmap(iconFile);
            balloon.WindLabel.Text = "Wind:  " + bWind;
            balloon.HeatIndexLabel.Text = "Heat Index:  " + bHeatIndex;
            balloon.WindChillLabel.Text = "Wind Chill:  " + bWindChill;
            balloon.VisibilityLabel.Text = "Visibility:  " + bVisibility + " miles";
            balloon.PressureLabel.Text = "Pressure:  " + bPressure;
            balloon.HumidityLabel.Text = "Humidity:  " + bHumidity + "%";
        }

        /// <summary>
        /// Shrinks the picture already shown in ConditionsImage to 16x16 for the tray. When
        /// alertCount is one or more, a red outline along the outermost pixel ring (0,0 to 15,15)
        /// marks pending alerts.
        /// </summary>
        private void DrawConditionIcon(string conditionPath, int alertCount)
        {
            Bitmap curBitmap = new Bitmap(ConditionsImage.Image, 16, 16);
            Graphics curGraphic = Graphics.FromImage(curBitmap);

            //Add a border around the icon if there is an alert
            if (alertCount >= 1)
                curGraphic.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, 15, 15));

            // IconFromBitmap returns an icon that does not depend on curBitmap, so the bitmap and
            // its Graphics can be disposed right after.
            WeatherIcon.Icon = IconFromBitmap(curBitmap);
            curGraphic.Dispose();
            curBitmap.Dispose();
        }

        /// <summary>
        /// Draws the temperature on the tray icon over a gradient, darker olive-to-yellow for stale
        /// reports, and adds a yellow line for the trend. drawTemp is rounded up with Math.Ceiling,
        /// so 72.1 shows 73 and -3.7 shows -3. Text that does not parse as a number throws. The
        /// font and offsets depend on the digit count, and values below -40 or above 130 show
        /// "---".
        /// </summary>
        private void DrawIcon(string iconLocation, string drawTemp, bool isOldReport)
        {
            //Because the int.parse had a DefaultCulture mess, I had to get REALLY fancy
            //with the exception handling in this routine...but no longer....when it errors out....
            //we crash out of program.

            // Main oject used for menu tray icon
            Icon curIcon = new Icon(appPath + @"tmp.ico");
            // Every drawing starts from the tmp.ico file under appPath, so that file must exist.
            Bitmap curBitmap = new Bitmap(curIcon.ToBitmap());

            // Object used for balloon tip icon
            Bitmap curBitmap48 = new Bitmap(48, 48);

            Graphics curGraphic = Graphics.FromImage(curBitmap);
            Graphics curGraphic48 = Graphics.FromImage(curBitmap48);

            // The smaller sizes go with wider numbers: three digits use 6 or 16, two-digit
            // negatives use 7 or 18, and the rest use 8 or 20.
            Font curFont8 = new Font("Trebuchet MS", 8, FontStyle.Bold);
            Font curFont7 = new Font("Trebuchet MS", 7, FontStyle.Bold);
            Font curFont6 = new Font("Trebuchet MS", 6, FontStyle.Bold);
            Font curFont20 = new Font("Trebuchet MS", 20, FontStyle.Bold);
            Font curFont18 = new Font("Trebuchet MS", 18, FontStyle.Bold);
            Font curFont16 = new Font("Trebuchet MS", 16, FontStyle.Bold);

            //Create a new rectangle for the new jazzed up look on both sizes. There is 
            //a bug in GDI.dll that causes the leftmost 2 axis of the rectangle to not
            //be drawn in some cases...that is determined by the CPU....probably a bug in
            //Vista as well....because it seems to only show up in VISTA.

            if (isOldReport == false)
            {
                // Fresh reports take their gradient colours from ColorScheme. Stale ones use the
                // fixed olive-to-yellow pair below. Starting the fill at -1 and making it one
                // pixel larger covers row and column 0.
                curGraphic.FillRectangle(
                    new LinearGradientBrush(new RectangleF(0, 0, 16, 16), ColorScheme.TrayIconNormalRange1_BackColor,
                                            ColorScheme.TrayIconNormalRange1_BackColor2, LinearGradientMode.Vertical),
                    new Rectangle(-1, -1, 17, 17));
                curGraphic48.FillRectangle(
                    new LinearGradientBrush(new RectangleF(0, 0, 48, 48), ColorScheme.TrayIconNormalRange1_BackColor,
                                            ColorScheme.TrayIconNormalRange1_BackColor2, LinearGradientMode.Vertical),
                    new Rectangle(-1, -1, 49, 49));
            }
            else
            {
                curGraphic.FillRectangle(
                    new LinearGradientBrush(new RectangleF(0, 0, 16, 16), Color.FromArgb(80, 80, 40),
                                            Color.FromArgb(228, 228, 92), LinearGradientMode.Vertical),
                    new Rectangle(-1, -1, 17, 17));
                curGraphic48.FillRectangle(
                    new LinearGradientBrush(new RectangleF(0, 0, 48, 48), Color.FromArgb(80, 80, 40),
                                            Color.FromArgb(228, 228, 92), LinearGradientMode.Vertical),
                    new Rectangle(-1, -1, 49, 49));

            }
            // Centring is used only for the 48x48 drawing. The 16x16 text is placed at explicit
            // points instead.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;


            //Round the temp up/down before you draw the displayed value...just trust me
            //on this one....
            drawTemp = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(drawTemp))).ToString();

            //Start to do the dynamic icon drawing representing the temperature today.
            //SKIP the + and - signs
            if ((Convert.ToInt32(drawTemp) >= 100) && (Convert.ToInt32(drawTemp) <= 130))
            {
                // The text is drawn in black at nine offsets around its final spot and then once
                // in white on top, which gives a black outline. For 100 to 130 the small copy sits
                // two pixels lower, centred on (0,2).
                for (int o = -1; o < 2; o++)
                {
                    for (int p = 1; p < 4; p++)
                    {
                        curGraphic.DrawString(drawTemp, curFont6, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString(drawTemp, curFont16, new SolidBrush(Color.Black),
                                                new RectangleF(o, p, 48, 48), drawFormat);
                    }
                }
                curGraphic.DrawString(drawTemp, curFont6, new SolidBrush(Color.White), new PointF(0, 2));
                curGraphic48.DrawString(drawTemp, curFont16, new SolidBrush(Color.White),
                                        new RectangleF(0, 0, 48, 48), drawFormat);
            }
            else if ((Convert.ToInt32(drawTemp) >= 10) && (Convert.ToInt32(drawTemp) < 100))
            {
                for (int o = -1; o < 2; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.Black),
                                                new RectangleF(o, p, 48, 48), drawFormat);
                    }
                }
                curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.White), new PointF(0, 0));
                curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.White),
                                        new RectangleF(0, 0, 48, 48), drawFormat);
            }
            else if ((Convert.ToInt32(drawTemp) >= 0) && (Convert.ToInt32(drawTemp) < 10))
            {
                // A single digit is moved three pixels right so it sits near the middle of the
                // 16-pixel icon, and its black copies surround (3,0).
                for (int o = 2; o < 5; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.Black),
                                                new RectangleF(o, p, 48, 48), drawFormat);
                    }
                }
                curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.White), new PointF(3, 0));
                curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.White),
                                        new RectangleF(0, 0, 48, 48), drawFormat);
            }
            else if ((Convert.ToInt32(drawTemp) >= -9) && (Convert.ToInt32(drawTemp) < 0))
            {
                // Minus sign plus one digit is moved one pixel right, with black copies around
                // (1,0).
                for (int o = 0; o < 3; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.Black),
                                                new RectangleF(o, p, 48, 48), drawFormat);
                    }
                }
                curGraphic.DrawString(drawTemp, curFont8, new SolidBrush(Color.White), new PointF(1, 0));
                curGraphic48.DrawString(drawTemp, curFont20, new SolidBrush(Color.White),
                                        new RectangleF(0, 0, 48, 48), drawFormat);
            }
            else if ((Convert.ToInt32(drawTemp) >= -40) && (Convert.ToInt32(drawTemp) <= -10))
            {
                // Two-digit negatives from -40 to -10 use the 7-point font to fit the extra minus
                // sign.
                for (int o = -1; o < 2; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString(drawTemp, curFont7, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString(drawTemp, curFont18, new SolidBrush(Color.Black),
                                                new RectangleF(o, p, 48, 48), drawFormat);
                    }
                }
                curGraphic.DrawString(drawTemp, curFont7, new SolidBrush(Color.White), new PointF(0, 0));
                curGraphic48.DrawString(drawTemp, curFont18, new SolidBrush(Color.White),
                                        new RectangleF(0, 0, 48, 48), drawFormat);
            }
            else if (Convert.ToInt32(drawTemp) <= -41)
            {
                // Readings below -40 show "---" with the same outline. That includes the -99
                // lastTemp of a first pass.
                for (int o = -1; o < 2; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString("---", curFont8, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString("---", curFont20, new SolidBrush(Color.Black), new RectangleF(o, p, 48, 48),
                                                drawFormat);
                    }
                }
                curGraphic.DrawString("---", curFont8, new SolidBrush(Color.White), new PointF(0, 0));
                curGraphic48.DrawString("---", curFont20, new SolidBrush(Color.White), new RectangleF(0, 0, 48, 48),
                                        drawFormat);
            }
            else if (Convert.ToInt32(drawTemp) >= 131)
            {
                for (int o = -1; o < 2; o++)
                {
                    for (int p = -1; p < 2; p++)
                    {
                        curGraphic.DrawString("---", curFont8, new SolidBrush(Color.Black), new PointF(o, p));
                        curGraphic48.DrawString("---", curFont20, new SolidBrush(Color.Black), new RectangleF(o, p, 48, 48),
                                                drawFormat);
                    }
                }
                curGraphic.DrawString("---", curFont8, new SolidBrush(Color.White), new PointF(0, 0));
                curGraphic48.DrawString("---", curFont20, new SolidBrush(Color.White), new RectangleF(0, 0, 48, 48),
                                        drawFormat);
            }
            //End draw the temperature

            //Create the trending icon in the top border on the icon.
            if (tempTrend > 0)
            {
                // A rising trend draws a yellow line near the top edge and a falling one near the
                // bottom edge. A trend of exactly zero draws nothing.
                curGraphic.DrawLine(new Pen(Color.Yellow), 1, 1, 14, 1);
                curGraphic48.DrawLine(new Pen(Color.Yellow), 2, 2, 44, 2);
            }
            else if (tempTrend < 0)
            {
                curGraphic.DrawLine(new Pen(Color.Yellow), 1, 14, 14, 14);
                curGraphic48.DrawLine(new Pen(Color.Yellow), 2, 46, 44, 44);
            }

            //Update the temperature dynamic icon.
            WeatherIcon.Icon = IconFromBitmap(curBitmap);

            // All GDI objects made in this method are released here once the tray icon holds its
            // own copy.
            curGraphic.Dispose();
            curGraphic48.Dispose();
            curBitmap.Dispose();
            curBitmap48.Dispose();
            curIcon.Dispose();
        }

        /// <summary>
        /// Win32 call that frees an icon handle created by Bitmap.GetHicon.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// The tray icon for bmp: a copy that owns its own handle, so the handle GetHicon made can
        /// be destroyed at once. Only Windows has DestroyIcon; Mono's GetHicon makes no icon handle.
        /// </summary>
        private static Icon IconFromBitmap(Bitmap bmp)
        {
            // GetHicon creates an unmanaged icon handle that the Bitmap does not track.
            IntPtr handle = bmp.GetHicon();
            Icon icon;
            using (Icon shown = Icon.FromHandle(handle))
                icon = (Icon)shown.Clone();
            // Runs only on Windows NT platforms, after the clone has been taken and the wrapper
            // disposed, so the returned icon no longer needs the handle.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                DestroyIcon(handle);
            return icon;
        }
    }
}
