using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
namespace QuickViewWeather
{
    public partial class wsHome : Form
    {
        private void DrawAlertIcon(string iconLocation, string drawTemp, bool isOldReport)
        {
            Icon base_icon = new Icon(appPath + "tmp.ico");
            Bitmap icon_bmp = new Bitmap(base_icon.ToBitmap());
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);
            Font temp_font = new Font("Trebuchet MS", 8, FontStyle.Bold);
            Font   temp_font2 = new Font("Trebuchet MS", 7, FontStyle.Bold);
            Font temp_font3 = new Font("Trebuchet MS", 6, FontStyle.Bold);

            if (isOldReport == false)
            {
                icon_gfx.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0 , 16, 16), Color.FromArgb(92, 0, 0), Color.FromArgb(148, 0, 0), System.Drawing.Drawing2D.LinearGradientMode.Vertical), new Rectangle(0, 0, 16, 16));
            }
            else
            {
                icon_gfx.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0, 16, 16), Color.FromArgb(80, 40, 0), Color.FromArgb(192, 92, 0), System.Drawing.Drawing2D.LinearGradientMode.Vertical), new Rectangle(0, 0, 16, 16));
            }

            drawTemp = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(drawTemp))).ToString();
            if (Convert.ToInt32(drawTemp) >= 100 && Convert.ToInt32(drawTemp) <= 130)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = 1; y < 4; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font3, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font3, new SolidBrush(Color.White), new PointF(0, 2));
            }
            else if (Convert.ToInt32(drawTemp) >= 10 && Convert.ToInt32(drawTemp) < 100)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= 0 && Convert.ToInt32(drawTemp) < 10)
            {
                for (Int32 x = 2; x < 5; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(3, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= -9 && Convert.ToInt32(drawTemp) < 0)
            {
                for (Int32 x = 0; x < 3; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font, new SolidBrush(Color.White), new PointF(1, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= -40 && Convert.ToInt32(drawTemp) <= -10)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString(drawTemp, temp_font2, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString(drawTemp, temp_font2, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) <= -41)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }
            else if (Convert.ToInt32(drawTemp) >= 131)
            {
                for (Int32 x = -1; x < 2; x++)
                {
                    for (Int32 y = -1; y < 2; y++)
                    {
                        icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.Black), new PointF(x, y));
                    }
                }
                icon_gfx.DrawString("---", temp_font, new SolidBrush(Color.White), new PointF(0, 0));
            }

            if (tempTrend > 0)
            {
                icon_gfx.DrawLine(new Pen(Color.Yellow), 1, 1, 14, 1);
            }
            else if (tempTrend < 0)
            {
                icon_gfx.DrawLine(new Pen(Color.Yellow), 1, 14, 14, 14);
            }

            icon_gfx.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, 15, 15));
            
            WeatherIcon.Icon = Icon.FromHandle(icon_bmp.GetHicon());

            icon_gfx.Dispose();
            icon_bmp.Dispose();
            base_icon.Dispose();
        }

        private void DrawCustomIcon(string temp, string dtemp)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dtemp == "NA")
            {
                dtemp = "0";
            }

            Bitmap buffer_bmp = new Bitmap(256, 256);
            Bitmap icon_bmp = new Bitmap(16, 16);

            Graphics buffer_gfx = Graphics.FromImage(buffer_bmp);
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);

            buffer_gfx.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(0, 0, 256, 256));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            buffer_gfx.DrawString(temp, new Font("Arial", 144, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(3, 3, 256, 256), sf);
            buffer_gfx.DrawString(temp, new Font("Arial", 144, FontStyle.Bold), new SolidBrush(Color.SkyBlue), new RectangleF(0, 0, 256, 256), sf);

            icon_gfx.DrawImage(buffer_bmp, new Rectangle(0, 0, 16, 16));
            WeatherIcon.Icon = Icon.FromHandle(icon_bmp.GetHicon());

            icon_gfx.Dispose();
            icon_bmp.Dispose();
            buffer_gfx.Dispose();
            buffer_bmp.Dispose();
        }

        private void DrawCustomIcon2(string temp, string dtemp)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dtemp == "NA")
            {
                dtemp = "0";
            }

            Bitmap icon_bmp = new Bitmap(tempPath + "030.png");
            icon_bmp.MakeTransparent(Color.White);
            
            WeatherIcon.Icon = Icon.FromHandle(icon_bmp.GetHicon());
            icon_bmp.Dispose();
        }

        private void DrawAlertIcon(string iconLocation)
        {
            Icon base_icon = new Icon(iconLocation);
            Bitmap icon_bmp = new Bitmap(base_icon.ToBitmap());
            Graphics icon_gfx = Graphics.FromImage(icon_bmp);

            icon_gfx.DrawRectangle(new Pen(Color.Red), new Rectangle(0, 0, 15, 15));

            WeatherIcon.Icon = Icon.FromHandle(icon_bmp.GetHicon());
            icon_gfx.Dispose();
            icon_bmp.Dispose();
            base_icon.Dispose();
        }
        
        private void ScrollAlert()
        {
            updateCount = 0;
            showUpdate = false;
            at.AlertLabel.Text = "Alert:  " + formatTitle;
            at.Visible = true;
            at.Height = 16;
            at.AlertLabel.Left = (int)Convert.ToInt16((at.Width - at.AlertLabel.Width) / 2);

            UpdateTimer.Enabled = true;
        }

        private void ShowSplash(string site, string dataTime, string condition, string iconImage, string temp, string dew, string wind)
        {
            ConditionSplash cs = new ConditionSplash();
            Bitmap mapper = new Bitmap(iconPath + iconImage);
            cs.ConditionsImage.Image = new Bitmap(mapper);
            mapper.Dispose();
            cs.SplashRadarImage.Image = new Bitmap(splashRadarBMP);
            cs.LastUpdateLabel.Text = site + ": " + dataTime;

            cs.ConditionsLabel.Text = condition;

            if (temp == "NA")
            {
                temp = "0";
            }
            if (dew == "NA")
            {
                dew = "0";
            }
            cs.TempLabel.Text = "Temp:  " + temp + "°F";
            cs.DewpointLabel.Text = "Dew:  " + dew + "°F";
            cs.WindLabel.Text = "Wind:  " + wind;

            if (formatTitle != "")
            {
                cs.AlertLabel.Visible = true;
                if (formatTitle == "None")
                {
                    cs.AlertLabel.Text = "No Alerts";
                }
                else if (warnCount == 1)
                {
                    cs.AlertLabel.Text = "Alert:  " + formatTitle;
                }
                else
                {
                    cs.AlertLabel.Text = "Alert:  " + formatTitle + " - " + warnCount.ToString() + " Total Alerts";
                }
            }
            else
            {
                cs.AlertLabel.Visible = false;
                cs.AlertLabel.Text = "";
            }
            cs.ShowDialog();
            cs.Dispose();
        }

        private void UpdateGraph(string temp, string dew, string wind, string gust)
        {
            //TEMPERATURE
            if (wind == "NA" || wind == "")
            {
                wind = "0";
            }
            if (gust == "NA" || gust == "")
            {
                gust = "0";
            }
            if (temp == "NA")
            {
                temp = "0";
            }
            if (dew == "NA")
            {
                dew = "0";
            }
            for (int i = 19; i > 0; i--)
            {
                graphTemp[i] = graphTemp[i - 1];
                graphWind[i] = graphWind[i - 1];
                graphDew[i] = graphDew[i - 1];
                graphGust[i] = graphGust[i - 1];
            }

            graphTemp[0] = temp;
            graphWind[0] = wind;
            graphDew[0] = dew;
            graphGust[0] = gust;

            try
            {
                Graphics temp_gfx = Graphics.FromImage(tempBMP);
                Pen yellow_pen = new Pen(Color.Yellow);
                Pen yellow2_pen = new Pen(Color.FromArgb(72, 72, 0));
                SolidBrush black_brush = new SolidBrush(Color.FromArgb(48, 48, 0));
                SolidBrush white_brush = new SolidBrush(Color.FromArgb(24, 24, 0));
                SolidBrush yellow_brush = new SolidBrush(Color.FromArgb(72, 72, 0));
                temp_gfx.FillRectangle(black_brush, new Rectangle(0, 0, 100, 170));
                temp_gfx.DrawString("Temperature", new Font("Arial", 8, FontStyle.Bold), white_brush, new PointF(12, 3));

                for (int i = 0; i < 20; i++)
                {
                    if (graphTemp[i] != "")
                    {
                        if (graphTemp[i] == "NA")
                        {
                            graphTemp[i] = "0";
                        }

                        graphTemp[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphTemp[i]))).ToString(); ;
                        if (i == 0)
                        {
                            temp_gfx.DrawLine(yellow2_pen, 0, 170 - ((Convert.ToInt32(graphTemp[i]) + 40)), 0, 170);
                            temp_gfx.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(0, 170 - ((Convert.ToInt32(graphTemp[i])) + 40), 1, 1));
                        }
                        else
                        {
                            Point[] polyPoint2 = new Point[4];
                            polyPoint2[0] = new Point((i - 1) * 5, 170 - (Convert.ToInt32(graphTemp[i - 1]) + 40));
                            polyPoint2[1] = new Point(i * 5, 170 - (Convert.ToInt32(graphTemp[i]) + 40));
                            polyPoint2[3] = new Point((i - 1) * 5, 170);
                            polyPoint2[2] = new Point((i) * 5, 170);
                            temp_gfx.FillPolygon(yellow_brush, polyPoint2);

                            temp_gfx.DrawLine(yellow_pen, (i - 1) * 5, 170 - ((Convert.ToInt32(graphTemp[i - 1])) + 40), i * 5, 170 - ((Convert.ToInt32(graphTemp[i])) + 40));
                        }
                    }
                }

                TempGraph.Image = new Bitmap(tempBMP);
                TempGraph.Invalidate();

                temp_gfx.Dispose();
                yellow_pen.Dispose();
                yellow2_pen.Dispose();
                black_brush.Dispose();
                white_brush.Dispose();
                yellow_brush.Dispose();

                //DEWPOINT
                Graphics dew_gfx = Graphics.FromImage(dewBMP);
                Pen green_pen = new Pen(Color.Green);
                Pen green2_pen = new Pen(Color.FromArgb(0, 72, 0));
                SolidBrush black_brush2 = new SolidBrush(Color.FromArgb(0, 48, 0));
                SolidBrush white_brush2 = new SolidBrush(Color.FromArgb(0, 24, 0));
                SolidBrush green_brush = new SolidBrush(Color.FromArgb(0, 72, 0));
                dew_gfx.FillRectangle(black_brush2, new Rectangle(0, 0, 100, 170));
                dew_gfx.DrawString("Dewpoint", new Font("Arial", 8, FontStyle.Bold), white_brush2, new PointF(20, 3));

                for (int i = 0; i < 20; i++)
                {
                    if (graphDew[i] != "")
                    {
                        if (graphDew[i] == "NA")
                        {
                            graphDew[i] = "0";
                        }
                        graphDew[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphDew[i]))).ToString(); ;
                        if (i == 0)
                        {
                            dew_gfx.DrawLine(green2_pen, 0, 170 - ((Convert.ToInt32(graphDew[i]) + 40)), 0, 170);
                            dew_gfx.FillRectangle(new SolidBrush(Color.Green), new Rectangle(0, 170 - ((Convert.ToInt32(graphDew[i])) + 40), 1, 1));
                        }
                        else
                        {
                            Point[] polyPoint = new Point[4];
                            polyPoint[0] = new Point((i - 1) * 5, 170 - (Convert.ToInt32(graphDew[i - 1]) + 40));
                            polyPoint[1] = new Point(i * 5, 170 - (Convert.ToInt32(graphDew[i]) + 40));
                            polyPoint[3] = new Point((i - 1) * 5, 170);
                            polyPoint[2] = new Point((i) * 5, 170);
                            dew_gfx.FillPolygon(green_brush, polyPoint);

                            dew_gfx.DrawLine(green_pen, (i - 1) * 5, 170 - ((Convert.ToInt32(graphDew[i - 1])) + 40), i * 5, 170 - ((Convert.ToInt32(graphDew[i])) + 40));
                        }
                    }
                }


                DewGraph.Image = new Bitmap(dewBMP);
                dew_gfx.Dispose();
                green_pen.Dispose();
                green2_pen.Dispose();
                black_brush2.Dispose();
                white_brush2.Dispose();
                green_brush.Dispose();

                //WIND


                Graphics wind_gfx = Graphics.FromImage(windBMP);
                Pen blue_pen = new Pen(Color.Blue);
                Pen blue2_pen = new Pen(Color.FromArgb(0, 0, 112));
                Pen blue3_pen = new Pen(Color.FromArgb(0, 172, 172));
                SolidBrush black_brush3 = new SolidBrush(Color.FromArgb(0, 0, 48));
                SolidBrush white_brush3 = new SolidBrush(Color.FromArgb(0, 0, 112));
                SolidBrush blue_brush = new SolidBrush(Color.FromArgb(0, 0, 112));
                SolidBrush blue2_brush = new SolidBrush(Color.FromArgb(0, 48, 172));
                wind_gfx.FillRectangle(black_brush3, new Rectangle(0, 0, 195, 50));
                wind_gfx.DrawString("Wind", new Font("Arial", 8, FontStyle.Bold), white_brush3, new PointF(80, 3));


                for (int i = 0; i < 20; i++)
                {
                    if (graphWind[i] != "")
                    {
                        if (i == 0)
                        {
                            if (graphGust[i] == "NA" || graphGust[i] == "")
                            {
                                graphGust[i] = "0";
                                wind_gfx.DrawLine(blue_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]) + 1, 0, 50);
                            }
                            else
                            {
                                graphGust[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphGust[i]))).ToString(); ;
                                wind_gfx.DrawLine(blue_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphGust[i]) + 1, 0, 50);
                            }

                            if (graphWind[i] == "NA" || graphWind[i] == "")
                            {
                                graphWind[i] = "0";
                                wind_gfx.DrawLine(blue3_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]) + 1, 0, 50);
                            }
                            else
                            {
                                graphWind[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphWind[i]))).ToString(); ;
                                wind_gfx.DrawLine(blue3_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]), 0, 50);
                                wind_gfx.DrawLine(blue2_pen, 0, (float)50 - Convert.ToInt32(graphWind[i]) + 1, 0, 50);
                            }
                        }
                        else
                        {
                            if (graphGust[i] == "NA" || graphGust[i] == "")
                            {
                                graphGust[i] = "0";
                                Point[] polyPoint = new Point[4];
                                polyPoint[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphGust[i - 1]));
                                polyPoint[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphGust[i]));
                                polyPoint[3] = new Point((i - 1) * 10, 50);
                                polyPoint[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue2_brush, polyPoint);

                                wind_gfx.DrawLine(blue_pen, (i - 1) * 10, (float)50 - Convert.ToInt32(graphGust[i - 1]), (i) * 10, (float)50 - Convert.ToInt32(graphGust[i]));
                            }
                            else
                            {
                                graphGust[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphGust[i]))).ToString();
                                Point[] polyPoint = new Point[4];
                                polyPoint[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphGust[i - 1]));
                                polyPoint[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphGust[i]));
                                polyPoint[3] = new Point((i - 1) * 10, 50);
                                polyPoint[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue2_brush, polyPoint);

                                wind_gfx.DrawLine(blue_pen, (i - 1) * 10, (float)50 - Convert.ToInt32(graphGust[i - 1]), (i) * 10, (float)50 - Convert.ToInt32(graphGust[i]));

                            }
                            if (graphWind[i] == "NA" || graphWind[i] == "")
                            {
                                graphWind[i] = "0";
                                Point[] polyPoint2 = new Point[4];
                                polyPoint2[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]));
                                polyPoint2[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                                polyPoint2[3] = new Point((i - 1) * 10, 50);
                                polyPoint2[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue_brush, polyPoint2);

                                wind_gfx.DrawLine(blue3_pen, (i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]), (i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                            }
                            else
                            {
                                graphWind[i] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(graphWind[i]))).ToString();
                                Point[] polyPoint2 = new Point[4];
                                polyPoint2[0] = new Point((i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]));
                                polyPoint2[1] = new Point((i) * 10, 50 - Convert.ToInt32(graphWind[i]));
                                polyPoint2[3] = new Point((i - 1) * 10, 50);
                                polyPoint2[2] = new Point((i) * 10, 50);
                                wind_gfx.FillPolygon(blue_brush, polyPoint2);

                                wind_gfx.DrawLine(blue3_pen, (i - 1) * 10, 50 - Convert.ToInt32(graphWind[i - 1]), (i) * 10, 50 - Convert.ToInt32(graphWind[i]));

                            }
                        }
                    }
                }
                WindGraph.Image = new Bitmap(windBMP);
                wind_gfx.Dispose();
                blue_pen.Dispose();
                blue2_pen.Dispose();
                blue3_pen.Dispose();
                black_brush3.Dispose();
                white_brush3.Dispose();
                blue_brush.Dispose();
                blue2_brush.Dispose();
            }
            catch (Exception ex)
            {
                errCode = 0;
                errString = ex.Message;
                LastErrorLabel.Text = errCode.ToString() + ", " + errString;
            }
        }

        private void UpdateLiveHistory(string dataTime, string temp, string dew, string wind, string windDir, string chill, string heat, string pressure, string wind_gust)
        {
            if (temp == "NA")
            {
                temp = "0";
            }

            if (dew == "NA")
            {
                dew = "0";
            }

            if (wind == "NA" || wind == "")
            {
                wind = "0";
            }

            for (int i = 49; i > 0; i--)
            {
                for (int j = 0; j < 9; j++)
                {
                    historyData[i, j] = historyData[i - 1, j];
                }
            }

            historyData[0, 0] = dataTime;
            historyData[0, 1] = temp;
            historyData[0, 2] = dew;
            historyData[0, 3] = wind;
            historyData[0, 4] = windDir;
            historyData[0, 5] = wind_gust;
            historyData[0, 6] = chill;
            historyData[0, 7] = heat;
            historyData[0, 8] = pressure;
        }
    }
}
