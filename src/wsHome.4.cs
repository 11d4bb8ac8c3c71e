/*
 * Styles the main weather form and prepares its lookup data. One routine copies colors from
 * ColorScheme onto the form's labels, buttons and pictures. Another fills the TempColors table
 * from its named constants. Two more build and read a zone list: GenerateZonesDatabase turns the
 * star-separated text file USZones.txt under appPath into Zones.xml, and LoadZonesDatabase reads
 * that XML back into the zones field, so the file has to exist before loading. Both file routines
 * build paths by plain concatenation with appPath, which therefore has to end with a directory
 * separator.
 */
namespace QuickViewWeather
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class wsHome : Form
    {
        /// <summary>
        /// Copies each color from the static ColorScheme members onto the form and its controls; it
        /// only assigns properties, so calling it again after the ColorScheme values change
        /// reapplies the new scheme.
        /// </summary>
        private void SetColorScheme()
        {
            this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            ConditionsImage.BackColor = ColorScheme.QuickViewWeatherConditions_BackColor;
            CurrentConditionsLabel.ForeColor = ColorScheme.QuickViewWeatherCondition_FontColor;
            ConditionLabel.ForeColor = ColorScheme.QuickViewWeatherCondition_FontColor;
            TempLabel.ForeColor = ColorScheme.QuickViewWeatherTemp_FontColor;
            HumidityLabel.ForeColor = ColorScheme.QuickViewWeatherHumidity_FontColor;
            WindLabel.ForeColor = ColorScheme.QuickViewWeatherWind_FontColor;
            PressureLabel.ForeColor = ColorScheme.QuickViewWeatherPressure_FontColor;
            DewpointLabel.ForeColor = ColorScheme.QuickViewWeatherDew_FontColor;
            HeatIndexLabel.ForeColor = ColorScheme.QuickViewWeatherHeat_FontColor;
            WindChillLabel.ForeColor = ColorScheme.QuickViewWeatherChill_FontColor;
            VisibilityLabel.ForeColor = ColorScheme.QuickViewWeatherVisibility_FontColor;

            // The radar and satellite pictures, and panel1 below, take the form's own background
            // color rather than a dedicated one, so any area they leave unfilled matches the form
            // behind them.
            RadarPicture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
            SatellitePicture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            ConfigButton.BackColor = ColorScheme.QuickViewWeatherConfiguration_BackColor;
            ConfigButton.ForeColor = ColorScheme.QuickViewWeatherConfiguration_FontColor;

            RadarUpdateLabel.ForeColor = ColorScheme.QuickViewWeatherRadarUpdate_FontColor;
            SatelliteUpdateLabel.ForeColor = ColorScheme.QuickViewWeatherSatelliteUpdate_FontColor;
            ConditionsUpdateLabel.ForeColor = ColorScheme.QuickViewWeatherConditionsUpdate_FontColor;

            panel1.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            HistoryButton.BackColor = ColorScheme.QuickViewWeatherViewHistory_BackColor;
            HistoryButton.ForeColor = ColorScheme.QuickViewWeatherViewHistory_FontColor;

            LastErrorLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_BackColor;

            ThreeDayHistoryButton.BackColor = ColorScheme.QuickViewWeather3DayHistory_BackColor;
            ThreeDayHistoryButton.ForeColor = ColorScheme.QuickViewWeather3DayHistory_FontColor;

            LocalTimeLabel.ForeColor = ColorScheme.QuickViewWeatherLocalTime_FontColor;
            UTCTimeLabel.ForeColor = ColorScheme.QuickViewWeatherUTCTime_FontColor;
            label1.ForeColor = ColorScheme.QuickViewWeatherLocalHeader_FontColor;
            label2.ForeColor = ColorScheme.QuickViewWeatherUTCHeader_FontColor;

            AlertLabel.ForeColor = ColorScheme.QuickViewWeatherAlertLink_FontColor;
            label3.ForeColor = ColorScheme.QuickViewWeatherAlertHeader_FontColor;

            ForecastButton.BackColor = ColorScheme.QuickViewWeatherTextForecast_BackColor;
            ForecastButton.ForeColor = ColorScheme.QuickViewWeatherTextForecast_FontColor;

            AlertUpdateLabel.ForeColor = ColorScheme.QuickViewWeatherAlertUpdate_FontColor;
            AboutLabel.ForeColor = ColorScheme.QuickViewWeatherAboutLink_FontColor;

            FGButton.BackColor = ColorScheme.QuickViewWeatherGraphicalForecast_BackColor;
            FGButton.ForeColor = ColorScheme.QuickViewWeatherGraphicalForecast_FontColor;

            AlertsSummaryBox.BackColor = ColorScheme.QuickViewWeatherAlertBox_BackColor;
            AlertsSummaryBox.ForeColor = ColorScheme.QuickViewWeatherAlertBox_FontColor;

            LastUpdatedLabel.ForeColor = ColorScheme.QuickViewWeatherLastUpdate_FontColor;
        }

        /// <summary>
        /// Fills 171 slots of TempColors, indices 0 through 170, from the TEMP_COLOR constants; the
        /// array must hold at least 171 entries or the first out-of-range store throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void SetTempColors()
        {
            // The B-suffixed constants come first in descending order of their suffix: B40 lands
            // at index 0, B20 at index 20 and B01 at index 39.
            TempColors[0] = TEMP_COLOR_B40;
            TempColors[1] = TEMP_COLOR_B39;
            TempColors[2] = TEMP_COLOR_B38;
            TempColors[3] = TEMP_COLOR_B37;
            TempColors[4] = TEMP_COLOR_B36;
            TempColors[5] = TEMP_COLOR_B35;
            TempColors[6] = TEMP_COLOR_B34;
            TempColors[7] = TEMP_COLOR_B33;
            TempColors[8] = TEMP_COLOR_B32;
            TempColors[9] = TEMP_COLOR_B31;
            TempColors[10] = TEMP_COLOR_B30;
            TempColors[11] = TEMP_COLOR_B29;
            TempColors[12] = TEMP_COLOR_B28;
            TempColors[13] = TEMP_COLOR_B27;
            TempColors[14] = TEMP_COLOR_B26;
            TempColors[15] = TEMP_COLOR_B25;
            TempColors[16] = TEMP_COLOR_B24;
            TempColors[17] = TEMP_COLOR_B23;
            TempColors[18] = TEMP_COLOR_B22;
            TempColors[19] = TEMP_COLOR_B21;
            TempColors[20] = TEMP_COLOR_B20;
            TempColors[21] = TEMP_COLOR_B19;
            TempColors[22] = TEMP_COLOR_B18;
            TempColors[23] = TEMP_COLOR_B17;
            TempColors[24] = TEMP_COLOR_B16;
            TempColors[25] = TEMP_COLOR_B15;
            TempColors[26] = TEMP_COLOR_B14;
            TempColors[27] = TEMP_COLOR_B13;
            TempColors[28] = TEMP_COLOR_B12;
            TempColors[29] = TEMP_COLOR_B11;
            TempColors[30] = TEMP_COLOR_B10;
            TempColors[31] = TEMP_COLOR_B09;
            TempColors[32] = TEMP_COLOR_B08;
            TempColors[33] = TEMP_COLOR_B07;
            TempColors[34] = TEMP_COLOR_B06;
            TempColors[35] = TEMP_COLOR_B05;
            TempColors[36] = TEMP_COLOR_B04;
            TempColors[37] = TEMP_COLOR_B03;
            TempColors[38] = TEMP_COLOR_B02;
            TempColors[39] = TEMP_COLOR_B01;
            // From here each unsuffixed constant sits at its number plus 40: TEMP_COLOR_000 at 40,
            // TEMP_COLOR_072 at 112 and TEMP_COLOR_130 at 170. A lookup that maps a number n to a
            // slot in this table has to use n + 40 to match the layout.
            TempColors[40] = TEMP_COLOR_000;
            TempColors[41] = TEMP_COLOR_001;
            TempColors[42] = TEMP_COLOR_002;
            TempColors[43] = TEMP_COLOR_003;
            TempColors[44] = TEMP_COLOR_004;
            TempColors[45] = TEMP_COLOR_005;
            TempColors[46] = TEMP_COLOR_006;
            TempColors[47] = TEMP_COLOR_007;
            TempColors[48] = TEMP_COLOR_008;
            TempColors[49] = TEMP_COLOR_009;
            TempColors[50] = TEMP_COLOR_010;
            TempColors[51] = TEMP_COLOR_011;
            TempColors[52] = TEMP_COLOR_012;
            TempColors[53] = TEMP_COLOR_013;
            TempColors[54] = TEMP_COLOR_014;
            TempColors[55] = TEMP_COLOR_015;
            TempColors[56] = TEMP_COLOR_016;
            TempColors[57] = TEMP_COLOR_017;
            TempColors[58] = TEMP_COLOR_018;
            TempColors[59] = TEMP_COLOR_019;
            TempColors[60] = TEMP_COLOR_020;
            TempColors[61] = TEMP_COLOR_021;
            TempColors[62] = TEMP_COLOR_022;
            TempColors[63] = TEMP_COLOR_023;
            TempColors[64] = TEMP_COLOR_024;
            TempColors[65] = TEMP_COLOR_025;
            TempColors[66] = TEMP_COLOR_026;
            TempColors[67] = TEMP_COLOR_027;
            TempColors[68] = TEMP_COLOR_028;
            TempColors[69] = TEMP_COLOR_029;
            TempColors[70] = TEMP_COLOR_030;
            TempColors[71] = TEMP_COLOR_031;
            TempColors[72] = TEMP_COLOR_032;
            TempColors[73] = TEMP_COLOR_033;
            TempColors[74] = TEMP_COLOR_034;
            TempColors[75] = TEMP_COLOR_035;
            TempColors[76] = TEMP_COLOR_036;
            TempColors[77] = TEMP_COLOR_037;
            TempColors[78] = TEMP_COLOR_038;
            TempColors[79] = TEMP_COLOR_039;
            TempColors[80] = TEMP_COLOR_040;
            TempColors[81] = TEMP_COLOR_041;
            TempColors[82] = TEMP_COLOR_042;
            TempColors[83] = TEMP_COLOR_043;
            TempColors[84] = TEMP_COLOR_044;
            TempColors[85] = TEMP_COLOR_045;
            TempColors[86] = TEMP_COLOR_046;
            TempColors[87] = TEMP_COLOR_047;
            TempColors[88] = TEMP_COLOR_048;
            TempColors[89] = TEMP_COLOR_049;
            TempColors[90] = TEMP_COLOR_050;
            TempColors[91] = TEMP_COLOR_051;
            TempColors[92] = TEMP_COLOR_052;
            TempColors[93] = TEMP_COLOR_053;
            TempColors[94] = TEMP_COLOR_054;
            TempColors[95] = TEMP_COLOR_055;
            TempColors[96] = TEMP_COLOR_056;
            TempColors[97] = TEMP_COLOR_057;
            TempColors[98] = TEMP_COLOR_058;
            TempColors[99] = TEMP_COLOR_059;
            TempColors[100] = TEMP_COLOR_060;
            TempColors[101] = TEMP_COLOR_061;
            TempColors[102] = TEMP_COLOR_062;
            TempColors[103] = TEMP_COLOR_063;
            TempColors[104] = TEMP_COLOR_064;
            TempColors[105] = TEMP_COLOR_065;
            TempColors[106] = TEMP_COLOR_066;
            TempColors[107] = TEMP_COLOR_067;
            TempColors[108] = TEMP_COLOR_068;
            TempColors[109] = TEMP_COLOR_069;
            TempColors[110] = TEMP_COLOR_070;
            TempColors[111] = TEMP_COLOR_071;
            TempColors[112] = TEMP_COLOR_072;
            TempColors[113] = TEMP_COLOR_073;
            TempColors[114] = TEMP_COLOR_074;
            TempColors[115] = TEMP_COLOR_075;
            TempColors[116] = TEMP_COLOR_076;
            TempColors[117] = TEMP_COLOR_077;
            TempColors[118] = TEMP_COLOR_078;
            TempColors[119] = TEMP_COLOR_079;
            TempColors[120] = TEMP_COLOR_080;
            TempColors[121] = TEMP_COLOR_081;
            TempColors[122] = TEMP_COLOR_082;
            TempColors[123] = TEMP_COLOR_083;
            TempColors[124] = TEMP_COLOR_084;
            TempColors[125] = TEMP_COLOR_085;
            TempColors[126] = TEMP_COLOR_086;
            TempColors[127] = TEMP_COLOR_087;
            TempColors[128] = TEMP_COLOR_088;
            TempColors[129] = TEMP_COLOR_089;
            TempColors[130] = TEMP_COLOR_090;
            TempColors[131] = TEMP_COLOR_091;
            TempColors[132] = TEMP_COLOR_092;
            TempColors[133] = TEMP_COLOR_093;
            TempColors[134] = TEMP_COLOR_094;
            TempColors[135] = TEMP_COLOR_095;
            TempColors[136] = TEMP_COLOR_096;
            TempColors[137] = TEMP_COLOR_097;
            TempColors[138] = TEMP_COLOR_098;
            TempColors[139] = TEMP_COLOR_099;
            TempColors[140] = TEMP_COLOR_100;
            TempColors[141] = TEMP_COLOR_101;
            TempColors[142] = TEMP_COLOR_102;
            TempColors[143] = TEMP_COLOR_103;
            TempColors[144] = TEMP_COLOR_104;
            TempColors[145] = TEMP_COLOR_105;
            TempColors[146] = TEMP_COLOR_106;
            TempColors[147] = TEMP_COLOR_107;
            TempColors[148] = TEMP_COLOR_108;
            TempColors[149] = TEMP_COLOR_109;
            TempColors[150] = TEMP_COLOR_110;
            TempColors[151] = TEMP_COLOR_111;
            TempColors[152] = TEMP_COLOR_112;
            TempColors[153] = TEMP_COLOR_113;
            TempColors[154] = TEMP_COLOR_114;
            TempColors[155] = TEMP_COLOR_115;
            TempColors[156] = TEMP_COLOR_116;
            TempColors[157] = TEMP_COLOR_117;
            TempColors[158] = TEMP_COLOR_118;
            TempColors[159] = TEMP_COLOR_119;
            TempColors[160] = TEMP_COLOR_120;
            TempColors[161] = TEMP_COLOR_121;
            TempColors[162] = TEMP_COLOR_122;
            TempColors[163] = TEMP_COLOR_123;
            TempColors[164] = TEMP_COLOR_124;
            TempColors[165] = TEMP_COLOR_125;
            TempColors[166] = TEMP_COLOR_126;
            TempColors[167] = TEMP_COLOR_127;
            TempColors[168] = TEMP_COLOR_128;
            TempColors[169] = TEMP_COLOR_129;
            // TEMP_COLOR_130 at index 170 is the last slot written here; any slot beyond it keeps
            // whatever value it already held.
            TempColors[170] = TEMP_COLOR_130;
        }

        /// <summary>
        /// Builds a one-table DataSet from USZones.txt and saves it as Zones.xml in the same
        /// folder, replacing any earlier copy of that file.
        /// </summary>
        private void GenerateZonesDatabase()
        {
          System.Data.DataSet ds = new DataSet("Zones");
          ds.Tables.Add("Codes");
          // Columns are added by name only, so each one holds strings.
          ds.Tables["Codes"].Columns.Add("State");
          ds.Tables["Codes"].Columns.Add("County");
          ds.Tables["Codes"].Columns.Add("CountyCode");

          // One buffer is reused for every line; Rows.Add builds a new row from its three values,
          // so refilling the buffer for the next line does not alter rows already added.
          string[] row = new string[3];

          System.IO.StreamReader reader;
          reader = new System.IO.StreamReader(appPath + @"USZones.txt");

          string rec = "";
          int i = 0;

          // rec starts as an empty string only so the loop is entered the first time; the end of
          // the file shows up as a null from ReadLine, which the inner check catches before any
          // split is attempted.
          while (rec != null)
          {
            rec = reader.ReadLine();
            if (rec != null)
            {
              // Fields are separated by '*', and the file's field order differs from the column
              // order: for a line A*B*C, State gets B, County gets A and CountyCode gets C. Fields
              // after the third are ignored. A line with fewer than three fields, including an
              // empty line, throws IndexOutOfRangeException, and then Zones.xml is not written.
              string[] parts = rec.Split('*');
              row[0] = parts[1];
              row[1] = parts[0];
              row[2] = parts[2];
              ds.Tables["Codes"].Rows.Add(row);  
            }
            i++;
          }
          reader.Close();

          // WriteXml given only a path writes the rows without an inline schema, so the structure
          // must be worked out again from the data when the file is read back.
          ds.WriteXml(appPath + "Zones.xml");
          ds.Dispose();
        }

        /// <summary>
        /// Replaces the zones field with a fresh DataSet read from Zones.xml; it fails if that file
        /// is missing, so GenerateZonesDatabase has to have produced it first.
        /// </summary>
        private void LoadZonesDatabase()
        {
          zones = new DataSet();
          // ReadXmlSchema sets up the tables and columns first, inferring them from the data
          // because the file written above carries no inline schema, and ReadXml then loads the
          // rows into that structure.
          zones.ReadXmlSchema(appPath + "Zones.xml");
          zones.ReadXml(appPath + "Zones.xml");
        }
    }
}
