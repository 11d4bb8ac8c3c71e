/*
 * Declares the state of one Windows Forms window and supplies its cleanup. The fields fall into
 * control and timer references, plain text and numeric settings, refresh times, graph series and
 * history tables, and long runs of color and filter slots. All of them are instance members, so
 * every method of the form shares one copy. Windows Forms timers raise Tick on the UI thread, so
 * handlers touching these fields do not run at the same time as other UI events. Dispose is the
 * only behavior given: it releases the component container and then lets the Form base class
 * release the rest.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace QuickViewWeather
{
	/// <summary>
	/// Summary description for wsHome.
	/// </summary>
	public partial class wsHome : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Control references start as null, so any access before they are assigned throws
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.PictureBox ConditionsImage;
		private System.Windows.Forms.Label CurrentConditionsLabel;
		private System.Windows.Forms.Label ConditionLabel;
		private System.Windows.Forms.Label TempLabel;
		private System.Windows.Forms.Label HumidityLabel;
		private System.Windows.Forms.Label WindLabel;
		private System.Windows.Forms.Label PressureLabel;
		private System.Windows.Forms.Label DewpointLabel;
		private System.Windows.Forms.Label HeatIndexLabel;
		private System.Windows.Forms.Label WindChillLabel;
		private System.Windows.Forms.Label VisibilityLabel;
		private System.Windows.Forms.PictureBox RadarPicture;
		private System.Windows.Forms.PictureBox SatellitePicture;
		private System.Windows.Forms.Button ConfigButton;
		/// <summary>
		/// Each Windows Forms Timer ticks only while Enabled is true and the message loop is
		/// running. Its Tick handler runs on the UI thread, so slow work inside it freezes the
		/// window until it returns.
		/// </summary>
		private System.Windows.Forms.Timer ConditionTimer;
		private System.Windows.Forms.Timer RadarTimer;
		private System.Windows.Forms.Timer SatelliteTimer;
		private System.Windows.Forms.Label RadarUpdateLabel;
		private System.Windows.Forms.Label SatelliteUpdateLabel;
		private System.Windows.Forms.Label ConditionsUpdateLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NotifyIcon WeatherIcon;
		private System.Windows.Forms.ContextMenuStrip IconMenu;
		private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.PictureBox TempGraph;
		private System.Windows.Forms.PictureBox DewGraph;
		private System.Windows.Forms.PictureBox WindGraph;
		private System.Windows.Forms.Timer TestTimer;
		private System.Windows.Forms.Button HistoryButton;
		private System.Windows.Forms.Label LastErrorLabel;
		private System.Windows.Forms.Button ThreeDayHistoryButton;
		private System.Windows.Forms.Timer TimeTimer;
		private System.Windows.Forms.Label LocalTimeLabel;
		private System.Windows.Forms.Label UTCTimeLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label AlertLabel;
		private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dayHistoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.Timer UpdateTimer;
		private System.Windows.Forms.Timer SlideTickerTimer;
		private System.Windows.Forms.Button ForecastButton;
		private System.Windows.Forms.ToolStripMenuItem getLatestForecastToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.Label AlertUpdateLabel;
		private System.Windows.Forms.Timer AlertsTimer;
		private System.Windows.Forms.ToolStripMenuItem showQuickViewWeatherWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem viewAlertsToolStripMenuItem;
		private System.Windows.Forms.PictureBox TempRadarImage;
		private System.Windows.Forms.Label AboutLabel;
		private System.Windows.Forms.Button FGButton;
		private System.Windows.Forms.ToolStripMenuItem graphicalForecastToolStripMenuItem;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RichTextBox AlertsSummaryBox;
		private System.Windows.Forms.Label LastUpdatedLabel;
		private System.Windows.Forms.Timer hideTimer;
		/// <summary>
		/// A ListView maps each ColumnHeader to a subitem by its position in Columns, so reordering
		/// these columns changes which subitem each one shows.
		/// </summary>
		private System.Windows.Forms.ListView AlertsList;
		private System.Windows.Forms.ColumnHeader TypeColumn;
		private System.Windows.Forms.ColumnHeader UntilColumn;
		private System.Windows.Forms.ColumnHeader SpacerColumn;
		private System.Windows.Forms.ColumnHeader IDColumn;
		private System.Windows.Forms.Timer TipTimer;
		/// <summary>
		/// These DataSet references stay null until assigned, so any table lookup through them
		/// needs an object first.
		/// </summary>
		private DataSet sites;
		private DataSet zones;
		private string schemaLocation;
		private string iconPath;
		private string tempPath;
		private string appPath;
		/// <summary>
		/// Coordinates are kept as text. Any numeric use needs a parse, and the culture chosen for
		/// that parse decides whether a comma or a point is the decimal mark.
		/// </summary>
		private string latValue;
		private string lonValue;
		private string nameValue;
		private string xmlURL;
		private string stateValue;
		private string siteValue;
		private string histURL;
		private string radSite;
		private string radState;
		private bool isVisibleImage;
		private string satImg;
		private string radImg;
		/// <summary>
		/// Sizes are stored as double, so passing them to APIs that take int pixel values needs an
		/// explicit cast, which truncates toward zero (for example 320.9 becomes 320).
		/// </summary>
		private double imgWidth;
		private double imgHeight;
		/// <summary>
		/// Each DateTime field defaults to DateTime.MinValue, so a test such as "now is at or past
		/// the next time" succeeds on its first check before any value is stored.
		/// </summary>
		private DateTime radNextTime;
		private DateTime satNextTime;
		private DateTime condNextTime;
		private DateTime alertNextTime;
		private string mergeText;
		/// <summary>
		/// These string arrays are null until allocated and keep a fixed Length once created, so
		/// adding samples past that length needs a new array.
		/// </summary>
		private string[] graphTemp;
		private string[] graphDew;
		private string[] graphWind;
		private string[] graphGust;
		private string lastTime;
		/// <summary>
		/// This counter is a double; using it as an array index needs a cast to int.
		/// </summary>
		private double graphCount;
		/// <summary>
		/// Each Bitmap owns a GDI+ handle. Overwriting one of these references without calling
		/// Dispose on the old image keeps that handle alive until the garbage collector finalizes
		/// it.
		/// </summary>
		private Bitmap tempBMP;
		private Bitmap dewBMP; 
		private Bitmap windBMP;
		private Bitmap splashRadarBMP;
		/// <summary>
		/// These are rectangular arrays: GetLength(0) gives the row count and GetLength(1) the
		/// column count, and every row has the same number of columns.
		/// </summary>
		private string[,] historyData;
		private string[,] historyData3;
		/// <summary>
		/// The error code is held as a double and defaults to 0.0, and the text beside it defaults
		/// to null.
		/// </summary>
		private double errCode;
		private string errString;
		private string stateCode;
		private string zoneCode;
		private double zonesIndex;
		private string formatTitle;
		private string formatLastUpdate;
		private string formatPriority;
		private double warnCount;
		private double radWidth;
		private double radHeight;
		private double radSplashWidth;
		/// <summary>
		/// With no access modifier, a class field is private, the same as its neighbors.
		/// </summary>
		string[,] warnings;
		private double updateCount;
		private bool showUpdate;
		private HPAlertTicker at;
		private double slideCount;
		private double slideMax;
		private string forecastText;
		private string forecastUpdate;
		private bool showAlertTicker;
		private bool showRadar;
		private bool showSatellite;

		/// <summary>
		/// A double defaults to 0.0 until assigned, so a frequency read before it is set is zero.
		/// </summary>
		private double alertUpdateFrequency;

		private bool useConditionIcons;
		private bool showConditionsUpdateScreen;
		private double radarSplashX;
		private double radarSplashY;

		/// <summary>
		/// There are 22 boolean slots, numbered 1 to 22. They share that numbering with ColorLevel,
		/// DefaultColorLevel and PreProcessColorLevel, which also have 22 entries each. All of them
		/// default to false.
		/// </summary>
		private bool filterLevel1;
		private bool filterLevel2;
		private bool filterLevel3;
		private bool filterLevel4;
		private bool filterLevel5;
		private bool filterLevel6;
		private bool filterLevel7;
		private bool filterLevel8;
		private bool filterLevel9;
		private bool filterLevel10;
		private bool filterLevel11;
		private bool filterLevel12;
		private bool filterLevel13;
		private bool filterLevel14;
		private bool filterLevel15;
		private bool filterLevel16;
		private bool filterLevel17;
		private bool filterLevel18;
		private bool filterLevel19;
		private bool filterLevel20;
		private bool filterLevel21;
		private bool filterLevel22;
		private String colorTableName;
		/// <summary>
		/// default(Color) equals Color.Empty, where IsEmpty is true and all of A, R, G and B are 0.
		/// An unassigned level therefore draws fully transparent rather than black.
		/// </summary>
		private Color ColorLevel1;
		private Color ColorLevel2;
		private Color ColorLevel3;
		private Color ColorLevel4;
		private Color ColorLevel5;
		private Color ColorLevel6;
		private Color ColorLevel7;
		private Color ColorLevel8;
		private Color ColorLevel9;
		private Color ColorLevel10;
		private Color ColorLevel11;
		private Color ColorLevel12;
		private Color ColorLevel13;
		private Color ColorLevel14;
		private Color ColorLevel15;
		private Color ColorLevel16;
		private Color ColorLevel17;
		private Color ColorLevel18;
		private Color ColorLevel19;
		private Color ColorLevel20;
		private Color ColorLevel21;
		private Color ColorLevel22;
		/// <summary>
		/// This second set of 22 colors runs in parallel to ColorLevel1 to 22 by number. Copying
		/// between the sets has to match numbers one to one, so level 7 always pairs with level 7.
		/// </summary>
		private Color DefaultColorLevel1;
		private Color DefaultColorLevel2;
		private Color DefaultColorLevel3;
		private Color DefaultColorLevel4;
		private Color DefaultColorLevel5;
		private Color DefaultColorLevel6;
		private Color DefaultColorLevel7;
		private Color DefaultColorLevel8;
		private Color DefaultColorLevel9;
		private Color DefaultColorLevel10;
		private Color DefaultColorLevel11;
		private Color DefaultColorLevel12;
		private Color DefaultColorLevel13;
		private Color DefaultColorLevel14;
		private Color DefaultColorLevel15;
		private Color DefaultColorLevel16;
		private Color DefaultColorLevel17;
		private Color DefaultColorLevel18;
		private Color DefaultColorLevel19;
		private Color DefaultColorLevel20;
		private Color DefaultColorLevel21;
		private Color DefaultColorLevel22;
		/// <summary>
		/// This third set of 22 colors follows the same 1 to 22 numbering as the two sets above.
		/// Each entry is Color.Empty until it is set.
		/// </summary>
		private Color PreProcessColorLevel1;
		private Color PreProcessColorLevel2;
		private Color PreProcessColorLevel3;
		private Color PreProcessColorLevel4;
		private Color PreProcessColorLevel5;
		private Color PreProcessColorLevel6;
		private Color PreProcessColorLevel7;
		private Color PreProcessColorLevel8;
		private Color PreProcessColorLevel9;
		private Color PreProcessColorLevel10;
		private Color PreProcessColorLevel11;
		private Color PreProcessColorLevel12;
		private Color PreProcessColorLevel13;
		private Color PreProcessColorLevel14;
		private Color PreProcessColorLevel15;
		private Color PreProcessColorLevel16;
		private Color PreProcessColorLevel17;
		private Color PreProcessColorLevel18;
		private Color PreProcessColorLevel19;
		private Color PreProcessColorLevel20;
		private Color PreProcessColorLevel21;
		private Color PreProcessColorLevel22;
		/// <summary>
		/// There are 171 temperature color fields. They run B40 down to B01 (40 fields), then 000
		/// (1 field), then 001 up to 130 (130 fields). Listed top to bottom, the numbering rises
		/// steadily through zero, so a loop over them in declaration order visits them in that
		/// order.
		/// </summary>
		private Color TEMP_COLOR_B40;
		private Color TEMP_COLOR_B39;
		private Color TEMP_COLOR_B38;
		private Color TEMP_COLOR_B37;
		private Color TEMP_COLOR_B36;
		private Color TEMP_COLOR_B35;
		private Color TEMP_COLOR_B34;
		private Color TEMP_COLOR_B33;
		private Color TEMP_COLOR_B32;
		private Color TEMP_COLOR_B31;
		private Color TEMP_COLOR_B30;
		private Color TEMP_COLOR_B29;
		private Color TEMP_COLOR_B28;
		private Color TEMP_COLOR_B27;
		private Color TEMP_COLOR_B26;
		private Color TEMP_COLOR_B25;
		private Color TEMP_COLOR_B24;
		private Color TEMP_COLOR_B23;
		private Color TEMP_COLOR_B22;
		private Color TEMP_COLOR_B21;
		private Color TEMP_COLOR_B20;
		private Color TEMP_COLOR_B19;
		private Color TEMP_COLOR_B18;
		private Color TEMP_COLOR_B17;
		private Color TEMP_COLOR_B16;
		private Color TEMP_COLOR_B15;
		private Color TEMP_COLOR_B14;
		private Color TEMP_COLOR_B13;
		private Color TEMP_COLOR_B12;
		private Color TEMP_COLOR_B11;
		private Color TEMP_COLOR_B10;
		private Color TEMP_COLOR_B09;
		private Color TEMP_COLOR_B08;
		private Color TEMP_COLOR_B07;
		private Color TEMP_COLOR_B06;
		private Color TEMP_COLOR_B05;
		private Color TEMP_COLOR_B04;
		private Color TEMP_COLOR_B03;
		private Color TEMP_COLOR_B02;
		private Color TEMP_COLOR_B01;
		private Color TEMP_COLOR_000;
		private Color TEMP_COLOR_001;
		private Color TEMP_COLOR_002;
		private Color TEMP_COLOR_003;
		private Color TEMP_COLOR_004;
		private Color TEMP_COLOR_005;
		private Color TEMP_COLOR_006;
		private Color TEMP_COLOR_007;
		private Color TEMP_COLOR_008;
		private Color TEMP_COLOR_009;
		private Color TEMP_COLOR_010;
		private Color TEMP_COLOR_011;
		private Color TEMP_COLOR_012;
		private Color TEMP_COLOR_013;
		private Color TEMP_COLOR_014;
		private Color TEMP_COLOR_015;
		private Color TEMP_COLOR_016;
		private Color TEMP_COLOR_017;
		private Color TEMP_COLOR_018;
		private Color TEMP_COLOR_019;
		private Color TEMP_COLOR_020;
		private Color TEMP_COLOR_021;
		private Color TEMP_COLOR_022;
		private Color TEMP_COLOR_023;
		private Color TEMP_COLOR_024;
		private Color TEMP_COLOR_025;
		private Color TEMP_COLOR_026;
		private Color TEMP_COLOR_027;
		private Color TEMP_COLOR_028;
		private Color TEMP_COLOR_029;
		private Color TEMP_COLOR_030;
		private Color TEMP_COLOR_031;
		private Color TEMP_COLOR_032;
		private Color TEMP_COLOR_033;
		private Color TEMP_COLOR_034;
		private Color TEMP_COLOR_035;
		private Color TEMP_COLOR_036;
		private Color TEMP_COLOR_037;
		private Color TEMP_COLOR_038;
		private Color TEMP_COLOR_039;
		private Color TEMP_COLOR_040;
		private Color TEMP_COLOR_041;
		private Color TEMP_COLOR_042;
		private Color TEMP_COLOR_043;
		private Color TEMP_COLOR_044;
		private Color TEMP_COLOR_045;
		private Color TEMP_COLOR_046;
		private Color TEMP_COLOR_047;
		private Color TEMP_COLOR_048;
		private Color TEMP_COLOR_049;
		private Color TEMP_COLOR_050;
		private Color TEMP_COLOR_051;
		private Color TEMP_COLOR_052;
		private Color TEMP_COLOR_053;
		private Color TEMP_COLOR_054;
		private Color TEMP_COLOR_055;
		private Color TEMP_COLOR_056;
		private Color TEMP_COLOR_057;
		private Color TEMP_COLOR_058;
		private Color TEMP_COLOR_059;
		private Color TEMP_COLOR_060;
		private Color TEMP_COLOR_061;
		private Color TEMP_COLOR_062;
		private Color TEMP_COLOR_063;
		private Color TEMP_COLOR_064;
		private Color TEMP_COLOR_065;
		private Color TEMP_COLOR_066;
		private Color TEMP_COLOR_067;
		private Color TEMP_COLOR_068;
		private Color TEMP_COLOR_069;
		private Color TEMP_COLOR_070;
		private Color TEMP_COLOR_071;
		private Color TEMP_COLOR_072;
		private Color TEMP_COLOR_073;
		private Color TEMP_COLOR_074;
		private Color TEMP_COLOR_075;
		private Color TEMP_COLOR_076;
		private Color TEMP_COLOR_077;
		private Color TEMP_COLOR_078;
		private Color TEMP_COLOR_079;
		private Color TEMP_COLOR_080;
		private Color TEMP_COLOR_081;
		private Color TEMP_COLOR_082;
		private Color TEMP_COLOR_083;
		private Color TEMP_COLOR_084;
		private Color TEMP_COLOR_085;
		private Color TEMP_COLOR_086;
		private Color TEMP_COLOR_087;
		private Color TEMP_COLOR_088;
		private Color TEMP_COLOR_089;
		private Color TEMP_COLOR_090;
		private Color TEMP_COLOR_091;
		private Color TEMP_COLOR_092;
		private Color TEMP_COLOR_093;
		private Color TEMP_COLOR_094;
		private Color TEMP_COLOR_095;
		private Color TEMP_COLOR_096;
		private Color TEMP_COLOR_097;
		private Color TEMP_COLOR_098;
		private Color TEMP_COLOR_099;
		private Color TEMP_COLOR_100;
		private Color TEMP_COLOR_101;
		private Color TEMP_COLOR_102;
		private Color TEMP_COLOR_103;
		private Color TEMP_COLOR_104;
		private Color TEMP_COLOR_105;
		private Color TEMP_COLOR_106;
		private Color TEMP_COLOR_107;
		private Color TEMP_COLOR_108;
		private Color TEMP_COLOR_109;
		private Color TEMP_COLOR_110;
		private Color TEMP_COLOR_111;
		private Color TEMP_COLOR_112;
		private Color TEMP_COLOR_113;
		private Color TEMP_COLOR_114;
		private Color TEMP_COLOR_115;
		private Color TEMP_COLOR_116;
		private Color TEMP_COLOR_117;
		private Color TEMP_COLOR_118;
		private Color TEMP_COLOR_119;
		private Color TEMP_COLOR_120;
		private Color TEMP_COLOR_121;
		private Color TEMP_COLOR_122;
		private Color TEMP_COLOR_123;
		private Color TEMP_COLOR_124;
		private Color TEMP_COLOR_125;
		private Color TEMP_COLOR_126;
		private Color TEMP_COLOR_127;
		private Color TEMP_COLOR_128;
		private Color TEMP_COLOR_129;
		private Color TEMP_COLOR_130;
		/// <summary>
		/// This string defaults to null, so any split or search on it needs a value first.
		/// </summary>
		private String filters;
		private bool useColorTable;
		private bool useFilters;
		private bool useTopoLayer;
		private bool useRiversLayer;
		private bool useHighwaysLayer;
		private bool useCitiesLayer;
		private String radDirName;
		private bool useGuideline;
		private Color radBackColor;
		private bool useUTCTime;
		/// <summary>
		/// Both progress values are doubles defaulting to 0.0. A ratio such as downloadCount /
		/// downloadMax gives NaN when both are zero, and Infinity when only the maximum is zero,
		/// rather than throwing.
		/// </summary>
		private double downloadCount;
		private double downloadMax;
		private bool useGOESWest;
		private string fgNWS;
		private string fgCity;
		private string fgState;
		private bool useAlertBar;
		private bool useSplashRadar;
		private bool useSplashSatellite;
		private BalloonForm balloon;
		private DBZAlertForm dbzA;
		private bool useDBZMonitor;
		private double DBZValue;
		private bool showDBZAlert;
		/// <summary>
		/// This array is null until allocated, and it is a separate store from the named TEMP_COLOR
		/// fields.
		/// </summary>
		private Color[] TempColors;
		/// <summary>
		/// Both values start at 0.0, so any difference taken against lastTemp before a first
		/// reading is stored is measured from zero.
		/// </summary>
		private double tempTrend;
		private double lastTemp;
		private bool showWarningBalloon;
		private string balloonWarnCaption;
		private string balloonWarnText;
		private string reportSpan;
		private bool updatedImage;
		private ToolTipForm ttf;
		private bool isHeatIndex;
		private bool isWindChill;
		
		private bool isPressureString;
		private bool isWindGust;
		
		/// <summary>
		/// This path string defaults to null, like the other path fields above.
		/// </summary>
		private string userPath;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called directly and false on the finalizer path.
			// Managed objects must not be touched on the finalizer path, so only the base call
			// runs there.
			if( disposing )
			{
				// components stays null when no container was created, and this check keeps
				// Dispose from throwing in that case.
				if (components != null) 
				{
					// Disposing the container disposes every component that was added to it.
					components.Dispose();
				}
			}
			// The base call runs on both paths and comes after the container, so the Form releases
			// its window handle and child controls last.
			base.Dispose( disposing );
		}

	}
}
