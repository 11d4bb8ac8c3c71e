/*
 * Draws one of four area graphs from the rows of a history list and lets the pointer pick a row
 * from the graph. Checking a radio button calls DrawGraph with a number, which runs one draw
 * method. Each draw method reads one text column from every HistoryView row at that moment, paints
 * on the shared DrawCanvas bitmap, and then gives GraphBox a copy. Rows map to x at 3 pixels each,
 * and values rise from a baseline at y = 170. Moving the pointer over GraphBox turns x back into a
 * row index and selects that row in HistoryView.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace QuickViewWeather
{
    public partial class ThreeDayHistoryForm : Form
    {
        /// <summary>
        /// A single bitmap sized to GraphBox that every draw method repaints in full before copying
        /// it into GraphBox.Image.
        /// </summary>
        private Bitmap DrawCanvas;
        /// <summary>
        /// errString and errCode hold the last caught failure; every catch sets errCode to 0, so
        /// only errString varies.
        /// </summary>
        private string errString;
        private int errCode;
        /// <summary>
        /// These give the pixels per row along x. With 3 and a 600-pixel-wide GraphBox, rows 0 to
        /// 199 fit, and later rows land past the right edge and are clipped.
        /// </summary>
        private int tempWidth;
        private int dewWidth;
        private int windWidth;
        private int pressureWidth;

        public ThreeDayHistoryForm()
        {
            errString = "";
            errCode = 0;
            tempWidth = 3;
            dewWidth = 3;
            windWidth = 3;
            pressureWidth = 3;
            InitializeComponent();
            // This has to follow InitializeComponent because GraphBox is created there. The canvas
            // is then 600 by 170, which matches the 170 baseline hard-coded in the draw methods.
            DrawCanvas = new Bitmap (GraphBox.Width, GraphBox.Height); 
       }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // The canvas is released before Close. GraphBox holds its own copy, so the image on
            // screen stays, but no draw method can run on the canvas after this.
            DrawCanvas.Dispose();
            Close();
        }

        /// <summary>
        /// The number 1 selects temperature, 2 dewpoint, 3 wind and 4 pressure; any other number
        /// draws nothing. An exception from the chosen method is caught here and written to
        /// LastErrorLabel, which the designer leaves hidden. A FormatException from a cell that is
        /// not a number is one such case. GraphBox then keeps its previous image, because the copy
        /// is only made after the loop finishes.
        /// </summary>
        private void DrawGraph(int type)
        {
            switch (type)
            {
                case 1 :
                    try
                    {
                        DrawTemperatureGraph();
                    }
                    catch (Exception ex)
                    {
                        errCode = 0;
                        errString = ex.Message;
                        LastErrorLabel.Text = errCode + ", " + errString;
                    }
                    break;

                case 2:
                    try
                    {
                        DrawDewpointGraph();
                    }
                    catch (Exception ex)
                    {
                        errCode = 0;
                        errString = ex.Message;
                        LastErrorLabel.Text = errCode + ", " + errString;
                    }
                    break;

                case 3:
                    try
                    {
                        DrawWindGraph();
                    }
                    catch (Exception ex)
                    {
                        errCode = 0;
                        errString = ex.Message;
                        LastErrorLabel.Text = errCode + ", " + errString;
                    }
                    break;

                case 4:
                    try
                    {
                        DrawPressureGraph();
                    }
                    catch (Exception ex)
                    {
                        errCode = 0;
                        errString = ex.Message;
                        LastErrorLabel.Text = errCode + ", " + errString;
                    }
                    break;
           }
        }

        /// <summary>
        /// Plots column 2 with y = 170 - (value + 40). A value of -40 sits on the bottom edge and
        /// 130 at the top; for example, 70 gives y = 60. Each row is tempWidth pixels to the right
        /// of the one before it.
        /// </summary>
        private void DrawTemperatureGraph()
        {
            Graphics gr = Graphics.FromImage(DrawCanvas);
            Pen ThisPen = new Pen(Color.Yellow);
            Pen BackPen = new Pen(Color.FromArgb(72, 72, 0));
            int itemIndex = 2;
            SolidBrush ThisBrush = new SolidBrush(Color.FromArgb(48, 48, 0));
            SolidBrush MiltBrush = new SolidBrush(Color.FromArgb(24, 24, 0));
            SolidBrush PLGPBrush = new SolidBrush(Color.FromArgb(72, 72, 0));
            SolidBrush PlgnBrush = new SolidBrush(Color.FromArgb(172, 172, 0));

            gr.FillRectangle(ThisBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));
            for (int index = 0; index < HistoryView.Items.Count; index++)
            {
                // Rows with an empty cell are skipped, and the next row starts a new line.
                if (HistoryView.Items[index].SubItems[itemIndex].Text != "")
                {
                    // The first row, or one after an empty cell, has no left neighbour, so only a
                    // vertical line is drawn at its x.
                    if (index == 0 || HistoryView.Items[index - 1].SubItems[itemIndex].Text == "")
                    {
                        gr.DrawLine(BackPen, index * tempWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)), index * tempWidth, 170);
                        gr.DrawLine(ThisPen, index * tempWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)), index * tempWidth, 170);
                    }
                    else
                    {
                        // The vertices run previous top, current top, current bottom, previous
                        // bottom, which traces the trapezoid under the segment. The array order
                        // sets the outline, not the order of the assignments.
                        Point[] PlyGonPoint = new Point[4];
                        PlyGonPoint[0] = new Point((index - 1) * tempWidth, 170 - (Convert.ToInt32(HistoryView.Items[index - 1].SubItems[itemIndex].Text) + 40));
                        PlyGonPoint[1] = new Point(index * tempWidth, 170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40));
                        PlyGonPoint[3] = new Point((index - 1) * tempWidth, 170);
                        PlyGonPoint[2] = new Point(index * tempWidth, 170);
                        gr.FillPolygon(PLGPBrush, PlyGonPoint);
                        // The line is drawn after the fill so the bright edge stays on top of the
                        // shaded area.
                        gr.DrawLine(ThisPen, (index - 1) * tempWidth, (170 - (Convert.ToInt32(HistoryView.Items[index - 1].SubItems[itemIndex].Text) + 40)),
                            index * tempWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)));

                    }
                }
            }
            GraphBox.Image = new Bitmap(DrawCanvas);
            GraphBox.Invalidate();
            gr.Dispose();
            ThisPen.Dispose();
            BackPen.Dispose();
            ThisBrush.Dispose();
            MiltBrush.Dispose();
            PLGPBrush.Dispose();
            PlgnBrush.Dispose();
        }

        /// <summary>
        /// Uses the same scale and empty-cell handling as the temperature graph, but reads column 3
        /// and steps dewWidth pixels per row.
        /// </summary>
        private void DrawDewpointGraph()
        {
            Graphics gr = Graphics.FromImage(DrawCanvas);
            Pen ThisPen = new Pen(Color.Green);
            Pen BackPen = new Pen(Color.FromArgb(0, 72, 0));
            int itemIndex = 3;
            SolidBrush ThisBrush = new SolidBrush(Color.FromArgb(0, 48, 0));
            SolidBrush MiltBrush = new SolidBrush(Color.FromArgb(0, 24, 0));
            SolidBrush PLGPBrush = new SolidBrush(Color.FromArgb(0, 72, 0));
            SolidBrush PlgnBrush = new SolidBrush(Color.FromArgb(0, 172, 0));

            gr.FillRectangle(ThisBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));
            for (int index = 0; index < HistoryView.Items.Count; index++)
            {
                if (HistoryView.Items[index].SubItems[itemIndex].Text != "")
                {
                    if (index == 0 || HistoryView.Items[index - 1].SubItems[itemIndex].Text == "")
                    {
                        gr.DrawLine(BackPen, index * dewWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)), index * dewWidth, 170);
                        gr.DrawLine(ThisPen, index * dewWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)), index * dewWidth, 170);
                    }
                    else
                    {
                        Point[] PlyGonPoint = new Point[4];
                        PlyGonPoint[0] = new Point((index - 1) * dewWidth, 170 - (Convert.ToInt32(HistoryView.Items[index - 1].SubItems[itemIndex].Text) + 40));
                        PlyGonPoint[1] = new Point(index * dewWidth, 170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40));
                        PlyGonPoint[3] = new Point((index - 1) * dewWidth, 170);
                        PlyGonPoint[2] = new Point(index * dewWidth, 170);
                        gr.FillPolygon(PLGPBrush, PlyGonPoint);
                        gr.DrawLine(ThisPen, (index - 1) * dewWidth, (170 - (Convert.ToInt32(HistoryView.Items[index - 1].SubItems[itemIndex].Text) + 40)),
                            index * dewWidth, (170 - (Convert.ToInt32(HistoryView.Items[index].SubItems[itemIndex].Text) + 40)));

                    }
                }
            }
            GraphBox.Image = new Bitmap(DrawCanvas);
            GraphBox.Invalidate();
            gr.Dispose();
            ThisPen.Dispose();
            BackPen.Dispose();
            ThisBrush.Dispose();
            MiltBrush.Dispose();
            PLGPBrush.Dispose();
            PlgnBrush.Dispose();
        }

        /// <summary>
        /// Splits column 4 on spaces and plots two series. The token at position 1 becomes
        /// windGustVal and the token at position 3 becomes valGust1. Each is drawn at y = 170 -
        /// value * 2, so 0 is the bottom edge and 85 the top.
        /// </summary>
        private void DrawWindGraph()
        {
            Graphics gr = Graphics.FromImage(DrawCanvas);
            Pen ThisPen = new Pen(Color.Blue);
            Pen BackPenGust = new Pen(Color.FromArgb(0, 0, 72));
            Pen LinePenGust = new Pen(Color.FromArgb(0, 172, 172));
            int itemIndex = 4;
            SolidBrush ThisBrush = new SolidBrush(Color.FromArgb(0, 0, 48));
            SolidBrush MiltBrushGust = new SolidBrush(Color.FromArgb(0, 0, 112));
            SolidBrush MiltBrushDir = new SolidBrush(Color.FromArgb(0, 0, 112));
            SolidBrush PLGPBrushGust = new SolidBrush(Color.FromArgb(0, 172, 172));
            SolidBrush PlgnBrushDir = new SolidBrush(Color.FromArgb(0, 48, 172));

            gr.FillRectangle(ThisBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));
            int windGustVal = 0;
            int windDirVal = 0;
            int valDir2 = windGustVal;
            int valGust1 = windGustVal;
            int valGust2 = windGustVal;
            int valGust = windGustVal;

            for (int index = 0; index < HistoryView.Items.Count; index++)
            {
                string ItemString = HistoryView.Items[index].SubItems[itemIndex].Text;
                string[] WindValues = ItemString.Split(' ');
                int WindValuesIndex = 0;
                // The previous row's pair moves into valGust2 and valDir2 before being reset, so a
                // row after an empty or unparsable one starts its segments from 0.
                valGust2 = windGustVal;
                valDir2 = valGust1;
                valGust = windDirVal = valGust1 = windGustVal = 0;
                // Any token that is not an integer throws, and that includes the lone empty token
                // from an empty cell. The catch records the error and the loop continues. For "a
                // 12 b 20", windGustVal becomes 12 and valGust1 becomes 20, while "a" and "b" each
                // overwrite LastErrorLabel.
                foreach (string str in WindValues)
                {
                    try
                    {
                        valGust = Convert.ToInt32(str);
                        if (WindValuesIndex == 1) { windGustVal = valGust; }
                        if (WindValuesIndex == 3) { valGust1 = valGust; }

                    }

                    catch (Exception ex)
                    {
                        errCode = 0;
                        errString = ex.Message;
                        LastErrorLabel.Text = errCode + ", " + errString;

                    }
                    WindValuesIndex++;
                }
                if (HistoryView.Items[index].SubItems[itemIndex].Text != "")
                {
                    // Row 0 draws only vertical lines at x = 0. The pen used for the windGustVal
                    // line depends on whether valGust1 is above 0.
                    if (index == 0)
                    {
                        gr.DrawLine(BackPenGust, index, (170 - (valGust1 * 2)), index, 170);
                        gr.DrawLine(ThisPen, index, (170 - (valGust1 * 2)), index, 170);
                        if (valGust1 > 0)
                        {
                            gr.DrawLine(BackPenGust, index, (170 - (windGustVal * 2)), index, 170);
                        }
                        else
                        {
                            gr.DrawLine(LinePenGust, index, (170 - (windGustVal * 2)), index, 170);
                        }
                        gr.DrawLine(ThisPen, index, (170 - (windGustVal * 2)), index, 170);
                    }
                    else
                    {
                        // Every row after the first draws its segments, because the previous cell
                        // is never checked. When the previous row was empty, the previous values
                        // are 0 and the segment rises from the bottom edge.
                        Point[] PlyGonPoint = new Point[4];
                        PlyGonPoint[0] = new Point((index - 1) * windWidth, (170 - (valDir2 * 2)));
                        PlyGonPoint[1] = new Point(index * windWidth, (170 - (valGust1 * 2)));
                        PlyGonPoint[3] = new Point((index - 1) * windWidth, 170);
                        PlyGonPoint[2] = new Point(index * windWidth, 170);
                        gr.FillPolygon(PlgnBrushDir, PlyGonPoint); 
                        gr.DrawLine(ThisPen, (index - 1) * windWidth, (170 - (valDir2 * 2)),
                            index * windWidth, (170 - (valGust1 * 2)));
                        // The windGustVal trapezoid is filled after the valGust1 one, so it covers
                        // the first where they overlap.
                        Point[] PlyGonPoint1 = new Point[4];
                        PlyGonPoint1[0] = new Point((index - 1) * windWidth, (170 - (valGust2 * 2)));
                        PlyGonPoint1[1] = new Point(index * windWidth, (170 - (windGustVal * 2)));
                        PlyGonPoint1[3] = new Point((index - 1) * windWidth, 170);
                        PlyGonPoint1[2] = new Point(index * windWidth, 170);
                        gr.FillPolygon(MiltBrushDir, PlyGonPoint1);
                        gr.DrawLine(ThisPen, (index - 1) * windWidth, (170 - (valGust2 * 2)),
                            index * windWidth, (170 - (windGustVal * 2)));

                    }
                }
            }

            GraphBox.Image = new Bitmap(DrawCanvas);
            GraphBox.Invalidate();
            gr.Dispose();
            ThisPen.Dispose();
            BackPenGust.Dispose();
            ThisBrush.Dispose();
            MiltBrushGust.Dispose();
            MiltBrushDir.Dispose();
            PLGPBrushGust.Dispose();
            LinePenGust.Dispose();
            PlgnBrushDir.Dispose();
        }


        private void DrawPressureGraph()
        {
            Graphics gr = Graphics.FromImage(DrawCanvas);
            Pen ThisPen = new Pen(Color.Red);
            Pen BackPen = new Pen(Color.FromArgb(72, 0, 0));
            int itemIndex = 5;
            SolidBrush ThisBrush = new SolidBrush(Color.FromArgb(48, 0, 0));
            SolidBrush MiltBrush = new SolidBrush(Color.FromArgb(24, 0, 0));
            SolidBrush PLGPBrush = new SolidBrush(Color.FromArgb(72, 0, 0));
            SolidBrush PlgnBrush = new SolidBrush(Color.FromArgb(172, 0, 0));

            gr.FillRectangle(ThisBrush, new Rectangle(0, 0, GraphBox.Width, GraphBox.Height));
            float HeightMeasure = 0, Presssure = 0, previousValue = 0;
            for (int index = 0; index < HistoryView.Items.Count; index++)
            {
                if (HistoryView.Items[index].SubItems[itemIndex].Text != "")
                { 
                    // previousValue only changes on non-empty rows. After empty rows, the next
                    // segment starts from the last non-empty value, placed at the x of the row
                    // just before. A first value found after index 0 starts from HeightMeasure 0,
                    // which is the bottom edge.
                    previousValue = HeightMeasure;
                    Presssure = (float)(Convert.ToDouble(HistoryView.Items[index].SubItems[itemIndex].Text));
                    HeightMeasure = 170 - (3050 - (Presssure * 100));
                    Presssure.ToString().Substring(1);
                    if (index == 0)
                    {
                        gr.DrawLine(BackPen, index, (170 - (int)HeightMeasure), index, 170);
                        gr.DrawLine(ThisPen, index, (170 - (int)HeightMeasure), index, 170);
                    }
                    else
                    {
                        Point[] PlyGonPoint = new Point[4];
                        // The fill sits 1 pixel below the line drawn next, so the line stays
                        // visible above the shaded area.
                        PlyGonPoint[0] = new Point((index - 1) * pressureWidth, 170 - (int)previousValue +1);
                        PlyGonPoint[1] = new Point(index * pressureWidth, 170 - (int)HeightMeasure +1);
                        PlyGonPoint[3] = new Point((index - 1) * pressureWidth, 170);
                        PlyGonPoint[2] = new Point(index * pressureWidth, 170);
                        gr.FillPolygon(PLGPBrush, PlyGonPoint);
                        gr.DrawLine(ThisPen, (index - 1) * pressureWidth, (170 - (int)previousValue),
                            index * pressureWidth, (170 - (int)HeightMeasure));
                    }
                }
            }
            GraphBox.Image = new Bitmap(DrawCanvas);
            GraphBox.Invalidate();
            gr.Dispose();
            ThisPen.Dispose();
            BackPen.Dispose();
            ThisBrush.Dispose();
            MiltBrush.Dispose();
            PLGPBrush.Dispose();
            PlgnBrush.Dispose();
        }
        /// <summary>
        /// The four radios share the form as their container, so CheckedChanged fires on both the
        /// one losing the check and the one gaining it. The Checked test draws only once, for the
        /// new choice.
        /// </summary>
        private void TempRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (TempRadio.Checked)
            {
                DrawGraph(1);
            }
        }

        private void DewpointRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (DewpointRadio.Checked)
            {
                DrawGraph(2);
            }
        }

        private void WindRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (WindRadio.Checked)
            {
                DrawGraph(3);
            }
        }

        private void PressureRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (PressureRadio.Checked)
            {
                DrawGraph(4);
            }
        }

        private void GraphBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The designer checks none of the radios, so the pointer selects nothing until a graph
            // has been chosen.
            if (TempRadio.Checked || DewpointRadio.Checked || WindRadio.Checked || PressureRadio.Checked)
            {
                // Every graph uses the same 3 px column, so e.X / tempWidth is the row under the
                // pointer. For example, x = 30 selects row 10. Only x values on a column boundary
                // select a row; the ones between, or left of the box, leave the selection as it was.
                if (e.X >= 0 && (e.X / tempWidth) < HistoryView.Items.Count)
                {
                    if (e.X % tempWidth == 0)
                    {
                        // The selection is cleared first so only the row under the pointer stays
                        // highlighted, and EnsureVisible then scrolls the list to that row.
                        HistoryView.SelectedItems.Clear();
                        HistoryView.Items[e.X / tempWidth].Selected = true;
                        HistoryView.EnsureVisible(e.X / tempWidth);
                    }
                }

            }
        }

        private void ThreeDayHistoryForm_Load(object sender, EventArgs e)
        {
            this.SetColorScheme();
        }

       /// <summary>
       /// The body is empty, so this form keeps the colors set in the designer.
       /// </summary>
       private void SetColorScheme()
        {
        }
    }
}
