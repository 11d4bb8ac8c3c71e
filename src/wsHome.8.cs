/*
 * Reads the color-scheme text file from the application folder and copies each recognised entry
 * into the matching members of ColorScheme, calling CreateDefaultColorScheme first when the file
 * is absent. Each line is split on the pipe into a two-part key and eight value fields. The key is
 * upper-cased and tested against a fixed chain of else-if branches, and the first exact match
 * assigns that element's back color, gradient flag, second color, gradient direction, font color,
 * font, shadow flag and outline flag. The font field is split again on commas into family, size
 * and style text, and the style flags are gathered in the shared thisStyle variable, which is
 * reset to Regular for every line. Unknown keys are ignored and a repeated key overwrites the
 * earlier values, so the last occurrence in the file wins.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Windows.Forms;

namespace QuickViewWeather
{
    public partial class wsHome : System.Windows.Forms.Form
    {
		// Load color scheme
        private void LoadColorScheme() {
			// The path is built by plain string concatenation with no separator added, so appPath
			// must already end with a directory separator. CreateDefaultColorScheme is called only
			// when the file is absent. If the file still does not exist afterwards, the
			// StreamReader opened below throws FileNotFoundException and nothing in ColorScheme is
			// changed.
			if (!System.IO.File.Exists(appPath + "WeatherScheme.cfg")) {CreateDefaultColorScheme();}
			System.IO.StreamReader sr;
			// A StreamReader built from a path alone reads UTF-8 by default and switches encoding
			// if the file starts with a byte order mark. The reader stays open for the whole loop
			// and is released only after the last line has been applied.
			sr = new System.IO.StreamReader(appPath + "WeatherScheme.cfg");
			string Config = "";
            // The pipe separates the top-level fields of a line. A complete entry has ten of them:
            // two key parts, then eight values read as Line[2] through Line[9].
            Char[] delimiters1 = {'|'};
            // The comma separates the parts of the font field in Line[7]: family name, point size
            // and style text, for example FaceName,9.75,Bold.
            Char[] delimiters2 = {','};
			string[] Line;
			// Holds the comma-separated parts of the current font field. It is reassigned inside
			// whichever branch matches, so no parts from an earlier line survive into a later one.
			string[] FontLine;
			// Accumulator for FontStyle bit flags, declared outside the loop so every branch can
			// share it; that sharing is why it is reset at the start of each line.
			System.Drawing.FontStyle thisStyle = System.Drawing.FontStyle.Regular;
			// Each iteration handles exactly one line. EndOfStream is checked before reading, so
			// an empty file runs the loop zero times and leaves every ColorScheme member as it
			// was.
			while (!sr.EndOfStream) {
				// ReadLine strips the trailing CR, LF or CRLF, so the last field, Line[9], carries
				// no line-ending characters into the TRUE comparison.
				Config = sr.ReadLine();
				// RemoveEmptyEntries drops empty fields, so an empty value does not keep its
				// place: in A|B||x the value x becomes Line[2] instead of Line[3], and every later
				// field shifts left by one. Fields are not trimmed, so spaces around a pipe stay
				// part of the value.
				Line = Config.Split(delimiters1, StringSplitOptions.RemoveEmptyEntries);
				// A blank line has no key and is skipped.
				if (Line.Length < 2) {continue;}
				// Reset here so that styles from the previous entry do not leak into this one. The
				// branches only ever add flags with a bitwise OR, so without this reset a Bold
				// font on one line would make every later font bold too.
				thisStyle = System.Drawing.FontStyle.Regular;
				
				// The key is the first two fields joined with a colon and upper-cased, so
				// LoadingScreen|Background|... becomes LOADINGSCREEN:BACKGROUND and matches
				// whatever letter case the file uses. Upper-casing follows the current culture.
				// Matching is exact equality, so a trailing space or any extra character in either
				// key field makes the line match no branch, and it is skipped without error.
				if ((Line[0] + ":" + Line[1]).ToUpper() == "LOADINGSCREEN:BACKGROUND") {
					// Color.FromArgb(int) treats the number as a packed 32-bit ARGB value with
					// alpha in the top byte, so opaque colors are negative when written as signed
					// decimals: -16777216 is opaque black and -1 is opaque white. Convert.ToInt32
					// throws FormatException on non-numeric text and OverflowException outside the
					// Int32 range, and neither is caught here.
					ColorScheme.LoadingScreenBackground_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					// Only the text TRUE, in any letter case, sets the flag. Values such as false,
					// yes or 1 all give false.
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.LoadingScreenBackground_isGradient = true;}	else {ColorScheme.LoadingScreenBackground_isGradient = false;}
					// The second color is parsed even when the gradient flag is false, so Line[4]
					// must always hold a valid integer.
					ColorScheme.LoadingScreenBackground_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					// Only HORIZONTAL in any letter case selects a horizontal gradient. Every
					// other value falls to Vertical, including other LinearGradientMode names such
					// as ForwardDiagonal.
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.LoadingScreenBackground_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.LoadingScreenBackground_gradientMode = LinearGradientMode.Vertical;}
					// The font color uses the same packed ARGB encoding as the two back colors,
					// for example -16777216 for opaque black text.
					ColorScheme.LoadingScreenBackground_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// A font field such as FaceName,8.25,Bold Italic splits into three parts.
					// FontLine[2] must exist, so a font field with no style part throws
					// IndexOutOfRangeException. Because commas split this field, a family name
					// cannot contain a comma.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					// Contains is a case-sensitive ordinal substring test. So bold matches
					// nothing, Bold Italic sets Bold here and Italic on the next line, and Regular
					// matches none of the four tests, leaving thisStyle at Regular.
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.LoadingScreenBackground_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					
					// The shadow flag follows the same rule as the gradient flag: TRUE in any case
					// gives true, and any other text gives false.
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.LoadingScreenBackground_fontShadow = true;}	else {ColorScheme.LoadingScreenBackground_fontShadow = false;}
					// Line[9] is the tenth and last field read, and any further fields are
					// ignored. A matched line with fewer than ten fields throws
					// IndexOutOfRangeException at the first missing index.
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.LoadingScreenBackground_fontOutline = true;}	else {ColorScheme.LoadingScreenBackground_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "LOADINGSCREEN:INFORMATION") {
					// Uses the same ten-field layout as the previous branch. For example,
					// LoadingScreen|Information|-1|false|-1|Vertical|-16777216|FaceName,9,Regular|false|false
					// stores a white back color with the gradient flag off, black 9-point Regular
					// text, and both flags false.
					ColorScheme.LoadingScreenInformation_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.LoadingScreenInformation_isGradient = true;}	else {ColorScheme.LoadingScreenInformation_isGradient = false;}
					ColorScheme.LoadingScreenInformation_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.LoadingScreenInformation_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.LoadingScreenInformation_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.LoadingScreenInformation_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// thisStyle was reset to Regular before the chain, so for this entry it holds
					// only the flags named in this font's own style text.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.LoadingScreenInformation_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					// Each branch assigns all eight of its members, so one line fully replaces the
					// earlier settings for this element instead of merging with them.
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.LoadingScreenInformation_fontShadow = true;}	else {ColorScheme.LoadingScreenInformation_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.LoadingScreenInformation_fontOutline = true;}	else {ColorScheme.LoadingScreenInformation_fontOutline = false;}

					
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:BACKGROUND") {
					// Reached only after both LOADINGSCREEN comparisons fail. Each failed else-if
					// rebuilds and upper-cases the joined key, so a line that matches a late
					// branch pays for one string build per earlier branch.
					ColorScheme.ConditionsSplashBackground_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashBackground_isGradient = true;}	else {ColorScheme.ConditionsSplashBackground_isGradient = false;}
					// For example, with Line[3] false and Line[4] set to -16776961, BackColor2
					// still receives opaque blue (0xFF0000FF). The flag and the second color are
					// stored independently of each other.
					ColorScheme.ConditionsSplashBackground_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashBackground_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashBackground_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashBackground_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));

					
					// If the style part were written with a comma, as in Bold, Italic, the split
					// would leave FontLine[2] as just Bold and put Italic in FontLine[3], which is
					// never read. Only Bold would then be applied.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					// Each branch builds a new Font object and stores it in ColorScheme, replacing
					// the reference held from any earlier line with the same key.
					ColorScheme.ConditionsSplashBackground_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashBackground_fontShadow = true;}	else {ColorScheme.ConditionsSplashBackground_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashBackground_fontOutline = true;}	else {ColorScheme.ConditionsSplashBackground_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:LASTUPDATE") {
					// Convert.ToInt32 accepts leading and trailing spaces, so a field of " -1 "
					// parses as -1. The TRUE and HORIZONTAL tests compare the raw text, so " TRUE"
					// would give false.
					ColorScheme.ConditionsSplashLastUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashLastUpdate_isGradient = true;}	else {ColorScheme.ConditionsSplashLastUpdate_isGradient = false;}
					ColorScheme.ConditionsSplashLastUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashLastUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashLastUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashLastUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// For example, FaceName,10,Bold Underline sets thisStyle to Bold | Underline.
					// Italic and Strikeout stay clear because their names do not appear in the
					// text.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.ConditionsSplashLastUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					// A value such as True or true passes this test because it is upper-cased
					// first, while T or on does not.
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashLastUpdate_fontShadow = true;}	else {ColorScheme.ConditionsSplashLastUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashLastUpdate_fontOutline = true;}	else {ColorScheme.ConditionsSplashLastUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:CONDITIONS") {
					// Values are written straight into ColorScheme as they are parsed. If an
					// exception is thrown part-way through this branch, for instance at the font
					// field, the members assigned before it are already changed while the later
					// ones keep their old values.
					ColorScheme.ConditionsSplashConditions_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashConditions_isGradient = true;}	else {ColorScheme.ConditionsSplashConditions_isGradient = false;}
					ColorScheme.ConditionsSplashConditions_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashConditions_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashConditions_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashConditions_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// Family names with spaces, such as Two Words,12,Italic, stay whole because
					// only commas split this field. The spaces remain part of FontLine[0].
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.ConditionsSplashConditions_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashConditions_fontShadow = true;}	else {ColorScheme.ConditionsSplashConditions_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashConditions_fontOutline = true;}	else {ColorScheme.ConditionsSplashConditions_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:TEMP") {
					// For example, -65536 is 0xFFFF0000, which is opaque red. The unsigned-looking
					// value 16711680 is 0x00FF0000, which has alpha zero, so the same red would be
					// fully transparent.
					ColorScheme.ConditionsSplashTemp_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashTemp_isGradient = true;}	else {ColorScheme.ConditionsSplashTemp_isGradient = false;}
					ColorScheme.ConditionsSplashTemp_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					// A misspelt value such as Horizonal quietly yields Vertical instead of
					// failing, so a wrong direction in the file only shows up in the stored mode.
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashTemp_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashTemp_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashTemp_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));

					
					// The style text is searched for each of the four names separately, so their
					// order does not matter: Italic Bold and Bold Italic give the same flags.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.ConditionsSplashTemp_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashTemp_fontShadow = true;}	else {ColorScheme.ConditionsSplashTemp_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashTemp_fontOutline = true;}	else {ColorScheme.ConditionsSplashTemp_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:DEW") {
					// Example line:
					// ConditionsSplash|Dew|-1|true|-16776961|horizontal|-16777216|FaceName,8.25,Regular|true|false.
					// It stores white and blue as the two back colors, gradient on, Horizontal
					// mode, black text, a Regular 8.25-point font when the culture uses a period
					// as decimal separator, shadow on and outline off.
					ColorScheme.ConditionsSplashDew_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashDew_isGradient = true;}	else {ColorScheme.ConditionsSplashDew_isGradient = false;}
					ColorScheme.ConditionsSplashDew_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashDew_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashDew_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashDew_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));

					
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					// The cast to float keeps single precision, so 8.25 is stored exactly, while a
					// size such as 8.1 becomes the nearest float value.
					ColorScheme.ConditionsSplashDew_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashDew_fontShadow = true;}	else {ColorScheme.ConditionsSplashDew_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashDew_fontOutline = true;}	else {ColorScheme.ConditionsSplashDew_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:WIND") {
					// A key can appear in the file more than once. Each occurrence runs this
					// branch again, so the values from the last matching line are the ones left in
					// ColorScheme.
					ColorScheme.ConditionsSplashWind_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashWind_isGradient = true;}	else {ColorScheme.ConditionsSplashWind_isGradient = false;}
					ColorScheme.ConditionsSplashWind_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashWind_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashWind_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashWind_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));
					

					// An empty style part is dropped by RemoveEmptyEntries, so FaceName,9, yields
					// only two parts and reading FontLine[2] throws IndexOutOfRangeException.
					// Regular has to be written out when no style is wanted.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.ConditionsSplashWind_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);
					
					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashWind_fontShadow = true;}	else {ColorScheme.ConditionsSplashWind_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashWind_fontOutline = true;}	else {ColorScheme.ConditionsSplashWind_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "CONDITIONSSPLASH:ALERT") {
					// This is the last CONDITIONSSPLASH branch. A new element under that prefix
					// needs its own else-if with all eight assignments, because nothing here maps
					// keys to members generically.
					ColorScheme.ConditionsSplashAlert_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashAlert_isGradient = true;}	else {ColorScheme.ConditionsSplashAlert_isGradient = false;}
					ColorScheme.ConditionsSplashAlert_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.ConditionsSplashAlert_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.ConditionsSplashAlert_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.ConditionsSplashAlert_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					// Strikeout and Underline combine the same way as Bold and Italic, so the
					// style text Strikeout Underline gives a font with both lines and no bold or
					// italic.
					ColorScheme.ConditionsSplashAlert_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashAlert_fontShadow = true;}	else {ColorScheme.ConditionsSplashAlert_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.ConditionsSplashAlert_fontOutline = true;}	else {ColorScheme.ConditionsSplashAlert_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:BACKGROUND") {
					// The QUICKVIEWWEATHER branches start here. A line such as
					// QuickViewWeather|Background with no values passes the length check, matches
					// this key and then throws IndexOutOfRangeException at Line[2].
					ColorScheme.QuickViewWeatherBackground_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherBackground_isGradient = true;}	else {ColorScheme.QuickViewWeatherBackground_isGradient = false;}
					ColorScheme.QuickViewWeatherBackground_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherBackground_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherBackground_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherBackground_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherBackground_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherBackground_fontShadow = true;}	else {ColorScheme.QuickViewWeatherBackground_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherBackground_fontOutline = true;}	else {ColorScheme.QuickViewWeatherBackground_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:CONDITIONS") {
					// CONDITIONS here and CONDITION in a later branch are different keys. The test
					// is full equality, not a prefix check, so each line reaches only the branch
					// whose key it spells exactly, whatever the order of the branches.
					ColorScheme.QuickViewWeatherConditions_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditions_isGradient = true;}	else {ColorScheme.QuickViewWeatherConditions_isGradient = false;}
					ColorScheme.QuickViewWeatherConditions_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherConditions_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherConditions_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherConditions_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherConditions_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditions_fontShadow = true;}	else {ColorScheme.QuickViewWeatherConditions_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditions_fontOutline = true;}	else {ColorScheme.QuickViewWeatherConditions_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:LASTUPDATE") {
					// Convert.ToInt32 reads only signed decimal text. A color written as FFFF0000
					// or 0xFFFF0000 throws FormatException; it has to be given as -65536.
					ColorScheme.QuickViewWeatherLastUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLastUpdate_isGradient = true;}	else {ColorScheme.QuickViewWeatherLastUpdate_isGradient = false;}
					ColorScheme.QuickViewWeatherLastUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherLastUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherLastUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherLastUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherLastUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLastUpdate_fontShadow = true;}	else {ColorScheme.QuickViewWeatherLastUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLastUpdate_fontOutline = true;}	else {ColorScheme.QuickViewWeatherLastUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:CONDITION") {
					// This is the singular counterpart of the CONDITIONS key above. A file line
					// spelled QuickViewWeather|Condition|... sets only these
					// QuickViewWeatherCondition members.
					ColorScheme.QuickViewWeatherCondition_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherCondition_isGradient = true;}	else {ColorScheme.QuickViewWeatherCondition_isGradient = false;}
					ColorScheme.QuickViewWeatherCondition_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherCondition_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherCondition_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherCondition_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherCondition_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherCondition_fontShadow = true;}	else {ColorScheme.QuickViewWeatherCondition_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherCondition_fontOutline = true;}	else {ColorScheme.QuickViewWeatherCondition_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:TEMP") {
					// For example, a Line[6] of -8355712 stores opaque grey (0xFF808080) as the
					// font color.
					ColorScheme.QuickViewWeatherTemp_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTemp_isGradient = true;}	else {ColorScheme.QuickViewWeatherTemp_isGradient = false;}
					ColorScheme.QuickViewWeatherTemp_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherTemp_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherTemp_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherTemp_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// FontStyle values are bit flags: Regular is 0, Bold 1, Italic 2, Underline 4
					// and Strikeout 8. So Bold Italic yields 3, and all four names together yield
					// 15.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherTemp_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTemp_fontShadow = true;}	else {ColorScheme.QuickViewWeatherTemp_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTemp_fontOutline = true;}	else {ColorScheme.QuickViewWeatherTemp_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:DEW") {
					// This branch, like every other, repeats the same parsing steps against a
					// different set of ColorScheme members. Any change to the field layout has to
					// be made in every branch, and in the file's lines, to keep the indices in
					// step.
					ColorScheme.QuickViewWeatherDew_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherDew_isGradient = true;}	else {ColorScheme.QuickViewWeatherDew_isGradient = false;}
					ColorScheme.QuickViewWeatherDew_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherDew_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherDew_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherDew_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherDew_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherDew_fontShadow = true;}	else {ColorScheme.QuickViewWeatherDew_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherDew_fontOutline = true;}	else {ColorScheme.QuickViewWeatherDew_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:WIND") {
					// The first color must be a number even when only a gradient is wanted. No
					// field has a default for a missing or invalid value.
					ColorScheme.QuickViewWeatherWind_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherWind_isGradient = true;}	else {ColorScheme.QuickViewWeatherWind_isGradient = false;}
					ColorScheme.QuickViewWeatherWind_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherWind_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherWind_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherWind_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// The text in FontLine[0] is not checked against installed fonts here; family
					// lookup is left entirely to the Font constructor.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherWind_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherWind_fontShadow = true;}	else {ColorScheme.QuickViewWeatherWind_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherWind_fontOutline = true;}	else {ColorScheme.QuickViewWeatherWind_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:HEAT") {
					// For example, a Line[2] of -256 is 0xFFFFFF00, which is opaque yellow.
					ColorScheme.QuickViewWeatherHeat_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHeat_isGradient = true;}	else {ColorScheme.QuickViewWeatherHeat_isGradient = false;}
					ColorScheme.QuickViewWeatherHeat_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherHeat_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherHeat_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherHeat_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherHeat_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHeat_fontShadow = true;}	else {ColorScheme.QuickViewWeatherHeat_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHeat_fontOutline = true;}	else {ColorScheme.QuickViewWeatherHeat_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:CHILL") {
					// If the key matches but Line[3] is, say, Yes, the gradient flag becomes
					// false, yet the second color and mode are still parsed. Those assignments do
					// not depend on the flag.
					ColorScheme.QuickViewWeatherChill_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherChill_isGradient = true;}	else {ColorScheme.QuickViewWeatherChill_isGradient = false;}
					ColorScheme.QuickViewWeatherChill_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherChill_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherChill_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherChill_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherChill_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherChill_fontShadow = true;}	else {ColorScheme.QuickViewWeatherChill_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherChill_fontOutline = true;}	else {ColorScheme.QuickViewWeatherChill_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:VISIBILITY") {
					// Exceptions from any parsing call leave LoadColorScheme without being handled
					// here. One malformed line therefore stops the loop, and no line after it in
					// the file is applied.
					ColorScheme.QuickViewWeatherVisibility_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherVisibility_isGradient = true;}	else {ColorScheme.QuickViewWeatherVisibility_isGradient = false;}
					ColorScheme.QuickViewWeatherVisibility_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherVisibility_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherVisibility_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherVisibility_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherVisibility_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherVisibility_fontShadow = true;}	else {ColorScheme.QuickViewWeatherVisibility_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherVisibility_fontOutline = true;}	else {ColorScheme.QuickViewWeatherVisibility_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:PRESSURE") {
					// For example, a Line[5] of vertical, Vertical or any other text gives
					// LinearGradientMode.Vertical. Only the letters HORIZONTAL, in any case, give
					// Horizontal.
					ColorScheme.QuickViewWeatherPressure_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherPressure_isGradient = true;}	else {ColorScheme.QuickViewWeatherPressure_isGradient = false;}
					ColorScheme.QuickViewWeatherPressure_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherPressure_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherPressure_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherPressure_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherPressure_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherPressure_fontShadow = true;}	else {ColorScheme.QuickViewWeatherPressure_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherPressure_fontOutline = true;}	else {ColorScheme.QuickViewWeatherPressure_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:HUMIDITY") {
					// The pipe is the field separator, so no value, not even the font field, can
					// contain a pipe character.
					ColorScheme.QuickViewWeatherHumidity_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHumidity_isGradient = true;}	else {ColorScheme.QuickViewWeatherHumidity_isGradient = false;}
					ColorScheme.QuickViewWeatherHumidity_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherHumidity_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherHumidity_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherHumidity_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherHumidity_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHumidity_fontShadow = true;}	else {ColorScheme.QuickViewWeatherHumidity_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherHumidity_fontOutline = true;}	else {ColorScheme.QuickViewWeatherHumidity_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:ALERTHEADER") {
					// For example, -16744448 is 0xFF008000, the opaque green that Color.Green also
					// uses.
					ColorScheme.QuickViewWeatherAlertHeader_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertHeader_isGradient = true;}	else {ColorScheme.QuickViewWeatherAlertHeader_isGradient = false;}
					ColorScheme.QuickViewWeatherAlertHeader_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherAlertHeader_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherAlertHeader_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherAlertHeader_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// Style text such as Boldface still sets Bold, because the test looks for a
					// substring, not a whole word.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherAlertHeader_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertHeader_fontShadow = true;}	else {ColorScheme.QuickViewWeatherAlertHeader_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertHeader_fontOutline = true;}	else {ColorScheme.QuickViewWeatherAlertHeader_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:ALERTLINK") {
					// The colon is added only to build the comparison string. In the file the two
					// key parts are separate pipe-delimited fields, as in
					// QuickViewWeather|AlertLink|...
					ColorScheme.QuickViewWeatherAlertLink_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertLink_isGradient = true;}	else {ColorScheme.QuickViewWeatherAlertLink_isGradient = false;}
					ColorScheme.QuickViewWeatherAlertLink_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherAlertLink_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherAlertLink_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherAlertLink_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));

					
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherAlertLink_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertLink_fontShadow = true;}	else {ColorScheme.QuickViewWeatherAlertLink_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertLink_fontOutline = true;}	else {ColorScheme.QuickViewWeatherAlertLink_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:ALERTBOX") {
					// For example, -16777216 in Line[2], TRUE in Line[3] and -1 in Line[4] store
					// black and white as the two back colors with the gradient flag set.
					ColorScheme.QuickViewWeatherAlertBox_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertBox_isGradient = true;}	else {ColorScheme.QuickViewWeatherAlertBox_isGradient = false;}
					ColorScheme.QuickViewWeatherAlertBox_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherAlertBox_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherAlertBox_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherAlertBox_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherAlertBox_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertBox_fontShadow = true;}	else {ColorScheme.QuickViewWeatherAlertBox_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertBox_fontOutline = true;}	else {ColorScheme.QuickViewWeatherAlertBox_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:CONDITIONSUPDATE") {
					// This key shares the CONDITIONS text with two others but differs from both as
					// a whole string, so QUICKVIEWWEATHER:CONDITIONSUPDATE matches only here.
					ColorScheme.QuickViewWeatherConditionsUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditionsUpdate_isGradient = true;}	else {ColorScheme.QuickViewWeatherConditionsUpdate_isGradient = false;}
					ColorScheme.QuickViewWeatherConditionsUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherConditionsUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherConditionsUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherConditionsUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherConditionsUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditionsUpdate_fontShadow = true;}	else {ColorScheme.QuickViewWeatherConditionsUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConditionsUpdate_fontOutline = true;}	else {ColorScheme.QuickViewWeatherConditionsUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:ALERTUPDATE") {
					// The ...UPDATE keys here and below are parsed identically; only the target
					// members differ.
					ColorScheme.QuickViewWeatherAlertUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertUpdate_isGradient = true;}	else {ColorScheme.QuickViewWeatherAlertUpdate_isGradient = false;}
					ColorScheme.QuickViewWeatherAlertUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherAlertUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherAlertUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherAlertUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherAlertUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertUpdate_fontShadow = true;}	else {ColorScheme.QuickViewWeatherAlertUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAlertUpdate_fontOutline = true;}	else {ColorScheme.QuickViewWeatherAlertUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:RADARUPDATE") {
					// Convert.ToInt32 rejects values beyond the signed range. An ARGB number
					// written unsigned, such as 4278190080 for opaque black, throws
					// OverflowException; the signed form -16777216 is required.
					ColorScheme.QuickViewWeatherRadarUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherRadarUpdate_isGradient = true;}	else {ColorScheme.QuickViewWeatherRadarUpdate_isGradient = false;}
					ColorScheme.QuickViewWeatherRadarUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherRadarUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherRadarUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherRadarUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherRadarUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherRadarUpdate_fontShadow = true;}	else {ColorScheme.QuickViewWeatherRadarUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherRadarUpdate_fontOutline = true;}	else {ColorScheme.QuickViewWeatherRadarUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:SATELLITEUPDATE") {
					// Each member is assigned as soon as its field is parsed, with no checks
					// between them. The two back colors may therefore equal each other or the font
					// color.
					ColorScheme.QuickViewWeatherSatelliteUpdate_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherSatelliteUpdate_isGradient = true;}	else {ColorScheme.QuickViewWeatherSatelliteUpdate_isGradient = false;}
					ColorScheme.QuickViewWeatherSatelliteUpdate_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherSatelliteUpdate_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherSatelliteUpdate_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherSatelliteUpdate_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherSatelliteUpdate_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherSatelliteUpdate_fontShadow = true;}	else {ColorScheme.QuickViewWeatherSatelliteUpdate_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherSatelliteUpdate_fontOutline = true;}	else {ColorScheme.QuickViewWeatherSatelliteUpdate_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:LOCALHEADER") {
					// For example, Two Words,9,Bold splits into Two Words, 9 and Bold and gives a
					// 9-point bold font; the space inside the family name survives the comma
					// split.
					ColorScheme.QuickViewWeatherLocalHeader_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalHeader_isGradient = true;}	else {ColorScheme.QuickViewWeatherLocalHeader_isGradient = false;}
					ColorScheme.QuickViewWeatherLocalHeader_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherLocalHeader_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherLocalHeader_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherLocalHeader_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherLocalHeader_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalHeader_fontShadow = true;}	else {ColorScheme.QuickViewWeatherLocalHeader_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalHeader_fontOutline = true;}	else {ColorScheme.QuickViewWeatherLocalHeader_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:LOCALTIME") {
					// The size text may carry a sign or surrounding spaces and still parse. A
					// negative result such as -9 then reaches the Font constructor and throws
					// ArgumentException.
					ColorScheme.QuickViewWeatherLocalTime_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalTime_isGradient = true;}	else {ColorScheme.QuickViewWeatherLocalTime_isGradient = false;}
					ColorScheme.QuickViewWeatherLocalTime_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherLocalTime_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherLocalTime_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherLocalTime_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherLocalTime_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);

					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalTime_fontShadow = true;}	else {ColorScheme.QuickViewWeatherLocalTime_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherLocalTime_fontOutline = true;}	else {ColorScheme.QuickViewWeatherLocalTime_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:UTCHEADER") {
					// ToUpper leaves digits and capital letters unchanged and raises lower-case
					// ones, so QuickViewWeather|utcheader still matches UTCHEADER.
					ColorScheme.QuickViewWeatherUTCHeader_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCHeader_isGradient = true;}	else {ColorScheme.QuickViewWeatherUTCHeader_isGradient = false;}
					ColorScheme.QuickViewWeatherUTCHeader_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherUTCHeader_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherUTCHeader_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherUTCHeader_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherUTCHeader_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCHeader_fontShadow = true;}	else {ColorScheme.QuickViewWeatherUTCHeader_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCHeader_fontOutline = true;}	else {ColorScheme.QuickViewWeatherUTCHeader_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:UTCTIME") {
					// For example, an opaque cyan back color is written as -16711681, which is
					// 0xFF00FFFF.
					ColorScheme.QuickViewWeatherUTCTime_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCTime_isGradient = true;}	else {ColorScheme.QuickViewWeatherUTCTime_isGradient = false;}
					ColorScheme.QuickViewWeatherUTCTime_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherUTCTime_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherUTCTime_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherUTCTime_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// A font field with an extra fourth part, such as FaceName,9,Bold,x, still
					// works, because FontLine[3] is never read.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherUTCTime_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCTime_fontShadow = true;}	else {ColorScheme.QuickViewWeatherUTCTime_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherUTCTime_fontOutline = true;}	else {ColorScheme.QuickViewWeatherUTCTime_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:TEXTFORECAST") {
					// If a line matches this key but has only nine fields, seven members are
					// assigned before Line[9] throws. The outline flag keeps its earlier value,
					// while the shadow flag and font have already changed.
					ColorScheme.QuickViewWeatherTextForecast_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTextForecast_isGradient = true;}	else {ColorScheme.QuickViewWeatherTextForecast_isGradient = false;}
					ColorScheme.QuickViewWeatherTextForecast_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherTextForecast_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherTextForecast_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherTextForecast_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					// Size text such as 11 parses as 11.0 and yields an 11-point font; the style
					// part must still follow it.
					ColorScheme.QuickViewWeatherTextForecast_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTextForecast_fontShadow = true;}	else {ColorScheme.QuickViewWeatherTextForecast_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherTextForecast_fontOutline = true;}	else {ColorScheme.QuickViewWeatherTextForecast_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:GRAPHICALFORECAST") {
					// For example, a FontColor of -16777216 with a BackColor of 16777215
					// (0x00FFFFFF) stores black text on a color whose alpha is zero, that is fully
					// transparent white.
					ColorScheme.QuickViewWeatherGraphicalForecast_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherGraphicalForecast_isGradient = true;}	else {ColorScheme.QuickViewWeatherGraphicalForecast_isGradient = false;}
					ColorScheme.QuickViewWeatherGraphicalForecast_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherGraphicalForecast_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherGraphicalForecast_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherGraphicalForecast_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherGraphicalForecast_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherGraphicalForecast_fontShadow = true;}	else {ColorScheme.QuickViewWeatherGraphicalForecast_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherGraphicalForecast_fontOutline = true;}	else {ColorScheme.QuickViewWeatherGraphicalForecast_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:3DAYHISTORY") {
					// Upper-casing does not touch the digit in 3DAYHISTORY, so the file must spell
					// the key with the digit 3.
					ColorScheme.QuickViewWeather3DayHistory_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeather3DayHistory_isGradient = true;}	else {ColorScheme.QuickViewWeather3DayHistory_isGradient = false;}
					ColorScheme.QuickViewWeather3DayHistory_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeather3DayHistory_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeather3DayHistory_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeather3DayHistory_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// Underline is 4 and Strikeout is 8, so the style text Underline Strikeout
					// leaves thisStyle at 12.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeather3DayHistory_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeather3DayHistory_fontShadow = true;}	else {ColorScheme.QuickViewWeather3DayHistory_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeather3DayHistory_fontOutline = true;}	else {ColorScheme.QuickViewWeather3DayHistory_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:VIEWHISTORY") {
					// Value fields are read strictly by position. Swapping two of them in the
					// file, for example the font color and the font, makes Convert.ToInt32 fail on
					// the font text.
					ColorScheme.QuickViewWeatherViewHistory_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherViewHistory_isGradient = true;}	else {ColorScheme.QuickViewWeatherViewHistory_isGradient = false;}
					ColorScheme.QuickViewWeatherViewHistory_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherViewHistory_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherViewHistory_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherViewHistory_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherViewHistory_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherViewHistory_fontShadow = true;}	else {ColorScheme.QuickViewWeatherViewHistory_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherViewHistory_fontOutline = true;}	else {ColorScheme.QuickViewWeatherViewHistory_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:CONFIGURATION") {
					// For example, FALSE in Line[3] with HORIZONTAL in Line[5] stores isGradient
					// false together with gradientMode Horizontal; the two members are set
					// independently.
					ColorScheme.QuickViewWeatherConfiguration_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConfiguration_isGradient = true;}	else {ColorScheme.QuickViewWeatherConfiguration_isGradient = false;}
					ColorScheme.QuickViewWeatherConfiguration_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherConfiguration_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherConfiguration_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherConfiguration_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					// FontLine is rebuilt from this line's own font field, so it holds exactly the
					// parts of the current entry.
					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherConfiguration_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConfiguration_fontShadow = true;}	else {ColorScheme.QuickViewWeatherConfiguration_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherConfiguration_fontOutline = true;}	else {ColorScheme.QuickViewWeatherConfiguration_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "QUICKVIEWWEATHER:ABOUTLINK") {
					// A near-miss key such as QuickViewWeather|AboutLinks, with a trailing s,
					// reaches none of the branches. The line is skipped without any error, and the
					// members for the intended key stay unchanged.
					ColorScheme.QuickViewWeatherAboutLink_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAboutLink_isGradient = true;}	else {ColorScheme.QuickViewWeatherAboutLink_isGradient = false;}
					ColorScheme.QuickViewWeatherAboutLink_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.QuickViewWeatherAboutLink_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.QuickViewWeatherAboutLink_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.QuickViewWeatherAboutLink_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.QuickViewWeatherAboutLink_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAboutLink_fontShadow = true;}	else {ColorScheme.QuickViewWeatherAboutLink_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.QuickViewWeatherAboutLink_fontOutline = true;}	else {ColorScheme.QuickViewWeatherAboutLink_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALRANGE1") {
					// The TRAYICON keys start here and use the same ten-field layout. Numbered
					// keys such as NORMALRANGE1, NORMALRANGE2 and NORMALRANGE3 are separate exact
					// strings, so each set of members is filled only by its own line.
					ColorScheme.TrayIconNormalRange1_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange1_isGradient = true;}	else {ColorScheme.TrayIconNormalRange1_isGradient = false;}
					ColorScheme.TrayIconNormalRange1_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalRange1_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalRange1_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalRange1_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalRange1_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange1_fontShadow = true;}	else {ColorScheme.TrayIconNormalRange1_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange1_fontOutline = true;}	else {ColorScheme.TrayIconNormalRange1_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALRANGE2") {
					// For example,
					// TrayIcon|NormalRange2|-65536|TRUE|-256|HORIZONTAL|-1|FaceName,7,Bold|FALSE|TRUE
					// stores red and yellow back colors with a horizontal gradient, white bold
					// 7-point text, shadow off and outline on.
					ColorScheme.TrayIconNormalRange2_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange2_isGradient = true;}	else {ColorScheme.TrayIconNormalRange2_isGradient = false;}
					ColorScheme.TrayIconNormalRange2_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalRange2_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalRange2_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalRange2_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalRange2_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange2_fontShadow = true;}	else {ColorScheme.TrayIconNormalRange2_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange2_fontOutline = true;}	else {ColorScheme.TrayIconNormalRange2_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALRANGE3") {
					// Lower-case key text such as trayicon|normalrange3 upper-cases to
					// TRAYICON:NORMALRANGE3 and lands here.
					ColorScheme.TrayIconNormalRange3_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange3_isGradient = true;}	else {ColorScheme.TrayIconNormalRange3_isGradient = false;}
					ColorScheme.TrayIconNormalRange3_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalRange3_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalRange3_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalRange3_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalRange3_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange3_fontShadow = true;}	else {ColorScheme.TrayIconNormalRange3_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalRange3_fontOutline = true;}	else {ColorScheme.TrayIconNormalRange3_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTRANGE1") {
					// The OLDREPORTRANGE keys differ from the NORMALRANGE keys as whole strings,
					// so the two groups never overwrite each other's members.
					ColorScheme.TrayIconOldReportRange1_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange1_isGradient = true;}	else {ColorScheme.TrayIconOldReportRange1_isGradient = false;}
					ColorScheme.TrayIconOldReportRange1_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportRange1_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportRange1_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportRange1_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportRange1_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange1_fontShadow = true;}	else {ColorScheme.TrayIconOldReportRange1_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange1_fontOutline = true;}	else {ColorScheme.TrayIconOldReportRange1_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTRANGE2") {
					// For example, -8388608 is 0xFF800000, which is opaque maroon.
					ColorScheme.TrayIconOldReportRange2_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange2_isGradient = true;}	else {ColorScheme.TrayIconOldReportRange2_isGradient = false;}
					ColorScheme.TrayIconOldReportRange2_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportRange2_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportRange2_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportRange2_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportRange2_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange2_fontShadow = true;}	else {ColorScheme.TrayIconOldReportRange2_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange2_fontOutline = true;}	else {ColorScheme.TrayIconOldReportRange2_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTRANGE3") {
					// If this key appears twice, the Font stored for the first occurrence is
					// replaced in ColorScheme by the one built for the second.
					ColorScheme.TrayIconOldReportRange3_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange3_isGradient = true;}	else {ColorScheme.TrayIconOldReportRange3_isGradient = false;}
					ColorScheme.TrayIconOldReportRange3_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportRange3_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportRange3_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportRange3_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportRange3_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange3_fontShadow = true;}	else {ColorScheme.TrayIconOldReportRange3_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportRange3_fontOutline = true;}	else {ColorScheme.TrayIconOldReportRange3_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALALERTRANGE1") {
					// NORMALALERTRANGE1 is not treated as a variant of NORMALRANGE1. The extra
					// ALERT text makes it a different key, handled only here.
					ColorScheme.TrayIconNormalAlertRange1_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange1_isGradient = true;}	else {ColorScheme.TrayIconNormalAlertRange1_isGradient = false;}
					ColorScheme.TrayIconNormalAlertRange1_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalAlertRange1_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalAlertRange1_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalAlertRange1_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalAlertRange1_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange1_fontShadow = true;}	else {ColorScheme.TrayIconNormalAlertRange1_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange1_fontOutline = true;}	else {ColorScheme.TrayIconNormalAlertRange1_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALALERTRANGE2") {
					// For example, the style text Italic alone leaves thisStyle at 2, Italic only,
					// because the reset at the top of the loop cleared the flags from the previous
					// line.
					ColorScheme.TrayIconNormalAlertRange2_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange2_isGradient = true;}	else {ColorScheme.TrayIconNormalAlertRange2_isGradient = false;}
					ColorScheme.TrayIconNormalAlertRange2_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalAlertRange2_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalAlertRange2_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalAlertRange2_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalAlertRange2_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange2_fontShadow = true;}	else {ColorScheme.TrayIconNormalAlertRange2_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange2_fontOutline = true;}	else {ColorScheme.TrayIconNormalAlertRange2_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:NORMALALERTRANGE3") {
					// The color fields accept no thousands separators, so -16,777,216 throws
					// FormatException; the digits must be written without grouping.
					ColorScheme.TrayIconNormalAlertRange3_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange3_isGradient = true;}	else {ColorScheme.TrayIconNormalAlertRange3_isGradient = false;}
					ColorScheme.TrayIconNormalAlertRange3_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconNormalAlertRange3_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconNormalAlertRange3_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconNormalAlertRange3_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconNormalAlertRange3_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange3_fontShadow = true;}	else {ColorScheme.TrayIconNormalAlertRange3_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconNormalAlertRange3_fontOutline = true;}	else {ColorScheme.TrayIconNormalAlertRange3_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTALERTRANGE1") {
					// For example, -23296 is 0xFFFFA500, which is opaque orange.
					ColorScheme.TrayIconOldReportAlertRange1_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange1_isGradient = true;}	else {ColorScheme.TrayIconOldReportAlertRange1_isGradient = false;}
					ColorScheme.TrayIconOldReportAlertRange1_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportAlertRange1_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportAlertRange1_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportAlertRange1_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportAlertRange1_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange1_fontShadow = true;}	else {ColorScheme.TrayIconOldReportAlertRange1_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange1_fontOutline = true;}	else {ColorScheme.TrayIconOldReportAlertRange1_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTALERTRANGE2") {
					// A gradient mode is stored for every element, but this parse can only ever
					// produce Horizontal or Vertical.
					ColorScheme.TrayIconOldReportAlertRange2_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange2_isGradient = true;}	else {ColorScheme.TrayIconOldReportAlertRange2_isGradient = false;}
					ColorScheme.TrayIconOldReportAlertRange2_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportAlertRange2_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportAlertRange2_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportAlertRange2_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportAlertRange2_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange2_fontShadow = true;}	else {ColorScheme.TrayIconOldReportAlertRange2_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange2_fontOutline = true;}	else {ColorScheme.TrayIconOldReportAlertRange2_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:OLDREPORTALERTRANGE3") {
					// As in every branch, a parse failure partway through leaves this element with
					// a mix of new and old values, because each member is assigned as soon as its
					// field is read.
					ColorScheme.TrayIconOldReportAlertRange3_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange3_isGradient = true;}	else {ColorScheme.TrayIconOldReportAlertRange3_isGradient = false;}
					ColorScheme.TrayIconOldReportAlertRange3_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconOldReportAlertRange3_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconOldReportAlertRange3_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconOldReportAlertRange3_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));


					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconOldReportAlertRange3_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					
					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange3_fontShadow = true;}	else {ColorScheme.TrayIconOldReportAlertRange3_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconOldReportAlertRange3_fontOutline = true;}	else {ColorScheme.TrayIconOldReportAlertRange3_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:ALERTOUTLINE") {
					// This branch parses the same eight values as every other branch, font
					// included. The line must therefore contain a valid font field, or parsing
					// throws.
					ColorScheme.TrayIconAlertOutline_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconAlertOutline_isGradient = true;}	else {ColorScheme.TrayIconAlertOutline_isGradient = false;}
					ColorScheme.TrayIconAlertOutline_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconAlertOutline_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconAlertOutline_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconAlertOutline_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));
					

					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					ColorScheme.TrayIconAlertOutline_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					

					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconAlertOutline_fontShadow = true;}	else {ColorScheme.TrayIconAlertOutline_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconAlertOutline_fontOutline = true;}	else {ColorScheme.TrayIconAlertOutline_fontOutline = false;}
				} else if ((Line[0] + ":" + Line[1]).ToUpper() == "TRAYICON:TEMPTRENDLINE") {
					// This is the last branch of the chain. A line that fails every comparison,
					// this one included, leaves the if-else with no assignment, and the loop moves
					// on to the next line.
					ColorScheme.TrayIconTempTrendLine_BackColor = Color.FromArgb(Convert.ToInt32(Line[2]));
					if (Line[3].ToUpper() == "TRUE") {ColorScheme.TrayIconTempTrendLine_isGradient = true;}	else {ColorScheme.TrayIconTempTrendLine_isGradient = false;}
					ColorScheme.TrayIconTempTrendLine_BackColor2 = Color.FromArgb(Convert.ToInt32(Line[4]));
					if (Line[5].ToUpper() == "HORIZONTAL") {ColorScheme.TrayIconTempTrendLine_gradientMode = LinearGradientMode.Horizontal;} else {ColorScheme.TrayIconTempTrendLine_gradientMode = LinearGradientMode.Vertical;}
					ColorScheme.TrayIconTempTrendLine_FontColor = Color.FromArgb(Convert.ToInt32(Line[6]));
					

					FontLine = Line[7].Split(delimiters2, StringSplitOptions.RemoveEmptyEntries);
					if (FontLine[2].Contains("Bold")) {thisStyle = thisStyle | System.Drawing.FontStyle.Bold;}
					if (FontLine[2].Contains("Italic")) {thisStyle = thisStyle | System.Drawing.FontStyle.Italic;}
					if (FontLine[2].Contains("Strikeout")) {thisStyle = thisStyle | System.Drawing.FontStyle.Strikeout;}
					if (FontLine[2].Contains("Underline")) {thisStyle = thisStyle | System.Drawing.FontStyle.Underline;}
					// This is the final Font built in the method; like the others, it uses only
					// the flags gathered from this line's style text since the reset.
					ColorScheme.TrayIconTempTrendLine_controlFont = new Font(FontLine[0], (float)Convert.ToDouble(FontLine[1]), thisStyle);


					if (Line[8].ToUpper() == "TRUE") {ColorScheme.TrayIconTempTrendLine_fontShadow = true;}	else {ColorScheme.TrayIconTempTrendLine_fontShadow = false;}
					if (Line[9].ToUpper() == "TRUE") {ColorScheme.TrayIconTempTrendLine_fontOutline = true;}	else {ColorScheme.TrayIconTempTrendLine_fontOutline = false;}
				}
			}
			// Close releases the file handle once every line has been applied. It is reached only
			// when the loop finishes without an exception.
			sr.Close();
			sr.Dispose();
		}	
    }
}
