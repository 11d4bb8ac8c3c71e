/*
 * Writes the app's built-in color scheme to the file WeatherScheme.cfg under appPath, replacing
 * any file already there, as one pipe-delimited text record per screen element. Each record names
 * a section (LoadingScreen, ConditionsSplash, QuickViewWeather or TrayIcon) and an element, then
 * gives its colors, fill settings, text color, font and two closing True/False flags. Colors are
 * stored as the signed 32-bit integers from Color.ToArgb, so a record can be split on the pipe
 * character and each color field parsed back as a number. The only class state used is the appPath
 * field.
 */
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace QuickViewWeather
{
	/// <summary>
	/// Weather notification from the system tray
	/// </summary>
	public partial class wsHome : System.Windows.Forms.Form
	{
		#region FUNCTIONS
		/// <summary>
		/// Create a default color scheme file for the app
		/// </summary>
		private void CreateDefaultColorScheme()
		{
			// default color scheme file
			StreamWriter sw = new StreamWriter(appPath + "WeatherScheme.cfg");
			// Fields in order: section, element, back color, a True/False flag, second color,
			// direction, text color, font as family, size and style, then two True/False flags.
			// Here the flag is False, so the second color and direction are written as 0. Worked
			// number: Color.FromArgb(30, 60, 110) has alpha 255, giving 0xFF1E3C6E, which ToArgb
			// returns as -14795666, and Color.White becomes -1.
			sw.WriteLine("LoadingScreen|Background|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// Same colors as the loading background record; only the font differs, at size 26.25
			// with style BoldItalic.
			sw.WriteLine("LoadingScreen|Information|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,26.25,BoldItalic|False|False");
			// The flag is True here, so the fifth field carries a real second color and the sixth
			// the word Horizontal instead of the two 0 placeholders.
			sw.WriteLine("ConditionsSplash|Background|" + Color.FromArgb(72, 128, 172).ToArgb().ToString() + "|True|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|Horizontal|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// Color.Transparent keeps alpha 0 over white RGB, so it is stored as 16777215
			// (0x00FFFFFF) rather than 0 or -1.
			sw.WriteLine("ConditionsSplash|LastUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("ConditionsSplash|Conditions|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("ConditionsSplash|Temp|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("ConditionsSplash|Dew|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("ConditionsSplash|Wind|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// The alert record differs from its neighbours only in text color, FromArgb(255, 255,
			// 192) in place of white.
			sw.WriteLine("ConditionsSplash|Alert|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.FromArgb(255, 255, 192).ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// The QuickViewWeather section starts here and runs until the TrayIcon records; its
			// background uses the same dark color as the loading screen.
			sw.WriteLine("QuickViewWeather|Background|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Conditions|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,10,Bold|False|False");
			sw.WriteLine("QuickViewWeather|LastUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,10,Bold|False|False");
			// Condition (singular) and Conditions are separate element names, so each needs its
			// own record.
			sw.WriteLine("QuickViewWeather|Condition|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,12,Bold|False|False");
			// Font sizes vary by element in this section: Temp at 18 is the largest, Condition,
			// Dew and AlertHeader use 12, Conditions and LastUpdate 10, and the rest 8.
			sw.WriteLine("QuickViewWeather|Temp|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,18,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Dew|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,12,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Wind|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Heat|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Chill|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Visibility|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Pressure|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Humidity|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|AlertHeader|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,12,Bold|False|False");
			sw.WriteLine("QuickViewWeather|AlertLink|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.FromArgb(255, 255, 192).ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// AlertBox is the one QuickViewWeather record with an opaque custom back color,
			// FromArgb(26, 51, 104), rather than Transparent or SteelBlue.
			sw.WriteLine("QuickViewWeather|AlertBox|" + Color.FromArgb(26, 51, 104).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|ConditionsUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|AlertUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|RadarUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|SatelliteUpdate|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|LocalHeader|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|LocalTime|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|UTCHeader|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|UTCTime|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// Five consecutive records (TextForecast through Configuration) share SteelBlue as
			// back color with white text.
			sw.WriteLine("QuickViewWeather|TextForecast|" + Color.SteelBlue.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|GraphicalForecast|" + Color.SteelBlue.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|3DayHistory|" + Color.SteelBlue.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|ViewHistory|" + Color.SteelBlue.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			sw.WriteLine("QuickViewWeather|Configuration|" + Color.SteelBlue.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// AboutLink is the only record whose font style is BoldUnderline.
			sw.WriteLine("QuickViewWeather|AboutLink|" + Color.Transparent.ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,BoldUnderline|False|False");
			// Tray icon records come in four states (Normal, OldReport, NormalAlert,
			// OldReportAlert) of three ranges each; within a state the colors match and only the
			// font size steps down 8, 7, 6. These twelve records set the flag to True with a
			// Vertical direction and end with True, unlike every record written before them.
			sw.WriteLine("TrayIcon|NormalRange1|" + Color.FromArgb(72, 128, 172).ToArgb().ToString() + "|True|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|True");
			sw.WriteLine("TrayIcon|NormalRange2|" + Color.FromArgb(72, 128, 172).ToArgb().ToString() + "|True|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,7,Bold|False|True");
			sw.WriteLine("TrayIcon|NormalRange3|" + Color.FromArgb(72, 128, 172).ToArgb().ToString() + "|True|" + Color.FromArgb(30, 60, 110).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,6,Bold|False|True");
			// The OldReport state uses a dark olive back color, FromArgb(80, 80, 40), with
			// FromArgb(228, 228, 92) as its second color.
			sw.WriteLine("TrayIcon|OldReportRange1|" + Color.FromArgb(80, 80, 40).ToArgb().ToString() + "|True|" + Color.FromArgb(228, 228, 92).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|True");
			sw.WriteLine("TrayIcon|OldReportRange2|" + Color.FromArgb(80, 80, 40).ToArgb().ToString() + "|True|" + Color.FromArgb(228, 228, 92).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,7,Bold|False|True");
			sw.WriteLine("TrayIcon|OldReportRange3|" + Color.FromArgb(80, 80, 40).ToArgb().ToString() + "|True|" + Color.FromArgb(228, 228, 92).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,6,Bold|False|True");
			// The NormalAlert state pairs two dark reds, FromArgb(92, 0, 0) and FromArgb(148, 0,
			// 0).
			sw.WriteLine("TrayIcon|NormalAlertRange1|" + Color.FromArgb(92, 0, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(148, 0, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|True");
			sw.WriteLine("TrayIcon|NormalAlertRange2|" + Color.FromArgb(92, 0, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(148, 0, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,7,Bold|False|True");
			sw.WriteLine("TrayIcon|NormalAlertRange3|" + Color.FromArgb(92, 0, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(148, 0, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,6,Bold|False|True");
			// The OldReportAlert state pairs FromArgb(80, 40, 0) with FromArgb(192, 92, 0).
			sw.WriteLine("TrayIcon|OldReportAlertRange1|" + Color.FromArgb(80, 40, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(192, 92, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|True");
			sw.WriteLine("TrayIcon|OldReportAlertRange2|" + Color.FromArgb(80, 40, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(192, 92, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,7,Bold|False|True");
			sw.WriteLine("TrayIcon|OldReportAlertRange3|" + Color.FromArgb(80, 40, 0).ToArgb().ToString() + "|True|" + Color.FromArgb(192, 92, 0).ToArgb().ToString() + "|Vertical|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,6,Bold|False|True");
			// The last two tray records are plain: the flag is False, both trailing flags are
			// False, and the back color field holds the color itself, pure red here.
			sw.WriteLine("TrayIcon|AlertOutline|" + Color.FromArgb(255, 0, 0).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");
			// TempTrendLine stores pure yellow, FromArgb(255, 255, 0), in the back color field,
			// which ToArgb gives as -256.
			sw.WriteLine("TrayIcon|TempTrendLine|" + Color.FromArgb(255, 255, 0).ToArgb().ToString() + "|False|0|0|" + Color.White.ToArgb().ToString() + "|Trebuchet MS,8,Bold|False|False");

			// close and dispose
			sw.Close();
			// Close has already flushed buffered lines to disk and released the file handle; the
			// Dispose call after it changes nothing further.
			sw.Dispose();
		}
		#endregion FUNCTIONS
	}
}
