/*
 * Sets up the main form's starting state and checks whether a time-limited trial may still run.
 * The constructor derives every file path from the executable's folder and loads the colour
 * scheme. It clears the text buffers, history tables and warning table to empty strings, builds
 * fixed colour tables for radar levels and temperatures, and creates helper forms, most before
 * InitializeComponent and the tooltip form after it. userPath, the per-user application-data
 * folder, is set only at the end of the constructor, and CheckValidDemo reads or writes its marker
 * file there, so the check works only after construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.IO;
using System.Media;

namespace QuickViewWeather
{
	public partial class wsHome : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts as a fixed timestamp string written in the RFC 1123 form that HTTP date headers
		/// use.
		/// </summary>
		private string lastImageUpdate = "Sun, 14 Sep 2008 20:00:00 GMT";
		/// <summary>
		/// The loading form is created with each wsHome instance, and the constructor hides it and
		/// empties its label before any other setup runs.
		/// </summary>
		private LoadingData ld = new LoadingData();
		/// <summary>
		/// Set by the field initializer, so it is already true when the constructor body starts,
		/// and the constructor never changes it.
		/// </summary>
		private bool isDemoVersion = true;
		
		/// <summary>
		/// Fields get their starting values before InitializeComponent, so designer code that reads
		/// them sees set values rather than defaults.
		/// </summary>
		public wsHome()
		{
			ld.Visible = false;
			ld.LoadingLabel.Text = "";
			
			// appPath first holds the full executable path. It is then cut back to the containing
			// directory with a trailing "/", and every path built below depends on that
			// trailing separator.
			appPath = Application.ExecutablePath;
			mergeText = "";
			// FileInfo is used only for its Directory. For example, an executable at
			// C:\Apps\Weather\app.exe gives appPath "C:\Apps\Weather/" and colorTableName
			// "C:\Apps\Weather/default.tbl".
			FileInfo fi = new FileInfo(appPath);
			appPath = fi.Directory.ToString() + "/";

			colorTableName = appPath + "default.tbl";
			schemaLocation = appPath + "index.xml";
			// iconPath and tempPath are folders and also end with "/", so file names can be
			// appended to them directly.
			iconPath = appPath + "icons/";
			tempPath = appPath + "temp icons/";
			// The colour scheme is read before the forms below, which take their colours from it.
			LoadColorScheme();

            // The chained assignment sets all seven strings to "" in one statement, so the
            // location and URL fields start empty rather than null.
            latValue = lonValue = nameValue = xmlURL = stateValue = siteValue = histURL = "";
            radSite = radState = "";
            satImg = radImg = "";
            isVisibleImage = false;
            // Image sizes are doubles. radarSplashX and radarSplashY are exactly half of radWidth
            // and radHeight (600/2 = 300, 550/2 = 275), the centre of the radar image size.
            imgWidth = 1000.0;
            imgHeight = 800.0;
            radWidth = 600.0;
            radHeight = 550.0;
            radarSplashX = 300.0;
            radarSplashY = 275.0;
            radSplashWidth = 70.0;
            // Each next-update time is set to the moment of construction, so none of them lies in
            // the future when the form first runs.
            radNextTime = DateTime.Now;
			satNextTime = DateTime.Now;
			condNextTime = DateTime.Now;
			alertNextTime = DateTime.Now;

			// Four parallel 20-slot arrays, which the loop below fills with "" so every slot holds
			// a string instead of null.
			graphTemp = new string[20];
			graphDew = new string[20];
			graphWind = new string[20];
			graphGust = new string[20];
            // 171 slots, the same as the number of TEMP_COLOR_ fields set below: B40 to B01 is 40
            // fields, and 000 to 130 is 131 more.
            TempColors = new Color[171];

			lastTime = "";
			graphCount = 0;
			errCode = 0;
			errString = "";
			stateCode = "";
			zoneCode = "";
			zonesIndex = 0;

			for (int i = 0; i < 20; i++)
			{
				graphTemp[i] = "";
				graphDew[i] = "";
				graphWind[i] = "";
				graphGust[i] = "";
			}

			// 50 rows of 9 columns with every cell set to "". historyData3 below is 300 rows of 8
			// columns and is cleared the same way.
			historyData = new string[50, 9];
			for (int i=0; i<50; i++)
			{
				for (int j=0; j<9; j++)
				{
					historyData[i,j] = "";
				}
			}

			historyData3 = new string[300, 8];
			for (int i=0; i<300; i++)
			{
				for (int j=0; j<8; j++)
				{
					historyData3[i,j] = "";
				}
			}
			
			// The temperature and dew-point bitmaps share a 100×170 size and a 24-bit RGB format
			// with no alpha channel. windBMP is 195×50 in the same format.
			tempBMP = new Bitmap(100, 170, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			windBMP = new Bitmap(195, 50, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			dewBMP = new Bitmap(100, 170, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			// A square bitmap whose sides are radSplashWidth, so 70×70. Convert.ToInt32 rounds the
			// double to the nearest integer.
			splashRadarBMP = new Bitmap(Convert.ToInt32(radSplashWidth), Convert.ToInt32(radSplashWidth));
						
			formatTitle = "";
			formatLastUpdate = "";
			formatPriority = "";

			warnCount = 0;
			// 20 rows of 5 columns, each cleared to "", with warnCount starting at 0.
			warnings = new string[20, 5];
			for (int i = 0; i < 20; i++)
			{
				warnings[i, 0] = "";
				warnings[i, 1] = "";
				warnings[i, 2] = "";
				warnings[i, 3] = "";
				warnings[i, 4] = "";
			}

			updateCount = 0;
			showUpdate = false;

			// The ticker spans the full width of the primary screen's working area and sits in its
			// bottom 16 pixels, with Y at Bottom − 16 and Height 16. It starts hidden.
			at = new HPAlertTicker();
			at.Visible = false;
			at.Width = Screen.PrimaryScreen.WorkingArea.Width;
			at.Location = new Point(Screen.PrimaryScreen.WorkingArea.Left, Screen.PrimaryScreen.WorkingArea.Bottom - 16);
			at.Height = 16;
			
			slideCount = 0;	
			slideMax = 3;
			forecastText = "";
			forecastUpdate = "";

			showAlertTicker = true;
			useConditionIcons = false;
			showConditionsUpdateScreen = true;

			// All 22 filter flags start off. filters and useFilters, set further down, also start
			// in their off state.
			filterLevel1 = false;
			filterLevel2 = false;
			filterLevel3 = false;
			filterLevel4 = false;
			filterLevel5 = false;
			filterLevel6 = false;
			filterLevel7 = false;
			filterLevel8 = false;
			filterLevel9 = false;
			filterLevel10 = false;
			filterLevel11 = false;
			filterLevel12 = false;
			filterLevel13 = false;
			filterLevel14 = false;
			filterLevel15 = false;
			filterLevel16 = false;
			filterLevel17 = false;
			filterLevel18 = false;
			filterLevel19 = false;
			filterLevel20 = false;
			filterLevel21 = false;
			filterLevel22 = false;           
			
			// 22 display colours, one for each trailing label from 00 to 105 in steps of 5. The
			// DefaultColorLevel set below repeats the same values, so the two sets start out
			// equal.
			ColorLevel1 = Color.FromArgb(204, 255, 255);  			//00
			ColorLevel2 = Color.FromArgb(204, 153, 204);  			//05
			ColorLevel3 = Color.FromArgb(153, 102, 153);  			//10
			ColorLevel4 = Color.FromArgb(102, 51, 102);  			//15
			ColorLevel5 = Color.FromArgb(204, 204, 153);  			//20
			ColorLevel6 = Color.FromArgb(153, 153, 102);  			//25
			ColorLevel7 = Color.FromArgb(100, 100, 100);  			//30
			ColorLevel8 = Color.FromArgb(4, 233, 231);  			//35
			ColorLevel9 = Color.FromArgb(1, 159, 244);  			//40
			ColorLevel10 = Color.FromArgb(3, 0, 244);  				//45
			ColorLevel11 = Color.FromArgb(2, 253, 2);  				//50
			ColorLevel12 = Color.FromArgb(1, 197, 1);  				//55
			ColorLevel13 = Color.FromArgb(0, 142, 0);  				//60
			ColorLevel14 = Color.FromArgb(253, 248, 2);  			//65
			ColorLevel15 = Color.FromArgb(229, 188, 0);  			//70
			ColorLevel16 = Color.FromArgb(253, 139, 0);  			//75
			ColorLevel17 = Color.FromArgb(253, 0, 0);  				//80
			ColorLevel18 = Color.FromArgb(212, 0, 0);  				//85
			ColorLevel19 = Color.FromArgb(188, 0, 0);  				//90
			ColorLevel20 = Color.FromArgb(248, 0, 253);  			//95
			ColorLevel21 = Color.FromArgb(152, 84, 198);  			//100
			ColorLevel22 = Color.FromArgb(253, 253, 253);  			//105

			DefaultColorLevel1 = Color.FromArgb(204, 255, 255);  	//00
			DefaultColorLevel2 = Color.FromArgb(204, 153, 204);  	//05
			DefaultColorLevel3 = Color.FromArgb(153, 102, 153);  	//10
			DefaultColorLevel4 = Color.FromArgb(102, 51, 102);  	//15
			DefaultColorLevel5 = Color.FromArgb(204, 204, 153);  	//20
			DefaultColorLevel6 = Color.FromArgb(153, 153, 102);  	//25
			DefaultColorLevel7 = Color.FromArgb(100, 100, 100);  	//30
			DefaultColorLevel8 = Color.FromArgb(4, 233, 231);  		//35
			DefaultColorLevel9 = Color.FromArgb(1, 159, 244);  		//40
			DefaultColorLevel10 = Color.FromArgb(3, 0, 244);  		//45
			DefaultColorLevel11 = Color.FromArgb(2, 253, 2);  		//50
			DefaultColorLevel12 = Color.FromArgb(1, 197, 1);  		//55
			DefaultColorLevel13 = Color.FromArgb(0, 142, 0);  		//60
			DefaultColorLevel14 = Color.FromArgb(253, 248, 2);  	//65
			DefaultColorLevel15 = Color.FromArgb(229, 188, 0);  	//70
			DefaultColorLevel16 = Color.FromArgb(253, 139, 0);  	//75
			DefaultColorLevel17 = Color.FromArgb(253, 0, 0);  		//80
			DefaultColorLevel18 = Color.FromArgb(212, 0, 0);  		//85
			DefaultColorLevel19 = Color.FromArgb(188, 0, 0);  		//90
			DefaultColorLevel20 = Color.FromArgb(248, 0, 253);  	//95
			DefaultColorLevel21 = Color.FromArgb(152, 84, 198);  	//100
			DefaultColorLevel22 = Color.FromArgb(253, 253, 253);  	//105

			// Each PreProcess colour has a red value equal to its level number (1 to 22) and zero
			// green and blue, so every level gets a distinct colour value.
			PreProcessColorLevel1 = Color.FromArgb(1, 0, 0);  		//00
			PreProcessColorLevel2 = Color.FromArgb(2, 0, 0);  		//05
			PreProcessColorLevel3 = Color.FromArgb(3, 0, 0);  		//10
			PreProcessColorLevel4 = Color.FromArgb(4, 0, 0);  		//15
			PreProcessColorLevel5 = Color.FromArgb(5, 0, 0);  		//20
			PreProcessColorLevel6 = Color.FromArgb(6, 0, 0);  		//25
			PreProcessColorLevel7 = Color.FromArgb(7, 0, 0);  		//30
			PreProcessColorLevel8 = Color.FromArgb(8, 0, 0);  		//35
			PreProcessColorLevel9 = Color.FromArgb(9, 0, 0);  		//40
			PreProcessColorLevel10 = Color.FromArgb(10, 0, 0);  	//45
			PreProcessColorLevel11 = Color.FromArgb(11, 0, 0);  	//50
			PreProcessColorLevel12 = Color.FromArgb(12, 0, 0);  	//55
			PreProcessColorLevel13 = Color.FromArgb(13, 0, 0);  	//60
			PreProcessColorLevel14 = Color.FromArgb(14, 0, 0);  	//65
			PreProcessColorLevel15 = Color.FromArgb(15, 0, 0);  	//70
			PreProcessColorLevel16 = Color.FromArgb(16, 0, 0);  	//75
			PreProcessColorLevel17 = Color.FromArgb(17, 0, 0);  	//80
			PreProcessColorLevel18 = Color.FromArgb(18, 0, 0);  	//85
			PreProcessColorLevel19 = Color.FromArgb(19, 0, 0);  	//90
			PreProcessColorLevel20 = Color.FromArgb(20, 0, 0);  	//95
			PreProcessColorLevel21 = Color.FromArgb(21, 0, 0);  	//100
			PreProcessColorLevel22 = Color.FromArgb(22, 0, 0);  	//105

			// The palette moves through purple from B40 to B20, with red and blue equal and
			// rising. B19 to B01 move from violet toward blue, and 000 to 031 raise green. Later
			// entries pass through green, yellow, orange and red, then fade toward light grey,
			// ending at (238,238,238) for 130.
			TEMP_COLOR_B40 = Color.FromArgb(153, 0, 153);
			TEMP_COLOR_B39 = Color.FromArgb(158, 0, 158);
			TEMP_COLOR_B38 = Color.FromArgb(163, 0, 163);
			TEMP_COLOR_B37 = Color.FromArgb(168, 0, 168);
			TEMP_COLOR_B36 = Color.FromArgb(173, 0, 173);
			TEMP_COLOR_B35 = Color.FromArgb(178, 0, 178);
			TEMP_COLOR_B34 = Color.FromArgb(183, 0, 183);
			TEMP_COLOR_B33 = Color.FromArgb(188, 0, 188);
			TEMP_COLOR_B32 = Color.FromArgb(193, 0, 193);
			TEMP_COLOR_B31 = Color.FromArgb(198, 0, 198);
			TEMP_COLOR_B30 = Color.FromArgb(203, 0, 203);
			TEMP_COLOR_B29 = Color.FromArgb(208, 0, 208);
			TEMP_COLOR_B28 = Color.FromArgb(213, 0, 213);
			TEMP_COLOR_B27 = Color.FromArgb(218, 0, 218);
			TEMP_COLOR_B26 = Color.FromArgb(223, 0, 223);
			TEMP_COLOR_B25 = Color.FromArgb(228, 0, 228);
			TEMP_COLOR_B24 = Color.FromArgb(233, 0, 233);
			TEMP_COLOR_B23 = Color.FromArgb(238, 0, 238);
			TEMP_COLOR_B22 = Color.FromArgb(243, 0, 243);
			TEMP_COLOR_B21 = Color.FromArgb(248, 0, 248);
			TEMP_COLOR_B20 = Color.FromArgb(253, 0, 253);
			TEMP_COLOR_B19 = Color.FromArgb(251, 0, 255);
			TEMP_COLOR_B18 = Color.FromArgb(240, 0, 255);
			TEMP_COLOR_B17 = Color.FromArgb(231, 0, 255);
			TEMP_COLOR_B16 = Color.FromArgb(222, 0, 255);
			TEMP_COLOR_B15 = Color.FromArgb(213, 0, 255);
			TEMP_COLOR_B14 = Color.FromArgb(204, 0, 255);
			TEMP_COLOR_B13 = Color.FromArgb(194, 0, 255);
			TEMP_COLOR_B12 = Color.FromArgb(184, 0, 255);
			TEMP_COLOR_B11 = Color.FromArgb(173, 0, 255);
			TEMP_COLOR_B10 = Color.FromArgb(163, 0, 255);
			TEMP_COLOR_B09 = Color.FromArgb(153, 0, 255);
			TEMP_COLOR_B08 = Color.FromArgb(142, 0, 255);
			TEMP_COLOR_B07 = Color.FromArgb(131, 0, 255);
			TEMP_COLOR_B06 = Color.FromArgb(120, 0, 255);
			TEMP_COLOR_B05 = Color.FromArgb(109, 0, 255);
			TEMP_COLOR_B04 = Color.FromArgb(95, 0, 255);
			TEMP_COLOR_B03 = Color.FromArgb(76, 0, 255);
			TEMP_COLOR_B02 = Color.FromArgb(56, 0, 255);
			TEMP_COLOR_B01 = Color.FromArgb(36, 0, 255);
			TEMP_COLOR_000 = Color.FromArgb(16, 0, 255);
			TEMP_COLOR_001 = Color.FromArgb(0, 2, 255);
			TEMP_COLOR_002 = Color.FromArgb(0, 17, 255);
			TEMP_COLOR_003 = Color.FromArgb(0, 32, 255);
			TEMP_COLOR_004 = Color.FromArgb(0, 47, 255);
			TEMP_COLOR_005 = Color.FromArgb(0, 62, 255);
			TEMP_COLOR_006 = Color.FromArgb(0, 75, 255);
			TEMP_COLOR_007 = Color.FromArgb(0, 83, 255);
			TEMP_COLOR_008 = Color.FromArgb(0, 91, 255);
			TEMP_COLOR_009 = Color.FromArgb(0, 99, 255);
			TEMP_COLOR_010 = Color.FromArgb(0, 107, 255);
			TEMP_COLOR_011 = Color.FromArgb(0, 115, 255);
			TEMP_COLOR_012 = Color.FromArgb(0, 124, 255);
			TEMP_COLOR_013 = Color.FromArgb(0, 134, 255);
			TEMP_COLOR_014 = Color.FromArgb(0, 143, 255);
			TEMP_COLOR_015 = Color.FromArgb(0, 152, 255);
			TEMP_COLOR_016 = Color.FromArgb(0, 161, 255);
			TEMP_COLOR_017 = Color.FromArgb(0, 170, 255);
			TEMP_COLOR_018 = Color.FromArgb(0, 178, 255);
			TEMP_COLOR_019 = Color.FromArgb(0, 185, 255);
			TEMP_COLOR_020 = Color.FromArgb(0, 193, 255);
			TEMP_COLOR_021 = Color.FromArgb(0, 201, 255);
			TEMP_COLOR_022 = Color.FromArgb(0, 207, 255);
			TEMP_COLOR_023 = Color.FromArgb(0, 213, 255);
			TEMP_COLOR_024 = Color.FromArgb(0, 219, 255);
			TEMP_COLOR_025 = Color.FromArgb(0, 224, 255);
			TEMP_COLOR_026 = Color.FromArgb(0, 229, 255);
			TEMP_COLOR_027 = Color.FromArgb(0, 234, 255);
			TEMP_COLOR_028 = Color.FromArgb(0, 239, 255);
			TEMP_COLOR_029 = Color.FromArgb(0, 244, 255);
			TEMP_COLOR_030 = Color.FromArgb(0, 249, 255);
			TEMP_COLOR_031 = Color.FromArgb(0, 253, 255);
			TEMP_COLOR_032 = Color.FromArgb(0, 255, 245);
			TEMP_COLOR_033 = Color.FromArgb(0, 255, 230);
			TEMP_COLOR_034 = Color.FromArgb(0, 255, 216);
			TEMP_COLOR_035 = Color.FromArgb(0, 255, 201);
			TEMP_COLOR_036 = Color.FromArgb(0, 255, 186);
			TEMP_COLOR_037 = Color.FromArgb(12, 255, 162);
			TEMP_COLOR_038 = Color.FromArgb(37, 255, 127);
			TEMP_COLOR_039 = Color.FromArgb(61, 255, 92);
			TEMP_COLOR_040 = Color.FromArgb(86, 255, 58);
			TEMP_COLOR_041 = Color.FromArgb(111, 255, 23);
			TEMP_COLOR_042 = Color.FromArgb(132, 255, 0);
			TEMP_COLOR_043 = Color.FromArgb(148, 255, 0);
			TEMP_COLOR_044 = Color.FromArgb(164, 255, 0);
			TEMP_COLOR_045 = Color.FromArgb(180, 255, 0);
			TEMP_COLOR_046 = Color.FromArgb(195, 255, 0);
			TEMP_COLOR_047 = Color.FromArgb(209, 255, 0);
			TEMP_COLOR_048 = Color.FromArgb(219, 255, 0);
			TEMP_COLOR_049 = Color.FromArgb(228, 255, 0);
			TEMP_COLOR_050 = Color.FromArgb(238, 255, 0);
			TEMP_COLOR_051 = Color.FromArgb(247, 255, 0);
			TEMP_COLOR_052 = Color.FromArgb(255, 254, 0);
			TEMP_COLOR_053 = Color.FromArgb(255, 249, 0);
			TEMP_COLOR_054 = Color.FromArgb(255, 245, 0);
			TEMP_COLOR_055 = Color.FromArgb(255, 240, 0);
			TEMP_COLOR_056 = Color.FromArgb(255, 235, 0);
			TEMP_COLOR_057 = Color.FromArgb(255, 230, 0);
			TEMP_COLOR_058 = Color.FromArgb(255, 225, 0);
			TEMP_COLOR_059 = Color.FromArgb(255, 220, 0);
			TEMP_COLOR_060 = Color.FromArgb(255, 214, 0);
			TEMP_COLOR_061 = Color.FromArgb(255, 209, 0);
			TEMP_COLOR_062 = Color.FromArgb(255, 204, 0);
			TEMP_COLOR_063 = Color.FromArgb(255, 198, 0);
			TEMP_COLOR_064 = Color.FromArgb(255, 192, 0);
			TEMP_COLOR_065 = Color.FromArgb(255, 187, 0);
			TEMP_COLOR_066 = Color.FromArgb(255, 181, 0);
			TEMP_COLOR_067 = Color.FromArgb(255, 174, 0);
			TEMP_COLOR_068 = Color.FromArgb(255, 170, 0);
			TEMP_COLOR_069 = Color.FromArgb(255, 166, 0);
			TEMP_COLOR_070 = Color.FromArgb(255, 162, 0);
			TEMP_COLOR_071 = Color.FromArgb(255, 158, 0);
			TEMP_COLOR_072 = Color.FromArgb(255, 154, 0);
			TEMP_COLOR_073 = Color.FromArgb(255, 149, 0);
			TEMP_COLOR_074 = Color.FromArgb(255, 144, 0);
			TEMP_COLOR_075 = Color.FromArgb(255, 139, 0);
			TEMP_COLOR_076 = Color.FromArgb(255, 134, 0);
			TEMP_COLOR_077 = Color.FromArgb(255, 129, 0);
			TEMP_COLOR_078 = Color.FromArgb(255, 121, 0);
			TEMP_COLOR_079 = Color.FromArgb(255, 111, 0);
			TEMP_COLOR_080 = Color.FromArgb(255, 101, 0);
			TEMP_COLOR_081 = Color.FromArgb(255, 92, 0);
			TEMP_COLOR_082 = Color.FromArgb(255, 82, 0);
			TEMP_COLOR_083 = Color.FromArgb(255, 69, 0);
			TEMP_COLOR_084 = Color.FromArgb(255, 54, 0);
			TEMP_COLOR_085 = Color.FromArgb(255, 38, 0);
			TEMP_COLOR_086 = Color.FromArgb(255, 23, 0);
			TEMP_COLOR_087 = Color.FromArgb(255, 8, 0);
			TEMP_COLOR_088 = Color.FromArgb(255, 7, 7);
			TEMP_COLOR_089 = Color.FromArgb(255, 20, 20);
			TEMP_COLOR_090 = Color.FromArgb(255, 33, 33);
			TEMP_COLOR_091 = Color.FromArgb(255, 47, 47);
			TEMP_COLOR_092 = Color.FromArgb(255, 60, 60);
			TEMP_COLOR_093 = Color.FromArgb(255, 71, 71);
			TEMP_COLOR_094 = Color.FromArgb(255, 78, 78);
			TEMP_COLOR_095 = Color.FromArgb(255, 85, 85);
			TEMP_COLOR_096 = Color.FromArgb(255, 92, 92);
			TEMP_COLOR_097 = Color.FromArgb(255, 99, 99);
			TEMP_COLOR_098 = Color.FromArgb(255, 106, 106);
			TEMP_COLOR_099 = Color.FromArgb(255, 112, 112);
			TEMP_COLOR_100 = Color.FromArgb(255, 118, 118);
			TEMP_COLOR_101 = Color.FromArgb(255, 124, 124);
			TEMP_COLOR_102 = Color.FromArgb(255, 130, 130);
			TEMP_COLOR_103 = Color.FromArgb(255, 136, 136);
			TEMP_COLOR_104 = Color.FromArgb(255, 140, 140);
			TEMP_COLOR_105 = Color.FromArgb(255, 145, 145);
			TEMP_COLOR_106 = Color.FromArgb(255, 149, 149);
			TEMP_COLOR_107 = Color.FromArgb(255, 154, 154);
			TEMP_COLOR_108 = Color.FromArgb(255, 158, 158);
			TEMP_COLOR_109 = Color.FromArgb(255, 163, 163);
			TEMP_COLOR_110 = Color.FromArgb(255, 168, 168);
			TEMP_COLOR_111 = Color.FromArgb(255, 172, 172);
			TEMP_COLOR_112 = Color.FromArgb(255, 177, 177);
			TEMP_COLOR_113 = Color.FromArgb(255, 181, 181);
			TEMP_COLOR_114 = Color.FromArgb(255, 186, 186);
			TEMP_COLOR_115 = Color.FromArgb(255, 191, 191);
			TEMP_COLOR_116 = Color.FromArgb(255, 197, 197);
			TEMP_COLOR_117 = Color.FromArgb(255, 202, 202);
			TEMP_COLOR_118 = Color.FromArgb(255, 207, 207);
			TEMP_COLOR_119 = Color.FromArgb(255, 212, 212);
			TEMP_COLOR_120 = Color.FromArgb(255, 217, 217);
			TEMP_COLOR_121 = Color.FromArgb(255, 222, 222);
			TEMP_COLOR_122 = Color.FromArgb(255, 226, 226);
			TEMP_COLOR_123 = Color.FromArgb(255, 231, 231);
			TEMP_COLOR_124 = Color.FromArgb(253, 233, 233);
			TEMP_COLOR_125 = Color.FromArgb(250, 234, 234);
			TEMP_COLOR_126 = Color.FromArgb(248, 234, 234);
			TEMP_COLOR_127 = Color.FromArgb(245, 235, 235);
			TEMP_COLOR_128 = Color.FromArgb(243, 236, 236);
			TEMP_COLOR_129 = Color.FromArgb(240, 237, 237);
			TEMP_COLOR_130 = Color.FromArgb(238, 238, 238);

			filters = "0000000000000000000000";			
            useColorTable = false;
			useFilters = false;
			useTopoLayer = false;
			useRiversLayer = false;
			useHighwaysLayer = false;
			useCitiesLayer = true;
			radDirName = "RadarOverlays/";
			useGuideline = true;
			radBackColor = Color.Black;
			useUTCTime = false;
			downloadCount = 0;
			downloadMax = 5;
			useGOESWest = false;
			fgNWS = fgCity = fgState = "";
			useAlertBar = false;
			useSplashRadar = false;
			useSplashSatellite = false;

			// The balloon and dBZ alert forms are created here, before InitializeComponent, with
			// the dBZ monitor off and its value at 0.
			balloon = new BalloonForm();
			dbzA = new DBZAlertForm();
			useDBZMonitor = false;
			DBZValue = 0;
			showDBZAlert = false;

			tempTrend = 0.0;
			lastTemp = 0.0;

            showWarningBalloon = false;
            balloonWarnCaption = "";
            balloonWarnText = "";
			
			InitializeComponent();			
						
			ttf = new ToolTipForm();
			Size s = ttf.Size;
			// Showing the form at 1×1 and hiding it straight away creates its window while any
			// flash on screen is a single pixel. The saved size is restored afterwards.
			ttf.Size = new Size(1, 1);			
			ttf.Show();
			ttf.Visible = false;
			ttf.Size = s;
			GetToolTipBackground();			
			// userPath is the per-user application-data folder with "/" appended. CheckValidDemo
			// builds its marker-file path from it, so that method must run after this line.
			userPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/";
			// Positioned using its restored size, so its bottom-right corner meets the
			// bottom-right corner of the primary screen's working area.
			ttf.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - ttf.Width, Screen.PrimaryScreen.WorkingArea.Bottom - ttf.Height);
		}
		
		// Check demo version.  Return TRUE if demo version is ok, return FALSE if demo period has expired.
		private bool CheckValidDemo()
		{
			// Which files exist decides the result. With no marker in userPath and no .cfg in
			// appPath, the trial starts. With no marker but a .cfg present, the check fails. An
			// existing marker is decoded and checked against a 14-day limit.
			bool flag = false;

			if (File.Exists(userPath + "qvw.dat") == false)
			{
				// When the marker is missing, the .cfg file in the application folder decides.
				// Without it, the run counts as a first run and the marker is written. With it,
				// the check fails and nothing is written.
				if (File.Exists(appPath + "QuickViewWeather.cfg") == false)
				{
					flag = true;
					// StreamWriter creates the marker or overwrites it. Its single line is the
					// current date in month/day/four-digit-year form, passed through
					// GetEncodedString.
					StreamWriter sw = new StreamWriter(userPath + "qvw.dat");
					string encodedDate = GetEncodedString(DateTime.Now.ToString("MM/dd/yyyy"));
					sw.WriteLine(encodedDate);
					sw.Close();
					sw.Dispose();
				}
				else
				{
					flag = false;
				}
			}
			else
			{
				// Only the first line is read. ReadLine returns null for an empty file, and that
				// value goes straight to CheckEncodedString.
				StreamReader sr = new StreamReader(userPath + "qvw.dat");
				string decodedDate = CheckEncodedString(sr.ReadLine());

				// These three results of CheckEncodedString count as a failed check. The user sees
				// an error box and false is returned, and the reader is still closed after this
				// if/else.
				if (decodedDate == "XX" || decodedDate == "XXX" || decodedDate == "XXXX")
				{
					MessageBox.Show("Demo version check failed!  Application will now exit!", "QuickView Weather", MessageBoxButtons.OK, MessageBoxIcon.Error);
					flag = false;
				}
				else
				{
					// The stored text holds only a date, so the parsed start is midnight of that
					// day. For example, a marker written on day 0 gives a limit of midnight at the
					// start of day 14. Compare returns a positive value only when now is strictly
					// later, so the check passes through days 0 to 13 and fails from just after
					// that midnight onwards.
					DateTime startDate = Convert.ToDateTime(decodedDate);
					if (DateTime.Compare(DateTime.Now, startDate.AddDays(14)) > 0)
					{
						flag = false;
					}
					else
					{
						flag = true;
					}						
				}

				// The reader is closed after either branch, so the marker file is released before
				// the result is returned.
				sr.Close();
				sr.Dispose();
			}

			return flag;
		}
	}
}
