/*
 * Loads a 22-entry replacement palette from an XML file and renders a radar image file into the
 * TempRadarImage control. The image is shown as is, with chosen levels blanked to white, or with
 * each recognised level color swapped for the loaded palette. LoadColorTable sets the ColorLevel
 * fields that ProcessImage and ProcessLegend read whenever useColorTable is on. ProcessImage
 * matches source pixels against the DefaultColorLevel fields by RGB and applies the per-level
 * filterLevel flags. ProcessLegend rescales the file at radarTemp to 600 by 550, writes it back,
 * makes white transparent and draws a column of level swatches and crosses at the right edge. Both
 * methods dispose and replace TempRadarImage.Image, which is their shared output.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;
using Microsoft.Win32;

namespace QuickViewWeather
{
    #region -wsHome Window Definition------------------------------------------------------------------
    public partial class wsHome : System.Windows.Forms.Form
    {


        #region -Program Procedures------------------------------------------------------------------

        /// <summary>
        /// Reads one row of 22 packed color values from an XML color table and stores them in
        /// ColorLevel1 through ColorLevel22. Nothing here catches errors. A missing file, a missing
        /// ColorValues table, an empty table, fewer than 22 columns, or non-numeric text each
        /// throws out of the method, and in that case the fields after the failing one keep their
        /// earlier values.
        /// </summary>
        void LoadColorTable()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            // The path is joined by plain concatenation, so appPath must already end with a
            // directory separator. The table name is appended under the ColorTables folder.
            ds.ReadXml(appPath + @"ColorTables/" + colorTableName);
            // Only the first row is read, and column n-1 feeds ColorLevel n. Color.FromArgb(int)
            // takes a packed 0xAARRGGBB value, so opaque blue 0xFF0000FF must be stored in signed
            // form as -16776961. The unsigned text 4278190335 overflows Convert.ToInt32 and
            // throws. A value whose top byte is zero, such as 255, gives a fully transparent
            // color.
            ColorLevel1 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][0].ToString()));
            ColorLevel2 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][1].ToString()));
            ColorLevel3 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][2].ToString()));
            ColorLevel4 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][3].ToString()));
            ColorLevel5 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][4].ToString()));
            ColorLevel6 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][5].ToString()));
            ColorLevel7 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][6].ToString()));
            ColorLevel8 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][7].ToString()));
            ColorLevel9 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][8].ToString()));
            ColorLevel10 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][9].ToString()));
            ColorLevel11 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][10].ToString()));
            ColorLevel12 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][11].ToString()));
            ColorLevel13 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][12].ToString()));
            ColorLevel14 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][13].ToString()));
            ColorLevel15 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][14].ToString()));
            ColorLevel16 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][15].ToString()));
            ColorLevel17 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][16].ToString()));
            ColorLevel18 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][17].ToString()));
            ColorLevel19 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][18].ToString()));
            ColorLevel20 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][19].ToString()));
            ColorLevel21 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][20].ToString()));
            // Column 21 is the last one read. Any extra columns in the row are ignored.
            ColorLevel22 = Color.FromArgb(Convert.ToInt32(ds.Tables["ColorValues"].Rows[0][21].ToString()));

            ds.Dispose();
        }


        /// <summary>
        /// Redraws the image file at radarTemp into TempRadarImage at 600 by 550. When useFilters
        /// is on, levels whose filterLevel flag is set are painted white. When useColorTable is on,
        /// the other recognised level pixels are repainted with the loaded palette. With neither
        /// flag set, the method just shows the scaled source.
        /// </summary>
        void ProcessImage(string radarTemp)
        {
            DateTime startTime = DateTime.Now;

            // Per-pixel work is needed if either option is on. Filtering alone still has to find
            // and blank pixels, and remapping alone still has to recolor them.
            bool filteringOn = false;

            if (useColorTable) { filteringOn = true; }
            if (useFilters) { filteringOn = true; }

            // Serves only as a blank 600 by 550 template for the control's new image, and is
            // disposed at the end.
            Bitmap baseImage = new Bitmap(600, 550);
            // GDI+ keeps the source file locked while this Bitmap is alive. It is released at the
            // end of the method, before anything can write to the same path.
            Bitmap processedImage = new Bitmap(radarTemp);


            // Drawing goes into a copy set as the control's image, so the control shows the result
            // once it is refreshed. The image it replaces is released.
            if (TempRadarImage.Image != null)
                TempRadarImage.Image.Dispose();
            TempRadarImage.Image = new Bitmap(baseImage);
            Color newColor = Color.White;
            Graphics gTemp = Graphics.FromImage(TempRadarImage.Image);
            // Starts from solid white, so any pixel that the later steps never paint stays white.
            gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, 600, 550));

            DateTime operationTime = DateTime.Now;

          

            // When remapping, the source is not drawn at all. Only pixels matching a level are
            // painted onto the white canvas, so map features and unrecognised colors vanish.
            if (!useColorTable)
            {
                // The source is stretched to fill 600 by 550. Pixels matching no level keep their
                // drawn color in the filter-only case.
                gTemp.DrawImage(processedImage, 0, 0, 600, 550);
            }
            if (filteringOn)
            {
                // The loop bounds are fixed, so the source must be at least 600 by 550 or GetPixel
                // throws ArgumentOutOfRangeException. The per-pixel writes line up with the
                // stretched copy drawn above only when the source is exactly that size.
                for (int x = 0; x < 600; x++)
                {
                    for (int y = 0; y < 550; y++)
                    {
                        newColor = processedImage.GetPixel(x, y);
                        // Skips fully transparent pixels whose color is black or white, since
                        // Color equality here compares the whole ARGB value. Other transparent
                        // pixels still go through the level checks below, because those checks
                        // ignore alpha.
                        if (newColor != Color.FromArgb(0, 0, 0, 0) && newColor != Color.FromArgb(0, 255, 255, 255))
                        {
                            #region -Color Checking Code----------------------
                            // Compares R, G and B only, so a semi-transparent pixel still matches
                            // its level. Levels are tried in order 1 to 22 and the first match
                            // wins, so if two default colors share an RGB value, the lower level
                            // takes the pixel.
                            if (newColor.R == DefaultColorLevel1.R && newColor.G == DefaultColorLevel1.G && newColor.B == DefaultColorLevel1.B)
                            {
                                // Filtering takes precedence over remapping. For example, with
                                // both options on and filterLevel1 set, a level-1 pixel becomes
                                // white. With filterLevel1 clear, it becomes ColorLevel1. With
                                // only useFilters on and filterLevel1 clear, neither branch runs
                                // and the pixel keeps its color from the stretched source.
                                if (filterLevel1 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel1), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel2.R && newColor.G == DefaultColorLevel2.G && newColor.B == DefaultColorLevel2.B)
                            {
                                // The same rule repeats for each level below. Only the default
                                // color, the filter flag and the palette entry change with the
                                // level number.
                                if (filterLevel2 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel2), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel3.R && newColor.G == DefaultColorLevel3.G && newColor.B == DefaultColorLevel3.B)
                            {
                                if (filterLevel3 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel3), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel4.R && newColor.G == DefaultColorLevel4.G && newColor.B == DefaultColorLevel4.B)
                            {
                                if (filterLevel4 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel4), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel5.R && newColor.G == DefaultColorLevel5.G && newColor.B == DefaultColorLevel5.B)
                            {
                                if (filterLevel5 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel5), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel6.R && newColor.G == DefaultColorLevel6.G && newColor.B == DefaultColorLevel6.B)
                            {
                                if (filterLevel6 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel6), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel7.R && newColor.G == DefaultColorLevel7.G && newColor.B == DefaultColorLevel7.B)
                            {
                                if (filterLevel7 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel7), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel8.R && newColor.G == DefaultColorLevel8.G && newColor.B == DefaultColorLevel8.B)
                            {
                                if (filterLevel8 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel8), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel9.R && newColor.G == DefaultColorLevel9.G && newColor.B == DefaultColorLevel9.B)
                            {
                                if (filterLevel9 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel9), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel10.R && newColor.G == DefaultColorLevel10.G && newColor.B == DefaultColorLevel10.B)
                            {
                                if (filterLevel10 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel10), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel11.R && newColor.G == DefaultColorLevel11.G && newColor.B == DefaultColorLevel11.B)
                            {
                                if (filterLevel11 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel11), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel12.R && newColor.G == DefaultColorLevel12.G && newColor.B == DefaultColorLevel12.B)
                            {
                                if (filterLevel12 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel12), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel13.R && newColor.G == DefaultColorLevel13.G && newColor.B == DefaultColorLevel13.B)
                            {
                                if (filterLevel13 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel13), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel14.R && newColor.G == DefaultColorLevel14.G && newColor.B == DefaultColorLevel14.B)
                            {
                                if (filterLevel14 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel14), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel15.R && newColor.G == DefaultColorLevel15.G && newColor.B == DefaultColorLevel15.B)
                            {
                                if (filterLevel15 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel15), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel16.R && newColor.G == DefaultColorLevel16.G && newColor.B == DefaultColorLevel16.B)
                            {
                                if (filterLevel16 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel16), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel17.R && newColor.G == DefaultColorLevel17.G && newColor.B == DefaultColorLevel17.B)
                            {
                                if (filterLevel17 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel17), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel18.R && newColor.G == DefaultColorLevel18.G && newColor.B == DefaultColorLevel18.B)
                            {
                                if (filterLevel18 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel18), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel19.R && newColor.G == DefaultColorLevel19.G && newColor.B == DefaultColorLevel19.B)
                            {
                                if (filterLevel19 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel19), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel20.R && newColor.G == DefaultColorLevel20.G && newColor.B == DefaultColorLevel20.B)
                            {
                                if (filterLevel20 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel20), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel21.R && newColor.G == DefaultColorLevel21.G && newColor.B == DefaultColorLevel21.B)
                            {
                                if (filterLevel21 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel21), new Rectangle(x, y, 1, 1)); }
                            }
                            else if (newColor.R == DefaultColorLevel22.R && newColor.G == DefaultColorLevel22.G && newColor.B == DefaultColorLevel22.B)
                            {
                                // A pixel matching none of the 22 defaults falls through every
                                // branch. It stays white when remapping, or keeps its source color
                                // otherwise.
                                if (filterLevel22 && useFilters) { gTemp.FillRectangle(new SolidBrush(Color.White), new Rectangle(x, y, 1, 1)); }
                                else if (useColorTable) { gTemp.FillRectangle(new SolidBrush(ColorLevel22), new Rectangle(x, y, 1, 1)); }
                            }
                            #endregion
                        }

                    }//Y Pixel For Loop

                }//X Pixel For Loop
            }

            // Drawing into the control's Image does not repaint it, so the control is refreshed to
            // show the result.
            TempRadarImage.Refresh();
            gTemp.Dispose();
            baseImage.Dispose();
            // Disposing the source Bitmap releases the lock on the radarTemp file.
            processedImage.Dispose();

           

            DateTime finishTime = DateTime.Now;
        }


        /// <summary>
        /// Rewrites the file at radarTemp as a 600 by 550 image, then shows a copy with pure white
        /// made transparent and a legend drawn at the right edge. Swatches show the loaded palette
        /// when useColorTable is on. Crosses mark the levels filtered out when useFilters is on.
        /// </summary>
        void ProcessLegend(string radarTemp)
        {
            Bitmap baseImage = new Bitmap(600, 550);
            Graphics gTemp = Graphics.FromImage(baseImage);

            if (TempRadarImage.Image != null)
                TempRadarImage.Image.Dispose();
            // The image is loaded from the file for display, and the file stays locked until this
            // Bitmap is disposed.
            TempRadarImage.Image = new Bitmap(radarTemp);
            // Drawing from a separate copy stretches the loaded image to exactly 600 by 550 in
            // baseImage, whatever the file's own size.
            using (Bitmap copy = new Bitmap(TempRadarImage.Image))
                gTemp.DrawImage(copy, new Rectangle(0, 0, 600, 550));
            // Takes a snapshot of the rescaled image that outlives baseImage and gTemp, which are
            // disposed next.
            Bitmap tempBitmap = new Bitmap(baseImage);
            baseImage.Dispose();
            gTemp.Dispose();
            // Disposing the image loaded from the file releases its lock. Without this step, GDI+
            // refuses to save over the file the image came from.
            TempRadarImage.Image.Dispose();
            // Overwrites radarTemp with the rescaled image. This happens before white is made
            // transparent, so the saved file still has its white pixels.
            tempBitmap.Save(radarTemp);

            // Rebuilds baseImage from the snapshot, because the earlier one was disposed.
            baseImage = new Bitmap(tempBitmap);
            gTemp = Graphics.FromImage(baseImage);
            // Reloads the file just written, so the control again shows the rescaled image while
            // baseImage is prepared.
            TempRadarImage.Image = new Bitmap(radarTemp);
            tempBitmap.Dispose();


            // Only exactly white pixels (255, 255, 255) become transparent. Near-white pixels keep
            // their color.
            baseImage.MakeTransparent(Color.White);

            // Legend drawing goes on a fresh copy of the transparent image, which becomes the
            // displayed image. The one read from the file is released, so the file is free for
            // the next download and save.
            TempRadarImage.Image.Dispose();
            TempRadarImage.Image = new Bitmap(baseImage);


            // The legend is drawn on the displayed copy only. Neither baseImage nor the saved file
            // receives it.
            Graphics graphicsLegend = Graphics.FromImage(TempRadarImage.Image);
            // Swatches are filled only when remapping is on, because the ColorLevel fields are
            // then the colors shown on the map.
            if (useColorTable)
            {
                #region -Legend Coloring Code----------------------
                // Swatches stack upward from level 1 at the bottom. Level n sits at y = 518 - 12 ×
                // (n - 1): an 11-pixel square plus a 1-pixel gap. So level 2 is at 506 and level
                // 22 at 518 - 252 = 266.
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel1), new Rectangle(580, 518, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel2), new Rectangle(580, 506, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel3), new Rectangle(580, 494, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel4), new Rectangle(580, 482, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel5), new Rectangle(580, 470, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel6), new Rectangle(580, 458, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel7), new Rectangle(580, 446, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel8), new Rectangle(580, 434, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel9), new Rectangle(580, 422, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel10), new Rectangle(580, 410, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel11), new Rectangle(580, 398, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel12), new Rectangle(580, 386, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel13), new Rectangle(580, 374, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel14), new Rectangle(580, 362, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel15), new Rectangle(580, 350, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel16), new Rectangle(580, 338, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel17), new Rectangle(580, 326, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel18), new Rectangle(580, 314, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel19), new Rectangle(580, 302, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel20), new Rectangle(580, 290, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel21), new Rectangle(580, 278, 11, 11));
                graphicsLegend.FillRectangle(new SolidBrush(ColorLevel22), new Rectangle(580, 266, 11, 11));
                #endregion
            }
            #region -Filter Legend Marking Code----------------------
            // Crosses are drawn whether or not swatches were filled. Because they come after the
            // swatch fill, they sit on top of it; drawing them first would let the fill cover
            // them.
            if (useFilters)
            {
                if (filterLevel1)
                {
                    // Each cross is two diagonals spanning the swatch box. For level 1, with its
                    // top at 518, one line runs from (580, 518) to (591, 529) and the other from
                    // (580, 528) to (591, 517). Higher levels use the same offsets from their own
                    // top.
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 518), new Point(591, 529));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 528), new Point(591, 517));
                }
                if (filterLevel2)
                {
                    // Level 2 uses the same two diagonals moved up 12 pixels to its swatch at y
                    // 506, and each later level moves up a further 12.
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 506), new Point(591, 517));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 516), new Point(591, 505));
                }
                if (filterLevel3)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 494), new Point(591, 505));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 504), new Point(591, 493));
                }
                if (filterLevel4)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 482), new Point(591, 493));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 492), new Point(591, 481));
                }
                if (filterLevel5)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 470), new Point(591, 481));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 480), new Point(591, 469));
                }
                if (filterLevel6)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 458), new Point(591, 469));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 468), new Point(591, 457));
                }
                if (filterLevel7)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 446), new Point(591, 457));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 456), new Point(591, 445));
                }
                if (filterLevel8)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 434), new Point(591, 445));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 444), new Point(591, 433));
                }
                if (filterLevel9)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 422), new Point(591, 433));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 432), new Point(591, 421));
                }
                if (filterLevel10)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 410), new Point(591, 421));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 420), new Point(591, 409));
                }
                if (filterLevel11)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 398), new Point(591, 409));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 408), new Point(591, 397));
                }
                if (filterLevel12)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 386), new Point(591, 397));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 396), new Point(591, 385));
                }
                if (filterLevel13)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 374), new Point(591, 385));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 384), new Point(591, 373));
                }
                if (filterLevel14)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 362), new Point(591, 373));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 372), new Point(591, 361));
                }
                if (filterLevel15)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 350), new Point(591, 361));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 360), new Point(591, 349));
                }
                if (filterLevel16)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 338), new Point(591, 349));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 348), new Point(591, 337));
                }
                if (filterLevel17)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 326), new Point(591, 337));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 336), new Point(591, 325));
                }
                if (filterLevel18)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 314), new Point(591, 325));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 324), new Point(591, 313));
                }
                if (filterLevel19)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 302), new Point(591, 313));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 312), new Point(591, 301));
                }
                if (filterLevel20)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 290), new Point(591, 301));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 300), new Point(591, 289));
                }
                if (filterLevel21)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 278), new Point(591, 289));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 288), new Point(591, 277));
                }
                if (filterLevel22)
                {
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 266), new Point(591, 277));
                    graphicsLegend.DrawLine(new Pen(Color.Black), new Point(580, 276), new Point(591, 265));
                }
                #endregion
            }

            // Repaints the control so the transparent image and its legend appear.
            TempRadarImage.Refresh();
            graphicsLegend.Dispose();
            // The control holds its own copy made from baseImage, so disposing baseImage leaves
            // the displayed image intact.
            baseImage.Dispose();
            // gTemp was opened on the rebuilt baseImage and is released last, after that bitmap is
            // disposed.
            gTemp.Dispose();
        }


        #endregion


    }
    #endregion
}
