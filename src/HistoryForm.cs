/*
 * Draws a bar graph of one column of the HistoryView rows into the off-screen bitmap DrawCanvas,
 * then shows a copy of it in GraphBox. Each radio button's CheckedChanged handler calls DrawGraph
 * with a number from 1 to 4, but only when that button becomes checked. DrawGraph passes control
 * to one of four drawing methods and traps any exception. Each drawing method reads its values by
 * subitem index (1, 2, 3 with 5, or 8) from the list's text. Nothing in this class adds rows, so
 * the rows must already be in HistoryView when a graph is drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuickViewWeather
{
    /// <summary>
    /// Class HistoryForm, display graphs of history records
    /// </summary>
    public partial class HistoryForm : Form
    {
        #region Historyform fields and constructor
        /// <summary>
        /// One canvas is reused for every redraw. It is sized to GraphBox (600 by 170), and the
        /// fixed 170 in the drawing math relies on that height.
        /// </summary>
        Bitmap DrawCanvas;
        /// <summary>
        /// errString and errCode hold the last drawing failure. DrawGraph only ever sets errCode to
        /// 0, so the label reads "0, " followed by the exception message.
        /// </summary>
        private string errString;
        private int errCode;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryForm()
        {
            errString = "";
            errCode = 0;

            // This must run before the canvas is created, because the bitmap takes GraphBox's size
            // and GraphBox does not exist until the designer code builds it.
            InitializeComponent();

            // Initialize class fields here
            DrawCanvas = new Bitmap(GraphBox.Width, GraphBox.Height);
        }
        #endregion

        /// <summary>
        /// The shared canvas is disposed here, so no graph may be drawn once OK has been clicked.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            DrawCanvas.Dispose();
            Close();
        }

        private void DrawGraph(int type)
        {
            switch(type)
            {
                case 1: // Temperature
                    try
                    {
                        DrawTemperatureGraph();
                    }
                    catch (Exception exc)
                    {
                        errCode = 0;
                        errString = exc.Message;
                        LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                    }
                    break;
                case 2: // Dewpoint
                    try
                    {
                        DrawDewpointGraph();
                    }
                    catch (Exception exc)
                    {
                        errCode = 0;
                        errString = exc.Message;
                        LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                    }
                    break;
                case 3: // Wind
                    try
                    {
                        DrawWindGraph();
                    }
                    catch (Exception exc)
                    {
                        errCode = 0;
                        errString = exc.Message;
                        LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                    }
                    break;
                case 4: // Pressure
                    try
                    {
                        DrawPressureGraph();
                    }
                    catch (Exception exc)
                    {
                        errCode = 0;
                        errString = exc.Message;
                        LastErrorLabel.Text = errCode.ToString() + ", " + errString;
                    }
                    break;
            }

        }

        /// <summary>
        /// DrawTemperatureGraph for temperature display.
        /// </summary>
        private void DrawTemperatureGraph()
        {
            // Each call first repaints the whole background, which erases the previous graph from
            // the reused canvas.
            Graphics g = Graphics.FromImage(DrawCanvas);
            Pen p = new Pen(System.Drawing.Color.Yellow); // Pen, Bar outline
            SolidBrush BackBrush, BarBrush, LabelBrush, TextBrush; // Graph backcolor, Bar, Low reading label, Text
            BackBrush = new SolidBrush(System.Drawing.Color.FromArgb(48, 48, 0)); // Graph backcolor
            BarBrush = new SolidBrush(System.Drawing.Color.FromArgb(24, 24, 0)); // Bar
            LabelBrush = new SolidBrush(System.Drawing.Color.FromArgb(72, 72, 0)); // Low reading label color
            TextBrush = new SolidBrush(System.Drawing.Color.FromArgb(172, 172, 0)); // Text color
            int val = 0;

            g.FillRectangle(BackBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));

            // Each row gets a 12-pixel column, and the bar is 11 wide so that a 1-pixel gap is
            // left. With a 600-pixel box, rows 50 and later start past the right edge and are not
            // seen.
            for (int i = 0; i < HistoryView.Items.Count; i++)
            {
                // Rows with an empty temperature cell are skipped, and their column stays blank.
                if (HistoryView.Items[i].SubItems[1].Text != "")
                {
                    // Ceiling rounds up: "72.4" becomes 73 and "-3.7" becomes -3. The rounded
                    // value sets the bar top and the printed number.
                    val = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(HistoryView.Items[i].SubItems[1].Text)));

                    // +40 to make 0 into a baseline, 170 - (value + 40)
                    g.FillRectangle(LabelBrush, new Rectangle(i * 12, 170 - (val + 40), 11, 170));
                    // Worked example: val 73 puts the bar top at 170 - 113 = 57. The 170 height
                    // always runs the bar past the bottom edge, so every bar reaches the floor. A
                    // val of -40 gives a top of 170, and values above 130 push the top off the
                    // canvas.
                    g.DrawRectangle(p, new Rectangle(i * 12, 170 - (val + 40), 11, 170));

                    // The label y uses the unrounded text, not val. For "72.4" it is 170 - 112.4 +
                    // 2 = 59.6. Readings of 100 or more use the smaller size-4 font.
                    if (val >= 100)
                    {  // Shift down 2 from top
                        g.DrawString(val.ToString(), new Font("Small Fonts", 4), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[1].Text) + 40) + 2);
                    }
                    else if (val <= -30)
                    {  // Shift up 8 off baseline
                        // Low readings sit near the floor, so the label goes 8 pixels above the
                        // bar top. For -35 the top is 135, and the label starts at 127.
                        g.DrawString(val.ToString(), new Font("Small Fonts", 5), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[1].Text) + 40) - 8);
                    }
                    else
                    {  // Anywhere else, shift down 2 from top
                        g.DrawString(val.ToString(), new Font("Small Fonts", 5), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[1].Text) + 40) + 2);
                    }
                }
            }

            // GraphBox gets a new copy rather than the canvas itself. Later drawing on the shared
            // canvas therefore cannot change the shown image, and assigning a new Image makes the
            // box repaint.
            GraphBox.Image = new Bitmap(DrawCanvas); // Force to repaint
            GraphBox.Invalidate();

            g.Dispose();
            p.Dispose();
            BackBrush.Dispose();
            BarBrush.Dispose();
            LabelBrush.Dispose();
            TextBrush.Dispose();
        }


        /// <summary>
        /// DrawDewpointGraph.
        /// </summary>
        private void DrawDewpointGraph()
        {
            // This graph uses the same layout and rounding as the temperature graph, but it reads
            // subitem 2 and uses a green palette.
            Graphics g = Graphics.FromImage(DrawCanvas);
            Pen p = new Pen(System.Drawing.Color.Green); // Pen, Bar outline
            SolidBrush BackBrush, BarBrush, LabelBrush, TextBrush; // Graph backcolor, Bar, Low reading label, Text
            BackBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 48, 0)); // Graph backcolor
            BarBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 24, 0)); // Bar
            LabelBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 72, 0)); // Low reading label color
            TextBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 172, 0)); // Text color
            int val = 0;

            g.FillRectangle(BackBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));

            for (int i = 0; i < HistoryView.Items.Count; i++)
            {
                // Rows with an empty dewpoint cell are skipped.
                if (HistoryView.Items[i].SubItems[2].Text != "")
                {
                    val = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(HistoryView.Items[i].SubItems[2].Text)));

                    // +40 to make 0 into a baseline, 170 - (value + 40)
                    g.FillRectangle(LabelBrush, new Rectangle(i * 12, 170 - (val + 40), 11, 170));
                    g.DrawRectangle(p, new Rectangle(i * 12, 170 - (val + 40), 11, 170));

                    if (val >= 100)
                    {  // Shift down 2 from top
                        g.DrawString(val.ToString(), new Font("Small Fonts", 4), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[2].Text) + 40) + 2);
                    }
                    else if (val <= -30)
                    {  // Shift up 8 off baseline
                        g.DrawString(val.ToString(), new Font("Small Fonts", 5), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[2].Text) + 40) - 8);
                    }
                    else
                    {  // Anywhere else, shift down 2 from top
                        g.DrawString(val.ToString(), new Font("Small Fonts", 5), TextBrush,
                            i * 12 + 1, 170 - ((float)Convert.ToDouble(HistoryView.Items[i].SubItems[2].Text) + 40) + 2);
                    }
                }
            }

            GraphBox.Image = new Bitmap(DrawCanvas); // Force to repaint
            GraphBox.Invalidate();

            g.Dispose();
            p.Dispose();
            BackBrush.Dispose();
            BarBrush.Dispose();
            LabelBrush.Dispose();
            TextBrush.Dispose();
        }


        /// <summary>
        /// DrawWindGraph for wind display.
        /// </summary>
        private void DrawWindGraph()
        {
            // Two bars are drawn in each row's column, both at 2 pixels per unit. The subitem 5
            // bar is drawn first, and the subitem 3 bar is drawn over it. Labels use Ceiling of
            // the value, and values of 85 or more reach the top edge.
            Graphics g = Graphics.FromImage(DrawCanvas);
            Pen pblue = new Pen(System.Drawing.Color.Blue); // Pen, Bar outline
            Pen pLcyan = new Pen(Color.FromArgb(0, 172, 172));
            SolidBrush BackBrush, LabelBrush1, LabelBrush2, TextBrushL, BarBrush;
            BackBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 0, 48));
            LabelBrush1 = new SolidBrush(System.Drawing.Color.FromArgb(0, 0, 112));
            LabelBrush2 = new SolidBrush(System.Drawing.Color.FromArgb(0, 0, 112));
            TextBrushL = new SolidBrush(System.Drawing.Color.FromArgb(0, 172, 172));
            BarBrush = new SolidBrush(System.Drawing.Color.FromArgb(0, 48, 172));
            string val;

            g.FillRectangle(BackBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));

            for (int i = 0; i < HistoryView.Items.Count; i++)
            {
                if (HistoryView.Items[i].SubItems[5].Text != "")
                {
                    val = HistoryView.Items[i].SubItems[5].Text;
                    // "NA" is plotted as 0. The bar top is then 170, and the "0" label falls in
                    // the lower branch at y 162.
                    if (HistoryView.Items[i].SubItems[5].Text == "NA")
                    {
                        val = "0";
                    }
                    // Worked example: 25 gives a top of 170 - 50 = 120.
                    g.FillRectangle(BarBrush, new RectangleF(i * 12, 170 - (float)Convert.ToDouble(val) * 2, 11, 170));
                    g.DrawRectangle(pblue, i * 12, 170 - (float)Convert.ToDouble(val) * 2, 11, 170);
                    if (Convert.ToDouble(val) >= 100)
                    {  // Shift down 2 from top
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(val)))).ToString(), new Font("Small Fonts", 4), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(val) * 2 + 2);
                    }
                    else if (Convert.ToDouble(val) <= 5)
                    {  // Shift up 8 off baseline
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(val)))).ToString(), new Font("Small Fonts", 5), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(val) * 2 - 8);
                    }
                    else
                    {  // Anywhere else, shift down 2 from top
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(val)))).ToString(), new Font("Small Fonts", 5), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(val) * 2 + 2);
                    }
                }

                // The subitem 3 bar covers the subitem 5 bar wherever it reaches higher. There is
                // no "NA" handling here, so a non-numeric text throws, and DrawGraph catches it.
                if (HistoryView.Items[i].SubItems[3].Text != "")
                {
                    g.FillRectangle(LabelBrush2, new RectangleF(i * 12, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2, 11, 170));
                    // This compares the raw text, so "NA" in subitem 5 counts as present and gives
                    // the cyan outline. The outline is blue only when subitem 5 is empty.
                    if (HistoryView.Items[i].SubItems[5].Text != "")
                    {
                        g.DrawRectangle(pLcyan, i * 12, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2, 11, 170);
                    }
                    else
                    {
                        g.DrawRectangle(pblue, i * 12, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2, 11, 170);
                    }

                    if (Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) >= 100)
                    {  // Shift down 2 from top
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text)))).ToString(), new Font("Small Fonts", 4), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2 + 2);
                    }
                    else if (Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) <= 5)
                    {  // Shift up 8 off baseline
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text)))).ToString(), new Font("Small Fonts", 5), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2 - 8);
                    }
                    else
                    {  // Anywhere else, shift down 2 from top
                        g.DrawString(((int)(Math.Ceiling(Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text)))).ToString(), new Font("Small Fonts", 5), TextBrushL,
                            i * 12 + 1, 170 - (float)Convert.ToDouble(HistoryView.Items[i].SubItems[3].Text) * 2 + 2);
                    }


                }
            }

            GraphBox.Image = new Bitmap(DrawCanvas); // Force to repaint
            GraphBox.Invalidate();

            g.Dispose();
            pblue.Dispose();
            pLcyan.Dispose();
            BackBrush.Dispose();
            LabelBrush1.Dispose();
            LabelBrush2.Dispose();
            TextBrushL.Dispose();
            BarBrush.Dispose();
        }

        private void DrawPressureGraph()
        {
            // This graph reads subitem 8 and uses a red palette. Unlike the other graphs, its
            // label branches test the bar height, not the value.
            Graphics g = Graphics.FromImage(DrawCanvas);
            Pen p = new Pen(System.Drawing.Color.Red); // Pen, Bar outline
            SolidBrush BackBrush, BarBrush, LabelBrush, TextBrush; // Graph backcolor, Bar, Low reading label, Text
            BackBrush = new SolidBrush(System.Drawing.Color.FromArgb(48, 0, 0)); // Graph backcolor
            BarBrush = new SolidBrush(System.Drawing.Color.FromArgb(24, 0, 0)); // Bar
            LabelBrush = new SolidBrush(System.Drawing.Color.FromArgb(72, 0, 0)); // Low reading label color
            TextBrush = new SolidBrush(System.Drawing.Color.FromArgb(172, 0, 0)); // Text color
            float val;
            float val2;
            string s;

            g.FillRectangle(BackBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));

            for (int i = 0; i < HistoryView.Items.Count; i++)
            {
                if (HistoryView.Items[i].SubItems[8].Text != "")
                {
                    val = (float)Convert.ToDouble(HistoryView.Items[i].SubItems[8].Text);
                    // This maps the reading to twice the bar height. For 29.92: 2992 gives 3050 -
                    // 2992 = 58, so val2 = 112, the height is 56 and the top is at 114. 28.80
                    // gives a height of 0 (on the floor), and 32.20 or more reaches the top. Each
                    // 0.01 adds half a pixel.
                    val2 = 170 - (3050f - val * 100f);
                    // The label drops the first character of the formatted number, so 29.92 shows
                    // as "9.92".
                    s = val.ToString().Substring(1);

                    // (int) truncates the half-height, so odd val2 values lose half a pixel.
                    g.FillRectangle(LabelBrush, new Rectangle(i * 12, 170 - (int)(val2 / 2), 11, 170));
                    g.DrawRectangle(p, new Rectangle(i * 12, 170 - (int)(val2 / 2), 11, 170));

                    // A height of 100 or more means a top at 70 or above, so the label goes 2
                    // below the top. A height of 10 or less keeps it 8 above the top. All three
                    // branches use the size-4 font and no 1-pixel x offset.
                    if (((int)(val2 / 2)) >= 100)
                    {  // Shift down 2 from top
                        g.DrawString(s, new Font("Small Fonts", 4), TextBrush,
                            i * 12, 170 - ((int)((val2 / 2)) - 2));
                    }
                    else if (((int)(val2 / 2)) <= 10)
                    {  // Shift up 8 off baseline
                        g.DrawString(s, new Font("Small Fonts", 4), TextBrush,
                            i * 12, 170 - ((int)((val2 / 2))) - 8);
                    }
                    else
                    {  // Anywhere else, shift down 2 from top
                        g.DrawString(s, new Font("Small Fonts", 4), TextBrush,
                            i * 12, 170 - (int)((val2 / 2)) + 2);
                    }
                }
            }

            GraphBox.Image = new Bitmap(DrawCanvas); // Force to repaint
            GraphBox.Invalidate();

            g.Dispose();
            p.Dispose();
            BackBrush.Dispose();
            BarBrush.Dispose();
            LabelBrush.Dispose();
            TextBrush.Dispose();
        }

        /// <summary>
        /// CheckedChanged fires both on the button losing its check and on the one gaining it. The
        /// Checked test makes one switch draw exactly once.
        /// </summary>
        private void TempRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (TempRadio.Checked)
            {
                DrawGraph(1);
            }
        }

        /// <summary>
        /// Dewpoint is drawn only when this button becomes checked.
        /// </summary>
        private void DewpointRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (DewpointRadio.Checked)
            {
                DrawGraph(2);
            }
        }

        /// <summary>
        /// Wind is drawn only when this button becomes checked.
        /// </summary>
        private void WindRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (WindRadio.Checked)
            {
                DrawGraph(3);
            }        
        }

        /// <summary>
        /// Pressure is drawn only when this button becomes checked.
        /// </summary>
        private void PressureRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (PressureRadio.Checked)
            {
                DrawGraph(4);
            }
        }

        /// <summary>
        /// The designer wires this handler to GraphBox's MouseMove, but its body is empty, so mouse
        /// movement over the graph has no effect.
        /// </summary>
        private void GraphBox_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Load only applies colors and draws no graph. GraphBox stays empty until a radio button's
        /// CheckedChanged handler runs.
        /// </summary>
        private void HistoryForm_Load(object sender, EventArgs e)
        {
            // Set color scheme.
            SetColorScheme();
        }


        /// <summary>
        /// SetColorScheme.
        /// </summary>
        private void SetColorScheme()
        {
            // ViewHistory colors, form

            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            // The values from ColorScheme replace the colors set in the designer. The graph
            // palettes themselves are fixed inside each drawing method.
            HistoryView.BackColor = ColorScheme.QuickViewWeatherViewHistory_BackColor;
            HistoryView.ForeColor = ColorScheme.QuickViewWeatherViewHistory_FontColor;
            // The 600 by 170 image covers the whole box once drawn, so this color shows only
            // before the first graph.
            GraphBox.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            // All four radio buttons share the background font color, so they read against the
            // form's backdrop.
            TempRadio.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            DewpointRadio.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            WindRadio.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
            PressureRadio.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

            ButtonOK.BackColor = ColorScheme.QuickViewWeatherViewHistory_BackColor;
            ButtonOK.ForeColor = ColorScheme.QuickViewWeatherViewHistory_FontColor;

            // The error label takes the history font color, though the designer leaves it hidden.
            LastErrorLabel.ForeColor = ColorScheme.QuickViewWeatherViewHistory_FontColor;

        }


    }



}
