/*
 * Holds the look of every named screen element as process-wide static settings. Each element
 * prefix has the same eight settings: a back color, a gradient on/off flag, a second back color, a
 * LinearGradientMode, a font color, a Font, and shadow and outline flags. Each setting is a public
 * m_ field with a matching property whose getter returns the field and whose setter assigns it, so
 * writing either form changes the same value, with no validation and no change notice. All
 * defaults come from field initializers, which run in textual order once, before the class is
 * first used, and stay in place until something assigns new values. Nothing in the class reads its
 * own settings, so no setting enforces or depends on another, and no member applies them to a
 * control.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace QuickViewWeather
{
	/// <summary>
	/// Contains color scheme for all controls.
	/// </summary>
	public static class ColorScheme
	{
		#region backcolor and fontcolor variables.

		/// <summary>
		/// Opening field of the LoadingScreenBackground group. Three-argument Color.FromArgb fixes
		/// alpha at 255, so this is an opaque color with red 30, green 60 and blue 110. Several
		/// later groups start from the same triple, but each has its own field, so assigning this
		/// one changes nothing else.
		/// </summary>
		public static Color m_LoadingScreenBackground_BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
		/// <summary>
		/// Pass-through property: the getter returns m_LoadingScreenBackground_BackColor and the
		/// setter stores the value as given. Color is a struct, so a caller receives a copy and
		/// must assign the property again to change the stored value.
		/// </summary>
		public static Color LoadingScreenBackground_BackColor
		{
			get{ return ColorScheme.m_LoadingScreenBackground_BackColor; }
			set{ ColorScheme.m_LoadingScreenBackground_BackColor = value; }
		}


		/// <summary>
		/// Off by default. No code in this class reads the flag, so BackColor2 and the gradient
		/// mode below keep their values whether it is true or false.
		/// </summary>
		public static bool m_LoadingScreenBackground_isGradient = false;
		/// <summary>
		/// Writing this property or the public field it wraps has exactly the same effect, since
		/// the setter is a single assignment.
		/// </summary>
		public static bool LoadingScreenBackground_isGradient
		{
			get{ return ColorScheme.m_LoadingScreenBackground_isGradient; }
			set{ ColorScheme.m_LoadingScreenBackground_isGradient = value; }
		}


		/// <summary>
		/// Starts equal to BackColor, (30, 60, 110). A gradient whose two end colors match fills as
		/// one flat color, so setting isGradient to true without also changing this value would
		/// look the same.
		/// </summary>
		public static Color m_LoadingScreenBackground_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color LoadingScreenBackground_BackColor2
		{
			get{ return ColorScheme.m_LoadingScreenBackground_BackColor2; }
			set{ ColorScheme.m_LoadingScreenBackground_BackColor2 = value; }
		}
		

		/// <summary>
		/// LinearGradientMode.Vertical runs a linear blend from the top edge of a rectangle to its
		/// bottom edge. The setter accepts any enum value, including Horizontal, ForwardDiagonal
		/// and BackwardDiagonal, without a check.
		/// </summary>
		public static LinearGradientMode m_LoadingScreenBackground_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode LoadingScreenBackground_gradientMode
		{
			get{ return ColorScheme.m_LoadingScreenBackground_gradientMode; }
			set{ ColorScheme.m_LoadingScreenBackground_gradientMode = value; }
		}


		/// <summary>
		/// Color.White, opaque, for text drawn over this group's background.
		/// </summary>
		public static Color m_LoadingScreenBackground_FontColor = Color.White;
		public static Color LoadingScreenBackground_FontColor
		{
			get{ return ColorScheme.m_LoadingScreenBackground_FontColor; }
			set{ ColorScheme.m_LoadingScreenBackground_FontColor = value; }
		}

		/// <summary>
		/// Created once, when the static fields initialize: Trebuchet MS at 26.25 points, which is
		/// exactly 35 pixels at 96 DPI (26.25 × 96 / 72 = 35). Bold | Italic ORs the FontStyle
		/// flags 1 and 2 into 3. The size is a float literal, so the Font(string, float, FontStyle)
		/// overload applies and the unit is points. This is the largest default font size in the
		/// class.
		/// </summary>
		public static Font m_LoadingScreenBackground_controlFont = new Font("Trebuchet MS", 26.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
		/// <summary>
		/// The getter returns the same Font reference on each call, so every reader shares one
		/// object. The setter swaps the reference without disposing the old Font, and it stores
		/// null if given null.
		/// </summary>
		public static Font LoadingScreenBackground_controlFont
		{
			get{ return ColorScheme.m_LoadingScreenBackground_controlFont; }
			set{ ColorScheme.m_LoadingScreenBackground_controlFont = value; }
		}


		
		/// <summary>
		/// Shadow flag, off; this class only records the choice and draws nothing.
		/// </summary>
		public static bool m_LoadingScreenBackground_fontShadow = false;
		public static bool LoadingScreenBackground_fontShadow
		{
			get{ return ColorScheme.m_LoadingScreenBackground_fontShadow; }
			set{ ColorScheme.m_LoadingScreenBackground_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline flag, off. Only the twelve TrayIcon range groups near the end of the class start
		/// with this flag true.
		/// </summary>
		public static bool m_LoadingScreenBackground_fontOutline = false;
		public static bool LoadingScreenBackground_fontOutline
		{
			get{ return ColorScheme.m_LoadingScreenBackground_fontOutline; }
			set{ ColorScheme.m_LoadingScreenBackground_fontOutline = value; }
		}


		/// <summary>
		/// LoadingScreenInformation starts from exactly the same eight defaults as
		/// LoadingScreenBackground, including the 26.25-point bold italic font. The values are
		/// written out again rather than read from that group, so the two groups can diverge once
		/// either is assigned.
		/// </summary>
		public static Color m_LoadingScreenInformation_BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
		/// <summary>
		/// Plain property over the field above; nothing links it to
		/// LoadingScreenBackground_BackColor, even though both start at (30, 60, 110).
		/// </summary>
		public static Color LoadingScreenInformation_BackColor
		{
			get{ return ColorScheme.m_LoadingScreenInformation_BackColor; }
			set{ ColorScheme.m_LoadingScreenInformation_BackColor = value; }
		}

		/// <summary>
		/// Off by default, like every isGradient field outside ConditionsSplashBackground and the
		/// TrayIcon range groups.
		/// </summary>
		public static bool m_LoadingScreenInformation_isGradient = false;
		public static bool LoadingScreenInformation_isGradient
		{
			get{ return ColorScheme.m_LoadingScreenInformation_isGradient; }
			set{ ColorScheme.m_LoadingScreenInformation_isGradient = value; }
		}

		/// <summary>
		/// Equal to BackColor, so a vertical blend between the two would be a uniform (30, 60, 110)
		/// from top to bottom.
		/// </summary>
		public static Color m_LoadingScreenInformation_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color LoadingScreenInformation_BackColor2
		{
			get{ return ColorScheme.m_LoadingScreenInformation_BackColor2; }
			set{ ColorScheme.m_LoadingScreenInformation_BackColor2 = value; }
		}
		

		/// <summary>
		/// Vertical, the default gradient direction of every group in this class.
		/// </summary>
		public static LinearGradientMode m_LoadingScreenInformation_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode LoadingScreenInformation_gradientMode
		{
			get{ return ColorScheme.m_LoadingScreenInformation_gradientMode; }
			set{ ColorScheme.m_LoadingScreenInformation_gradientMode = value; }
		}


		/// <summary>
		/// White, opaque.
		/// </summary>
		public static Color m_LoadingScreenInformation_FontColor = Color.White;
		public static Color LoadingScreenInformation_FontColor
		{
			get{ return ColorScheme.m_LoadingScreenInformation_FontColor; }
			set{ ColorScheme.m_LoadingScreenInformation_FontColor = value; }
		}

		/// <summary>
		/// A separate Font object from LoadingScreenBackground's, although family, size and style
		/// match; reassigning one property leaves the other Font in place.
		/// </summary>
		public static Font m_LoadingScreenInformation_controlFont = new Font("Trebuchet MS", 26.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
		/// <summary>
		/// Returns and stores the reference only; this setter does not dispose the Font it
		/// replaces.
		/// </summary>
		public static Font LoadingScreenInformation_controlFont
		{
			get{ return ColorScheme.m_LoadingScreenInformation_controlFont; }
			set{ ColorScheme.m_LoadingScreenInformation_controlFont = value; }
		}


		
		/// <summary>
		/// Shadow off.
		/// </summary>
		public static bool m_LoadingScreenInformation_fontShadow = false;
		public static bool LoadingScreenInformation_fontShadow
		{
			get{ return ColorScheme.m_LoadingScreenInformation_fontShadow; }
			set{ ColorScheme.m_LoadingScreenInformation_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_LoadingScreenInformation_fontOutline = false;
		public static bool LoadingScreenInformation_fontOutline
		{
			get{ return ColorScheme.m_LoadingScreenInformation_fontOutline; }
			set{ ColorScheme.m_LoadingScreenInformation_fontOutline = value; }
		}


		/// <summary>
		/// ConditionsSplashBackground starts from opaque (72, 128, 172), which is higher than the
		/// (30, 60, 110) of BackColor2 in every channel: by 42 in red, 68 in green and 62 in blue.
		/// </summary>
		public static Color m_ConditionsSplashBackground_BackColor = System.Drawing.Color.FromArgb(72, 128, 172);
		/// <summary>
		/// Pass-through accessor; changing only this color while isGradient stays true alters the
		/// start of the blend and keeps its end.
		/// </summary>
		public static Color ConditionsSplashBackground_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_BackColor; }
			set{ ColorScheme.m_ConditionsSplashBackground_BackColor = value; }
		}


		/// <summary>
		/// True by default. This is the only group outside the TrayIcon range groups whose gradient
		/// flag starts on, and its two back colors differ, so a blend built from them is visible.
		/// </summary>
		public static bool m_ConditionsSplashBackground_isGradient = true;
		/// <summary>
		/// Setting this false leaves BackColor2 and gradientMode stored as they are; the setter
		/// touches only the flag.
		/// </summary>
		public static bool ConditionsSplashBackground_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_isGradient; }
			set{ ColorScheme.m_ConditionsSplashBackground_isGradient = value; }
		}


		/// <summary>
		/// Second gradient color. With linear interpolation, a Vertical LinearGradientBrush from
		/// (72, 128, 172) to (30, 60, 110) reaches about (51, 94, 141) halfway down: (72 + 30) / 2
		/// = 51, (128 + 60) / 2 = 94, (172 + 110) / 2 = 141.
		/// </summary>
		public static Color m_ConditionsSplashBackground_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color ConditionsSplashBackground_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashBackground_BackColor2 = value; }
		}
		

		/// <summary>
		/// Vertical puts the first color at the top edge of the brush rectangle and the second at
		/// the bottom; Horizontal would run left to right instead.
		/// </summary>
		public static LinearGradientMode m_ConditionsSplashBackground_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashBackground_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashBackground_gradientMode = value; }
		}


		/// <summary>
		/// White text over the blended background.
		/// </summary>
		public static Color m_ConditionsSplashBackground_FontColor = Color.White;
		public static Color ConditionsSplashBackground_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_FontColor; }
			set{ ColorScheme.m_ConditionsSplashBackground_FontColor = value; }
		}

		/// <summary>
		/// Trebuchet MS, 8 points, bold: about 10.67 pixels at 96 DPI (8 × 96 / 72). The integer 8
		/// converts implicitly to float, so the same points-based overload applies as for the
		/// fractional sizes elsewhere.
		/// </summary>
		public static Font m_ConditionsSplashBackground_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// Shared reference; any reader that changes this Font's owner or disposes it affects every
		/// other reader of the property, since all get the one object.
		/// </summary>
		public static Font ConditionsSplashBackground_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_controlFont; }
			set{ ColorScheme.m_ConditionsSplashBackground_controlFont = value; }
		}


		
		/// <summary>
		/// Shadow off.
		/// </summary>
		public static bool m_ConditionsSplashBackground_fontShadow = false;
		public static bool ConditionsSplashBackground_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashBackground_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline off, although this background is a gradient like those of the TrayIcon range
		/// groups, which do start with outline on.
		/// </summary>
		public static bool m_ConditionsSplashBackground_fontOutline = false;
		public static bool ConditionsSplashBackground_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashBackground_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashBackground_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashLastUpdate begins a run of ConditionsSplash groups whose back colors
		/// default to Color.Transparent. Transparent has alpha 0, so a fill with it leaves what is
		/// underneath unchanged.
		/// </summary>
		public static Color m_ConditionsSplashLastUpdate_BackColor = System.Drawing.Color.Transparent;
		/// <summary>
		/// Pass-through accessor; any Color, including another transparent or partly transparent
		/// one, is stored as given.
		/// </summary>
		public static Color ConditionsSplashLastUpdate_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_BackColor; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_BackColor = value; }
		}


		/// <summary>
		/// Off; with both back colors transparent, a blend would also paint nothing.
		/// </summary>
		public static bool m_ConditionsSplashLastUpdate_isGradient = false;
		public static bool ConditionsSplashLastUpdate_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_isGradient; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_isGradient = value; }
		}


		/// <summary>
		/// Transparent, matching BackColor.
		/// </summary>
		public static Color m_ConditionsSplashLastUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashLastUpdate_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_BackColor2 = value; }
		}
		

		/// <summary>
		/// Vertical; with both ends transparent the direction makes no visible difference.
		/// </summary>
		public static LinearGradientMode m_ConditionsSplashLastUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashLastUpdate_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_gradientMode = value; }
		}


		/// <summary>
		/// White text, opaque, so it stays visible over whatever lies beneath the transparent
		/// background.
		/// </summary>
		public static Color m_ConditionsSplashLastUpdate_FontColor = Color.White;
		public static Color ConditionsSplashLastUpdate_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_FontColor; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold Trebuchet MS: the same parameters as ConditionsSplashBackground's font, but
		/// its own instance.
		/// </summary>
		public static Font m_ConditionsSplashLastUpdate_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashLastUpdate_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_controlFont; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_controlFont = value; }
		}


		
		/// <summary>
		/// Shadow off.
		/// </summary>
		public static bool m_ConditionsSplashLastUpdate_fontShadow = false;
		public static bool ConditionsSplashLastUpdate_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_ConditionsSplashLastUpdate_fontOutline = false;
		public static bool ConditionsSplashLastUpdate_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashLastUpdate_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashLastUpdate_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashConditions repeats the LastUpdate defaults: transparent back colors,
		/// gradient off, white text, an 8-point bold font, shadow and outline off.
		/// </summary>
		public static Color m_ConditionsSplashConditions_BackColor = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashConditions_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_BackColor; }
			set{ ColorScheme.m_ConditionsSplashConditions_BackColor = value; }
		}


		/// <summary>
		/// Off; flipping it has no visible effect until BackColor and BackColor2 differ and are not
		/// transparent.
		/// </summary>
		public static bool m_ConditionsSplashConditions_isGradient = false;
		public static bool ConditionsSplashConditions_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_isGradient; }
			set{ ColorScheme.m_ConditionsSplashConditions_isGradient = value; }
		}


		public static Color m_ConditionsSplashConditions_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashConditions_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashConditions_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_ConditionsSplashConditions_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashConditions_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashConditions_gradientMode = value; }
		}


		/// <summary>
		/// White.
		/// </summary>
		public static Color m_ConditionsSplashConditions_FontColor = Color.White;
		public static Color ConditionsSplashConditions_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_FontColor; }
			set{ ColorScheme.m_ConditionsSplashConditions_FontColor = value; }
		}

		/// <summary>
		/// Own Font instance. The setter stores any Font unchanged, so a caller can set a different
		/// size or style here without affecting the sibling groups.
		/// </summary>
		public static Font m_ConditionsSplashConditions_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashConditions_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_controlFont; }
			set{ ColorScheme.m_ConditionsSplashConditions_controlFont = value; }
		}


		
		public static bool m_ConditionsSplashConditions_fontShadow = false;
		public static bool ConditionsSplashConditions_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashConditions_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_ConditionsSplashConditions_fontOutline = false;
		public static bool ConditionsSplashConditions_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashConditions_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashConditions_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashTemp: the same transparent, white, 8-point defaults as the neighbouring
		/// ConditionsSplash groups.
		/// </summary>
		public static Color m_ConditionsSplashTemp_BackColor = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashTemp_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_BackColor; }
			set{ ColorScheme.m_ConditionsSplashTemp_BackColor = value; }
		}


		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_ConditionsSplashTemp_isGradient = false;
		public static bool ConditionsSplashTemp_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_isGradient; }
			set{ ColorScheme.m_ConditionsSplashTemp_isGradient = value; }
		}


		public static Color m_ConditionsSplashTemp_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashTemp_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashTemp_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_ConditionsSplashTemp_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashTemp_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashTemp_gradientMode = value; }
		}


		/// <summary>
		/// White text.
		/// </summary>
		public static Color m_ConditionsSplashTemp_FontColor = Color.White;
		public static Color ConditionsSplashTemp_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_FontColor; }
			set{ ColorScheme.m_ConditionsSplashTemp_FontColor = value; }
		}

		/// <summary>
		/// 8 points here, while QuickViewWeatherTemp further down starts at 18; the two are
		/// separate fields and neither reads the other.
		/// </summary>
		public static Font m_ConditionsSplashTemp_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashTemp_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_controlFont; }
			set{ ColorScheme.m_ConditionsSplashTemp_controlFont = value; }
		}


		
		public static bool m_ConditionsSplashTemp_fontShadow = false;
		public static bool ConditionsSplashTemp_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashTemp_fontShadow = value; }
		}

		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_ConditionsSplashTemp_fontOutline = false;
		public static bool ConditionsSplashTemp_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashTemp_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashTemp_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashDew, again with transparent back colors and white 8-point bold text.
		/// </summary>
		public static Color m_ConditionsSplashDew_BackColor = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashDew_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashDew_BackColor; }
			set{ ColorScheme.m_ConditionsSplashDew_BackColor = value; }
		}


		public static bool m_ConditionsSplashDew_isGradient = false;
		public static bool ConditionsSplashDew_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashDew_isGradient; }
			set{ ColorScheme.m_ConditionsSplashDew_isGradient = value; }
		}


		/// <summary>
		/// Transparent second color, so both ends of any blend have alpha 0.
		/// </summary>
		public static Color m_ConditionsSplashDew_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashDew_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashDew_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashDew_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_ConditionsSplashDew_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashDew_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashDew_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashDew_gradientMode = value; }
		}


		public static Color m_ConditionsSplashDew_FontColor = Color.White;
		public static Color ConditionsSplashDew_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashDew_FontColor; }
			set{ ColorScheme.m_ConditionsSplashDew_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold; QuickViewWeatherDew, the other group with the Dew stem, starts at 12
		/// points.
		/// </summary>
		public static Font m_ConditionsSplashDew_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashDew_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashDew_controlFont; }
			set{ ColorScheme.m_ConditionsSplashDew_controlFont = value; }
		}


		
		public static bool m_ConditionsSplashDew_fontShadow = false;
		public static bool ConditionsSplashDew_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashDew_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashDew_fontShadow = value; }
		}

		
		public static bool m_ConditionsSplashDew_fontOutline = false;
		public static bool ConditionsSplashDew_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashDew_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashDew_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashWind carries the same defaults as ConditionsSplashDew.
		/// </summary>
		public static Color m_ConditionsSplashWind_BackColor = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashWind_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashWind_BackColor; }
			set{ ColorScheme.m_ConditionsSplashWind_BackColor = value; }
		}


		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_ConditionsSplashWind_isGradient = false;
		public static bool ConditionsSplashWind_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashWind_isGradient; }
			set{ ColorScheme.m_ConditionsSplashWind_isGradient = value; }
		}


		public static Color m_ConditionsSplashWind_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashWind_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashWind_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashWind_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_ConditionsSplashWind_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashWind_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashWind_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashWind_gradientMode = value; }
		}


		public static Color m_ConditionsSplashWind_FontColor = Color.White;
		public static Color ConditionsSplashWind_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashWind_FontColor; }
			set{ ColorScheme.m_ConditionsSplashWind_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold, the same size as QuickViewWeatherWind's default, though each is a separate
		/// object.
		/// </summary>
		public static Font m_ConditionsSplashWind_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashWind_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashWind_controlFont; }
			set{ ColorScheme.m_ConditionsSplashWind_controlFont = value; }
		}


		
		public static bool m_ConditionsSplashWind_fontShadow = false;
		public static bool ConditionsSplashWind_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashWind_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashWind_fontShadow = value; }
		}

		
		public static bool m_ConditionsSplashWind_fontOutline = false;
		public static bool ConditionsSplashWind_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashWind_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashWind_fontOutline = value; }
		}

		/// <summary>
		/// ConditionsSplashAlert keeps the transparent backgrounds of its neighbours and differs
		/// from them only in its font color.
		/// </summary>
		public static Color m_ConditionsSplashAlert_BackColor = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashAlert_BackColor
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_BackColor; }
			set{ ColorScheme.m_ConditionsSplashAlert_BackColor = value; }
		}


		public static bool m_ConditionsSplashAlert_isGradient = false;
		public static bool ConditionsSplashAlert_isGradient
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_isGradient; }
			set{ ColorScheme.m_ConditionsSplashAlert_isGradient = value; }
		}


		public static Color m_ConditionsSplashAlert_BackColor2 = System.Drawing.Color.Transparent;
		public static Color ConditionsSplashAlert_BackColor2
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_BackColor2; }
			set{ ColorScheme.m_ConditionsSplashAlert_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_ConditionsSplashAlert_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode ConditionsSplashAlert_gradientMode
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_gradientMode; }
			set{ ColorScheme.m_ConditionsSplashAlert_gradientMode = value; }
		}


		/// <summary>
		/// Three-argument FromArgb gives opaque red 255, green 255, blue 192: full red and green
		/// with blue lowered by 63, in place of the White used by the other ConditionsSplash
		/// groups. QuickViewWeatherAlertLink and QuickViewWeatherAlertBox start their text colors
		/// with the same triple.
		/// </summary>
		public static Color m_ConditionsSplashAlert_FontColor = Color.FromArgb(255, 255, 192);
		/// <summary>
		/// Pass-through accessor; the three groups sharing this default triple each keep their own
		/// field, so changing one leaves the other two alone.
		/// </summary>
		public static Color ConditionsSplashAlert_FontColor
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_FontColor; }
			set{ ColorScheme.m_ConditionsSplashAlert_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold without underline, unlike the alert link font further down.
		/// </summary>
		public static Font m_ConditionsSplashAlert_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font ConditionsSplashAlert_controlFont
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_controlFont; }
			set{ ColorScheme.m_ConditionsSplashAlert_controlFont = value; }
		}


		
		/// <summary>
		/// Shadow off.
		/// </summary>
		public static bool m_ConditionsSplashAlert_fontShadow = false;
		public static bool ConditionsSplashAlert_fontShadow
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_fontShadow; }
			set{ ColorScheme.m_ConditionsSplashAlert_fontShadow = value; }
		}

		
		public static bool m_ConditionsSplashAlert_fontOutline = false;
		public static bool ConditionsSplashAlert_fontOutline
		{
			get{ return ColorScheme.m_ConditionsSplashAlert_fontOutline; }
			set{ ColorScheme.m_ConditionsSplashAlert_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherBackground starts with the same opaque (30, 60, 110) as the
		/// loading-screen groups, but its font is 8 points instead of 26.25.
		/// </summary>
		public static Color m_QuickViewWeatherBackground_BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
		/// <summary>
		/// Pass-through accessor over the field above.
		/// </summary>
		public static Color QuickViewWeatherBackground_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherBackground_BackColor = value; }
		}

		/// <summary>
		/// Off; setting it true alone changes nothing visible, because BackColor2 equals BackColor.
		/// </summary>
		public static bool m_QuickViewWeatherBackground_isGradient = false;
		public static bool QuickViewWeatherBackground_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherBackground_isGradient = value; }
		}

		/// <summary>
		/// (30, 60, 110), identical to BackColor.
		/// </summary>
		public static Color m_QuickViewWeatherBackground_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color QuickViewWeatherBackground_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherBackground_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherBackground_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherBackground_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherBackground_gradientMode = value; }
		}

		/// <summary>
		/// White.
		/// </summary>
		public static Color m_QuickViewWeatherBackground_FontColor = Color.White;
		public static Color QuickViewWeatherBackground_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherBackground_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold, 18.25 points smaller than the loading-screen font (26.25 − 8 = 18.25).
		/// </summary>
		public static Font m_QuickViewWeatherBackground_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherBackground_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherBackground_controlFont = value; }
		}

		public static bool m_QuickViewWeatherBackground_fontShadow = false;
		public static bool QuickViewWeatherBackground_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherBackground_fontShadow = value; }
		}
		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_QuickViewWeatherBackground_fontOutline = false;
		public static bool QuickViewWeatherBackground_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherBackground_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherBackground_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherConditions, plural: a separate group from QuickViewWeatherCondition
		/// further down, with its own fields and a 9.75-point default font instead of 12.
		/// </summary>
		public static Color m_QuickViewWeatherConditions_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherConditions_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherConditions_BackColor = value; }
		}

		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_QuickViewWeatherConditions_isGradient = false;
		public static bool QuickViewWeatherConditions_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherConditions_isGradient = value; }
		}

		public static Color m_QuickViewWeatherConditions_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherConditions_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherConditions_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherConditions_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherConditions_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherConditions_gradientMode = value; }
		}

		/// <summary>
		/// White.
		/// </summary>
		public static Color m_QuickViewWeatherConditions_FontColor = Color.White;
		public static Color QuickViewWeatherConditions_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherConditions_FontColor = value; }
		}

		/// <summary>
		/// Trebuchet MS at 9.75 points, which is exactly 13 pixels at 96 DPI (9.75 × 96 / 72 = 13).
		/// </summary>
		public static Font m_QuickViewWeatherConditions_controlFont = new Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// The getter returns the one 9.75-point instance created at initialization until a setter
		/// call replaces it.
		/// </summary>
		public static Font QuickViewWeatherConditions_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherConditions_controlFont = value; }
		}

		public static bool m_QuickViewWeatherConditions_fontShadow = false;
		public static bool QuickViewWeatherConditions_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherConditions_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherConditions_fontOutline = false;
		public static bool QuickViewWeatherConditions_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherConditions_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherConditions_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherLastUpdate: transparent back colors, white text; gradient, shadow and
		/// outline off.
		/// </summary>
		public static Color m_QuickViewWeatherLastUpdate_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLastUpdate_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_BackColor = value; }
		}

		public static bool m_QuickViewWeatherLastUpdate_isGradient = false;
		public static bool QuickViewWeatherLastUpdate_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_isGradient = value; }
		}

		public static Color m_QuickViewWeatherLastUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLastUpdate_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherLastUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherLastUpdate_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherLastUpdate_FontColor = Color.White;
		public static Color QuickViewWeatherLastUpdate_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_FontColor = value; }
		}

		/// <summary>
		/// Also 9.75-point bold, so it matches QuickViewWeatherConditions until either property is
		/// reassigned.
		/// </summary>
		public static Font m_QuickViewWeatherLastUpdate_controlFont = new Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherLastUpdate_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_controlFont = value; }
		}

		public static bool m_QuickViewWeatherLastUpdate_fontShadow = false;
		public static bool QuickViewWeatherLastUpdate_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_fontShadow = value; }
		}

		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_QuickViewWeatherLastUpdate_fontOutline = false;
		public static bool QuickViewWeatherLastUpdate_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherLastUpdate_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherLastUpdate_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherCondition, singular. It shares only default values with the plural
		/// Conditions group above; each has its own fields, and changing one does not touch the
		/// other.
		/// </summary>
		public static Color m_QuickViewWeatherCondition_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherCondition_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherCondition_BackColor = value; }
		}

		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_QuickViewWeatherCondition_isGradient = false;
		public static bool QuickViewWeatherCondition_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherCondition_isGradient = value; }
		}

		public static Color m_QuickViewWeatherCondition_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherCondition_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherCondition_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherCondition_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherCondition_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherCondition_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherCondition_FontColor = Color.White;
		public static Color QuickViewWeatherCondition_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherCondition_FontColor = value; }
		}

		/// <summary>
		/// 12 points bold, exactly 16 pixels at 96 DPI (12 × 96 / 72 = 16).
		/// </summary>
		public static Font m_QuickViewWeatherCondition_controlFont = new Font("Trebuchet MS", 12, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// Pass-through accessor; because the plural Conditions group uses different fields, code
		/// that sets this property leaves the 9.75-point Conditions font unchanged.
		/// </summary>
		public static Font QuickViewWeatherCondition_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherCondition_controlFont = value; }
		}

		public static bool m_QuickViewWeatherCondition_fontShadow = false;
		public static bool QuickViewWeatherCondition_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherCondition_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherCondition_fontOutline = false;
		public static bool QuickViewWeatherCondition_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherCondition_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherCondition_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherTemp has the largest default font of all the QuickViewWeather groups.
		/// </summary>
		public static Color m_QuickViewWeatherTemp_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherTemp_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherTemp_BackColor = value; }
		}

		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_QuickViewWeatherTemp_isGradient = false;
		public static bool QuickViewWeatherTemp_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherTemp_isGradient = value; }
		}

		public static Color m_QuickViewWeatherTemp_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherTemp_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherTemp_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherTemp_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherTemp_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherTemp_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherTemp_FontColor = Color.White;
		public static Color QuickViewWeatherTemp_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherTemp_FontColor = value; }
		}

		/// <summary>
		/// 18 points bold, exactly 24 pixels at 96 DPI; that is 2.25 times the 8-point size most
		/// QuickViewWeather groups use (18 / 8 = 2.25).
		/// </summary>
		public static Font m_QuickViewWeatherTemp_controlFont = new Font("Trebuchet MS", 18, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// Shared reference; replacing it does not dispose the 18-point Font created at
		/// initialization.
		/// </summary>
		public static Font QuickViewWeatherTemp_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherTemp_controlFont = value; }
		}

		public static bool m_QuickViewWeatherTemp_fontShadow = false;
		public static bool QuickViewWeatherTemp_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherTemp_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherTemp_fontOutline = false;
		public static bool QuickViewWeatherTemp_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherTemp_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherTemp_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherDew: transparent, white, and 12-point bold like
		/// QuickViewWeatherCondition.
		/// </summary>
		public static Color m_QuickViewWeatherDew_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherDew_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherDew_BackColor = value; }
		}

		public static bool m_QuickViewWeatherDew_isGradient = false;
		public static bool QuickViewWeatherDew_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherDew_isGradient = value; }
		}

		public static Color m_QuickViewWeatherDew_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherDew_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherDew_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherDew_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherDew_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherDew_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherDew_FontColor = Color.White;
		public static Color QuickViewWeatherDew_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherDew_FontColor = value; }
		}

		/// <summary>
		/// 12 points, against 8 for ConditionsSplashDew; the two groups are independent.
		/// </summary>
		public static Font m_QuickViewWeatherDew_controlFont = new Font("Trebuchet MS", 12, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherDew_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherDew_controlFont = value; }
		}

		public static bool m_QuickViewWeatherDew_fontShadow = false;
		public static bool QuickViewWeatherDew_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherDew_fontShadow = value; }
		}
		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_QuickViewWeatherDew_fontOutline = false;
		public static bool QuickViewWeatherDew_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherDew_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherDew_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherWind starts a run of six groups (Wind, Heat, Chill, Visibility,
		/// Pressure, Humidity) with identical defaults: transparent back colors, gradient off,
		/// white text, 8-point bold Trebuchet MS, shadow and outline off.
		/// </summary>
		public static Color m_QuickViewWeatherWind_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherWind_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherWind_BackColor = value; }
		}

		/// <summary>
		/// Off.
		/// </summary>
		public static bool m_QuickViewWeatherWind_isGradient = false;
		public static bool QuickViewWeatherWind_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherWind_isGradient = value; }
		}

		public static Color m_QuickViewWeatherWind_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherWind_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherWind_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherWind_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherWind_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherWind_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherWind_FontColor = Color.White;
		public static Color QuickViewWeatherWind_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherWind_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold, about 10.67 pixels at 96 DPI.
		/// </summary>
		public static Font m_QuickViewWeatherWind_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherWind_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherWind_controlFont = value; }
		}

		public static bool m_QuickViewWeatherWind_fontShadow = false;
		public static bool QuickViewWeatherWind_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherWind_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherWind_fontOutline = false;
		public static bool QuickViewWeatherWind_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherWind_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherWind_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherHeat: the same defaults as Wind.
		/// </summary>
		public static Color m_QuickViewWeatherHeat_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherHeat_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherHeat_BackColor = value; }
		}

		public static bool m_QuickViewWeatherHeat_isGradient = false;
		public static bool QuickViewWeatherHeat_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherHeat_isGradient = value; }
		}

		public static Color m_QuickViewWeatherHeat_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherHeat_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherHeat_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherHeat_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherHeat_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherHeat_gradientMode = value; }
		}

		/// <summary>
		/// White.
		/// </summary>
		public static Color m_QuickViewWeatherHeat_FontColor = Color.White;
		public static Color QuickViewWeatherHeat_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherHeat_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold, a separate instance from Wind's.
		/// </summary>
		public static Font m_QuickViewWeatherHeat_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherHeat_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherHeat_controlFont = value; }
		}

		public static bool m_QuickViewWeatherHeat_fontShadow = false;
		public static bool QuickViewWeatherHeat_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherHeat_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherHeat_fontOutline = false;
		public static bool QuickViewWeatherHeat_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherHeat_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherHeat_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherChill: the same defaults as Wind and Heat.
		/// </summary>
		public static Color m_QuickViewWeatherChill_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherChill_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherChill_BackColor = value; }
		}

		public static bool m_QuickViewWeatherChill_isGradient = false;
		public static bool QuickViewWeatherChill_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherChill_isGradient = value; }
		}

		public static Color m_QuickViewWeatherChill_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherChill_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherChill_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherChill_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherChill_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherChill_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherChill_FontColor = Color.White;
		public static Color QuickViewWeatherChill_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherChill_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherChill_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherChill_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherChill_controlFont = value; }
		}

		public static bool m_QuickViewWeatherChill_fontShadow = false;
		public static bool QuickViewWeatherChill_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherChill_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherChill_fontOutline = false;
		public static bool QuickViewWeatherChill_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherChill_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherChill_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherVisibility: the same defaults as the rest of the six-group run.
		/// </summary>
		public static Color m_QuickViewWeatherVisibility_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherVisibility_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_BackColor = value; }
		}

		public static bool m_QuickViewWeatherVisibility_isGradient = false;
		public static bool QuickViewWeatherVisibility_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_isGradient = value; }
		}

		public static Color m_QuickViewWeatherVisibility_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherVisibility_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherVisibility_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherVisibility_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherVisibility_FontColor = Color.White;
		public static Color QuickViewWeatherVisibility_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherVisibility_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherVisibility_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_controlFont = value; }
		}

		public static bool m_QuickViewWeatherVisibility_fontShadow = false;
		public static bool QuickViewWeatherVisibility_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherVisibility_fontOutline = false;
		public static bool QuickViewWeatherVisibility_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherVisibility_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherVisibility_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherPressure: the same defaults.
		/// </summary>
		public static Color m_QuickViewWeatherPressure_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherPressure_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherPressure_BackColor = value; }
		}

		public static bool m_QuickViewWeatherPressure_isGradient = false;
		public static bool QuickViewWeatherPressure_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherPressure_isGradient = value; }
		}

		public static Color m_QuickViewWeatherPressure_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherPressure_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherPressure_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherPressure_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherPressure_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherPressure_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherPressure_FontColor = Color.White;
		public static Color QuickViewWeatherPressure_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherPressure_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherPressure_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherPressure_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherPressure_controlFont = value; }
		}

		public static bool m_QuickViewWeatherPressure_fontShadow = false;
		public static bool QuickViewWeatherPressure_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherPressure_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherPressure_fontOutline = false;
		public static bool QuickViewWeatherPressure_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherPressure_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherPressure_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherHumidity closes the run of six groups with identical defaults.
		/// </summary>
		public static Color m_QuickViewWeatherHumidity_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherHumidity_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_BackColor = value; }
		}

		public static bool m_QuickViewWeatherHumidity_isGradient = false;
		public static bool QuickViewWeatherHumidity_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_isGradient = value; }
		}

		public static Color m_QuickViewWeatherHumidity_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherHumidity_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherHumidity_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherHumidity_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherHumidity_FontColor = Color.White;
		public static Color QuickViewWeatherHumidity_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold; like the other five, a distinct Font object, so replacing one leaves the
		/// rest in place.
		/// </summary>
		public static Font m_QuickViewWeatherHumidity_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherHumidity_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_controlFont = value; }
		}

		public static bool m_QuickViewWeatherHumidity_fontShadow = false;
		public static bool QuickViewWeatherHumidity_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherHumidity_fontOutline = false;
		public static bool QuickViewWeatherHumidity_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherHumidity_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherHumidity_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherAlertHeader: transparent back colors, white text, 12-point bold font.
		/// Its text is White, unlike the (255, 255, 192) of the alert link and alert box groups
		/// that follow.
		/// </summary>
		public static Color m_QuickViewWeatherAlertHeader_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertHeader_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_BackColor = value; }
		}

		public static bool m_QuickViewWeatherAlertHeader_isGradient = false;
		public static bool QuickViewWeatherAlertHeader_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_isGradient = value; }
		}

		public static Color m_QuickViewWeatherAlertHeader_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertHeader_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherAlertHeader_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherAlertHeader_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherAlertHeader_FontColor = Color.White;
		public static Color QuickViewWeatherAlertHeader_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_FontColor = value; }
		}

		/// <summary>
		/// 12 points bold, 16 pixels at 96 DPI.
		/// </summary>
		public static Font m_QuickViewWeatherAlertHeader_controlFont = new Font("Trebuchet MS", 12, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherAlertHeader_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_controlFont = value; }
		}

		public static bool m_QuickViewWeatherAlertHeader_fontShadow = false;
		public static bool QuickViewWeatherAlertHeader_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherAlertHeader_fontOutline = false;
		public static bool QuickViewWeatherAlertHeader_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertHeader_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherAlertHeader_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherAlertLink: transparent back colors with (255, 255, 192) underlined text.
		/// </summary>
		public static Color m_QuickViewWeatherAlertLink_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertLink_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_BackColor = value; }
		}

		public static bool m_QuickViewWeatherAlertLink_isGradient = false;
		public static bool QuickViewWeatherAlertLink_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_isGradient = value; }
		}

		public static Color m_QuickViewWeatherAlertLink_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertLink_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherAlertLink_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherAlertLink_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_gradientMode = value; }
		}

		/// <summary>
		/// Opaque (255, 255, 192), the same triple as the ConditionsSplashAlert and
		/// QuickViewWeatherAlertBox text colors.
		/// </summary>
		public static Color m_QuickViewWeatherAlertLink_FontColor = Color.FromArgb(255, 255, 192);
		public static Color QuickViewWeatherAlertLink_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_FontColor = value; }
		}

		/// <summary>
		/// Bold | Underline ORs the FontStyle flags 1 and 4 into 5. QuickViewWeatherAboutLink uses
		/// the same combination; these two are the only underlined fonts in the class.
		/// </summary>
		public static Font m_QuickViewWeatherAlertLink_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		/// <summary>
		/// Pass-through accessor; a Font assigned here replaces the underlined one wholesale, so
		/// underline is kept only if the new Font has it.
		/// </summary>
		public static Font QuickViewWeatherAlertLink_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_controlFont = value; }
		}

		public static bool m_QuickViewWeatherAlertLink_fontShadow = false;
		public static bool QuickViewWeatherAlertLink_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_fontShadow = value; }
		}
		
		/// <summary>
		/// Outline off.
		/// </summary>
		public static bool m_QuickViewWeatherAlertLink_fontOutline = false;
		public static bool QuickViewWeatherAlertLink_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertLink_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherAlertLink_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherAlertBox has an opaque default back color, (30, 60, 110), the same
		/// triple as QuickViewWeatherBackground, whereas most QuickViewWeather groups default to
		/// Transparent.
		/// </summary>
		public static Color m_QuickViewWeatherAlertBox_BackColor = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color QuickViewWeatherAlertBox_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_BackColor = value; }
		}


		/// <summary>
		/// Off; BackColor2 matches BackColor anyway.
		/// </summary>
		public static bool m_QuickViewWeatherAlertBox_isGradient = false;
		public static bool QuickViewWeatherAlertBox_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_isGradient = value; }
		}

		/// <summary>
		/// (30, 60, 110) again.
		/// </summary>
		public static Color m_QuickViewWeatherAlertBox_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color QuickViewWeatherAlertBox_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherAlertBox_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherAlertBox_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_gradientMode = value; }
		}

		/// <summary>
		/// (255, 255, 192) text, opaque.
		/// </summary>
		public static Color m_QuickViewWeatherAlertBox_FontColor = Color.FromArgb(255, 255, 192);
		public static Color QuickViewWeatherAlertBox_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold, no underline, unlike the link font above.
		/// </summary>
		public static Font m_QuickViewWeatherAlertBox_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherAlertBox_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_controlFont = value; }
		}


		
		public static bool m_QuickViewWeatherAlertBox_fontShadow = false;
		public static bool QuickViewWeatherAlertBox_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_fontShadow = value; }
		}

		
		public static bool m_QuickViewWeatherAlertBox_fontOutline = false;
		public static bool QuickViewWeatherAlertBox_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertBox_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherAlertBox_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherConditionsUpdate opens four Update groups (ConditionsUpdate,
		/// AlertUpdate, RadarUpdate, SatelliteUpdate) that differ from the rest of the class by
		/// using Tahoma rather than Trebuchet MS.
		/// </summary>
		public static Color m_QuickViewWeatherConditionsUpdate_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherConditionsUpdate_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_BackColor = value; }
		}

		public static bool m_QuickViewWeatherConditionsUpdate_isGradient = false;
		public static bool QuickViewWeatherConditionsUpdate_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_isGradient = value; }
		}

		public static Color m_QuickViewWeatherConditionsUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherConditionsUpdate_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherConditionsUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherConditionsUpdate_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherConditionsUpdate_FontColor = Color.White;
		public static Color QuickViewWeatherConditionsUpdate_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_FontColor = value; }
		}

		/// <summary>
		/// Tahoma at 8.25 points, exactly 11 pixels at 96 DPI (8.25 × 96 / 72 = 11). The F suffix
		/// makes the literal a float, selecting the points-based Font overload.
		/// </summary>
		public static Font m_QuickViewWeatherConditionsUpdate_controlFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// The getter returns the one Tahoma instance; the four Update groups each own one such
		/// instance.
		/// </summary>
		public static Font QuickViewWeatherConditionsUpdate_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_controlFont = value; }
		}


		
		public static bool m_QuickViewWeatherConditionsUpdate_fontShadow = false;
		public static bool QuickViewWeatherConditionsUpdate_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_fontShadow = value; }
		}

		
		public static bool m_QuickViewWeatherConditionsUpdate_fontOutline = false;
		public static bool QuickViewWeatherConditionsUpdate_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherConditionsUpdate_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherConditionsUpdate_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherAlertUpdate: the same Tahoma-based defaults as ConditionsUpdate.
		/// </summary>
		public static Color m_QuickViewWeatherAlertUpdate_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertUpdate_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_BackColor = value; }
		}

		public static bool m_QuickViewWeatherAlertUpdate_isGradient = false;
		public static bool QuickViewWeatherAlertUpdate_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_isGradient = value; }
		}

		public static Color m_QuickViewWeatherAlertUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAlertUpdate_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherAlertUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherAlertUpdate_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherAlertUpdate_FontColor = Color.White;
		public static Color QuickViewWeatherAlertUpdate_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_FontColor = value; }
		}

		/// <summary>
		/// Tahoma 8.25 bold, its own instance.
		/// </summary>
		public static Font m_QuickViewWeatherAlertUpdate_controlFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherAlertUpdate_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_controlFont = value; }
		}


		
		public static bool m_QuickViewWeatherAlertUpdate_fontShadow = false;
		public static bool QuickViewWeatherAlertUpdate_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_fontShadow = value; }
		}

		
		public static bool m_QuickViewWeatherAlertUpdate_fontOutline = false;
		public static bool QuickViewWeatherAlertUpdate_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherAlertUpdate_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherAlertUpdate_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherRadarUpdate: the same defaults.
		/// </summary>
		public static Color m_QuickViewWeatherRadarUpdate_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherRadarUpdate_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_BackColor = value; }
		}

		public static bool m_QuickViewWeatherRadarUpdate_isGradient = false;
		public static bool QuickViewWeatherRadarUpdate_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_isGradient = value; }
		}

		public static Color m_QuickViewWeatherRadarUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherRadarUpdate_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherRadarUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherRadarUpdate_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherRadarUpdate_FontColor = Color.White;
		public static Color QuickViewWeatherRadarUpdate_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_FontColor = value; }
		}

		/// <summary>
		/// Tahoma 8.25 bold.
		/// </summary>
		public static Font m_QuickViewWeatherRadarUpdate_controlFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherRadarUpdate_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_controlFont = value; }
		}


		
		public static bool m_QuickViewWeatherRadarUpdate_fontShadow = false;
		public static bool QuickViewWeatherRadarUpdate_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_fontShadow = value; }
		}

		
		public static bool m_QuickViewWeatherRadarUpdate_fontOutline = false;
		public static bool QuickViewWeatherRadarUpdate_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherRadarUpdate_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherRadarUpdate_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherSatelliteUpdate: the last of the four Tahoma groups.
		/// </summary>
		public static Color m_QuickViewWeatherSatelliteUpdate_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherSatelliteUpdate_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_BackColor = value; }
		}

		public static bool m_QuickViewWeatherSatelliteUpdate_isGradient = false;
		public static bool QuickViewWeatherSatelliteUpdate_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_isGradient = value; }
		}

		public static Color m_QuickViewWeatherSatelliteUpdate_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherSatelliteUpdate_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherSatelliteUpdate_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherSatelliteUpdate_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherSatelliteUpdate_FontColor = Color.White;
		public static Color QuickViewWeatherSatelliteUpdate_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_FontColor = value; }
		}

		/// <summary>
		/// Tahoma 8.25 bold.
		/// </summary>
		public static Font m_QuickViewWeatherSatelliteUpdate_controlFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherSatelliteUpdate_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_controlFont = value; }
		}


		
		public static bool m_QuickViewWeatherSatelliteUpdate_fontShadow = false;
		public static bool QuickViewWeatherSatelliteUpdate_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_fontShadow = value; }
		}

		
		public static bool m_QuickViewWeatherSatelliteUpdate_fontOutline = false;
		public static bool QuickViewWeatherSatelliteUpdate_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherSatelliteUpdate_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherSatelliteUpdate_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherLocalHeader starts four groups (LocalHeader, LocalTime, UTCHeader,
		/// UTCTime) that all default to transparent back colors, white text and 9-point bold
		/// Trebuchet MS.
		/// </summary>
		public static Color m_QuickViewWeatherLocalHeader_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLocalHeader_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_BackColor = value; }
		}

		public static bool m_QuickViewWeatherLocalHeader_isGradient = false;
		public static bool QuickViewWeatherLocalHeader_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_isGradient = value; }
		}

		public static Color m_QuickViewWeatherLocalHeader_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLocalHeader_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherLocalHeader_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherLocalHeader_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherLocalHeader_FontColor = Color.White;
		public static Color QuickViewWeatherLocalHeader_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_FontColor = value; }
		}

		/// <summary>
		/// 9 points, exactly 12 pixels at 96 DPI (9 × 96 / 72 = 12).
		/// </summary>
		public static Font m_QuickViewWeatherLocalHeader_controlFont = new Font("Trebuchet MS", 9, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherLocalHeader_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_controlFont = value; }
		}

		public static bool m_QuickViewWeatherLocalHeader_fontShadow = false;
		public static bool QuickViewWeatherLocalHeader_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherLocalHeader_fontOutline = false;
		public static bool QuickViewWeatherLocalHeader_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalHeader_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherLocalHeader_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherLocalTime: the same defaults as LocalHeader.
		/// </summary>
		public static Color m_QuickViewWeatherLocalTime_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLocalTime_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_BackColor = value; }
		}

		public static bool m_QuickViewWeatherLocalTime_isGradient = false;
		public static bool QuickViewWeatherLocalTime_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_isGradient = value; }
		}

		public static Color m_QuickViewWeatherLocalTime_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherLocalTime_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherLocalTime_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherLocalTime_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherLocalTime_FontColor = Color.White;
		public static Color QuickViewWeatherLocalTime_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_FontColor = value; }
		}

		/// <summary>
		/// 9-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherLocalTime_controlFont = new Font("Trebuchet MS", 9, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherLocalTime_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_controlFont = value; }
		}

		public static bool m_QuickViewWeatherLocalTime_fontShadow = false;
		public static bool QuickViewWeatherLocalTime_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherLocalTime_fontOutline = false;
		public static bool QuickViewWeatherLocalTime_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherLocalTime_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherLocalTime_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherUTCHeader: the same defaults.
		/// </summary>
		public static Color m_QuickViewWeatherUTCHeader_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherUTCHeader_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_BackColor = value; }
		}

		public static bool m_QuickViewWeatherUTCHeader_isGradient = false;
		public static bool QuickViewWeatherUTCHeader_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_isGradient = value; }
		}

		public static Color m_QuickViewWeatherUTCHeader_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherUTCHeader_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherUTCHeader_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherUTCHeader_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherUTCHeader_FontColor = Color.White;
		public static Color QuickViewWeatherUTCHeader_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_FontColor = value; }
		}

		/// <summary>
		/// 9-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherUTCHeader_controlFont = new Font("Trebuchet MS", 9, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherUTCHeader_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_controlFont = value; }
		}

		public static bool m_QuickViewWeatherUTCHeader_fontShadow = false;
		public static bool QuickViewWeatherUTCHeader_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherUTCHeader_fontOutline = false;
		public static bool QuickViewWeatherUTCHeader_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCHeader_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherUTCHeader_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherUTCTime: the last of the four 9-point groups.
		/// </summary>
		public static Color m_QuickViewWeatherUTCTime_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherUTCTime_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_BackColor = value; }
		}

		public static bool m_QuickViewWeatherUTCTime_isGradient = false;
		public static bool QuickViewWeatherUTCTime_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_isGradient = value; }
		}

		public static Color m_QuickViewWeatherUTCTime_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherUTCTime_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherUTCTime_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherUTCTime_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherUTCTime_FontColor = Color.White;
		public static Color QuickViewWeatherUTCTime_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_FontColor = value; }
		}

		/// <summary>
		/// 9-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherUTCTime_controlFont = new Font("Trebuchet MS", 9, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherUTCTime_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_controlFont = value; }
		}

		public static bool m_QuickViewWeatherUTCTime_fontShadow = false;
		public static bool QuickViewWeatherUTCTime_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherUTCTime_fontOutline = false;
		public static bool QuickViewWeatherUTCTime_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherUTCTime_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherUTCTime_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherTextForecast starts five groups (TextForecast, GraphicalForecast,
		/// 3DayHistory, ViewHistory, Configuration) whose back colors both default to the named
		/// color SteelBlue, which is opaque (70, 130, 180).
		/// </summary>
		public static Color m_QuickViewWeatherTextForecast_BackColor = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherTextForecast_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_BackColor = value; }
		}

		/// <summary>
		/// Off; both back colors are SteelBlue, so a blend would be flat.
		/// </summary>
		public static bool m_QuickViewWeatherTextForecast_isGradient = false;
		public static bool QuickViewWeatherTextForecast_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_isGradient = value; }
		}

		public static Color m_QuickViewWeatherTextForecast_BackColor2 = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherTextForecast_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherTextForecast_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherTextForecast_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherTextForecast_FontColor = Color.White;
		public static Color QuickViewWeatherTextForecast_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherTextForecast_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherTextForecast_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_controlFont = value; }
		}

		public static bool m_QuickViewWeatherTextForecast_fontShadow = false;
		public static bool QuickViewWeatherTextForecast_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherTextForecast_fontOutline = false;
		public static bool QuickViewWeatherTextForecast_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherTextForecast_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherTextForecast_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherGraphicalForecast: SteelBlue defaults like TextForecast.
		/// </summary>
		public static Color m_QuickViewWeatherGraphicalForecast_BackColor = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherGraphicalForecast_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_BackColor = value; }
		}

		public static bool m_QuickViewWeatherGraphicalForecast_isGradient = false;
		public static bool QuickViewWeatherGraphicalForecast_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_isGradient = value; }
		}

		public static Color m_QuickViewWeatherGraphicalForecast_BackColor2 = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherGraphicalForecast_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherGraphicalForecast_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherGraphicalForecast_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherGraphicalForecast_FontColor = Color.White;
		public static Color QuickViewWeatherGraphicalForecast_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherGraphicalForecast_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherGraphicalForecast_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_controlFont = value; }
		}

		public static bool m_QuickViewWeatherGraphicalForecast_fontShadow = false;
		public static bool QuickViewWeatherGraphicalForecast_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherGraphicalForecast_fontOutline = false;
		public static bool QuickViewWeatherGraphicalForecast_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherGraphicalForecast_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherGraphicalForecast_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeather3DayHistory: a digit is allowed after the first character of a C#
		/// identifier, so the 3 inside the name is legal. SteelBlue defaults.
		/// </summary>
		public static Color m_QuickViewWeather3DayHistory_BackColor = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeather3DayHistory_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_BackColor; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_BackColor = value; }
		}

		public static bool m_QuickViewWeather3DayHistory_isGradient = false;
		public static bool QuickViewWeather3DayHistory_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_isGradient; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_isGradient = value; }
		}

		public static Color m_QuickViewWeather3DayHistory_BackColor2 = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeather3DayHistory_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_BackColor2; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeather3DayHistory_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeather3DayHistory_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_gradientMode; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_gradientMode = value; }
		}

		public static Color m_QuickViewWeather3DayHistory_FontColor = Color.White;
		public static Color QuickViewWeather3DayHistory_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_FontColor; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeather3DayHistory_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeather3DayHistory_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_controlFont; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_controlFont = value; }
		}

		public static bool m_QuickViewWeather3DayHistory_fontShadow = false;
		public static bool QuickViewWeather3DayHistory_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_fontShadow; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeather3DayHistory_fontOutline = false;
		public static bool QuickViewWeather3DayHistory_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeather3DayHistory_fontOutline; }
			set{ ColorScheme.m_QuickViewWeather3DayHistory_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherViewHistory: SteelBlue defaults.
		/// </summary>
		public static Color m_QuickViewWeatherViewHistory_BackColor = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherViewHistory_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_BackColor = value; }
		}

		public static bool m_QuickViewWeatherViewHistory_isGradient = false;
		public static bool QuickViewWeatherViewHistory_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_isGradient = value; }
		}

		public static Color m_QuickViewWeatherViewHistory_BackColor2 = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherViewHistory_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherViewHistory_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherViewHistory_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherViewHistory_FontColor = Color.White;
		public static Color QuickViewWeatherViewHistory_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_FontColor = value; }
		}

		public static Font m_QuickViewWeatherViewHistory_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherViewHistory_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_controlFont = value; }
		}

		public static bool m_QuickViewWeatherViewHistory_fontShadow = false;
		public static bool QuickViewWeatherViewHistory_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherViewHistory_fontOutline = false;
		public static bool QuickViewWeatherViewHistory_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherViewHistory_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherViewHistory_fontOutline = value; }
		}


		/// <summary>
		/// QuickViewWeatherConfiguration: the last of the SteelBlue groups.
		/// </summary>
		public static Color m_QuickViewWeatherConfiguration_BackColor = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherConfiguration_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_BackColor = value; }
		}

		public static bool m_QuickViewWeatherConfiguration_isGradient = false;
		public static bool QuickViewWeatherConfiguration_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_isGradient = value; }
		}

		public static Color m_QuickViewWeatherConfiguration_BackColor2 = System.Drawing.Color.SteelBlue;
		public static Color QuickViewWeatherConfiguration_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherConfiguration_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherConfiguration_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherConfiguration_FontColor = Color.White;
		public static Color QuickViewWeatherConfiguration_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_QuickViewWeatherConfiguration_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font QuickViewWeatherConfiguration_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_controlFont = value; }
		}

		public static bool m_QuickViewWeatherConfiguration_fontShadow = false;
		public static bool QuickViewWeatherConfiguration_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherConfiguration_fontOutline = false;
		public static bool QuickViewWeatherConfiguration_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherConfiguration_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherConfiguration_fontOutline = value; }
		}

		/// <summary>
		/// QuickViewWeatherAboutLink: transparent back colors, white text, underlined font.
		/// </summary>
		public static Color m_QuickViewWeatherAboutLink_BackColor = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAboutLink_BackColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_BackColor; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_BackColor = value; }
		}

		public static bool m_QuickViewWeatherAboutLink_isGradient = false;
		public static bool QuickViewWeatherAboutLink_isGradient
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_isGradient; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_isGradient = value; }
		}

		public static Color m_QuickViewWeatherAboutLink_BackColor2 = System.Drawing.Color.Transparent;
		public static Color QuickViewWeatherAboutLink_BackColor2
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_BackColor2; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_BackColor2 = value; }
		}
		
		public static LinearGradientMode m_QuickViewWeatherAboutLink_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode QuickViewWeatherAboutLink_gradientMode
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_gradientMode; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_gradientMode = value; }
		}

		public static Color m_QuickViewWeatherAboutLink_FontColor = Color.White;
		public static Color QuickViewWeatherAboutLink_FontColor
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_FontColor; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_FontColor = value; }
		}

		/// <summary>
		/// Bold | Underline (flags 1 | 4 = 5), as for the alert link font, but the text color here
		/// is White rather than (255, 255, 192).
		/// </summary>
		public static Font m_QuickViewWeatherAboutLink_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		public static Font QuickViewWeatherAboutLink_controlFont
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_controlFont; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_controlFont = value; }
		}

		public static bool m_QuickViewWeatherAboutLink_fontShadow = false;
		public static bool QuickViewWeatherAboutLink_fontShadow
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_fontShadow; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_fontShadow = value; }
		}
		
		public static bool m_QuickViewWeatherAboutLink_fontOutline = false;
		public static bool QuickViewWeatherAboutLink_fontOutline
		{
			get{ return ColorScheme.m_QuickViewWeatherAboutLink_fontOutline; }
			set{ ColorScheme.m_QuickViewWeatherAboutLink_fontOutline = value; }
		}


		/// <summary>
		/// TrayIconNormalRange1 starts twelve TrayIcon range groups in four families of three:
		/// NormalRange, OldReportRange, NormalAlertRange and OldReportAlertRange. Within a family
		/// the colors and flags are the same and only the font size steps down 8, 7, 6 points.
		/// These twelve are the only groups whose fontOutline starts true.
		/// </summary>
		public static Color m_TrayIconNormalRange1_BackColor = System.Drawing.Color.FromArgb(72, 128, 172);
		/// <summary>
		/// Pass-through accessor; the three NormalRange groups each hold their own copy of this
		/// color, so changing one range leaves the other two at (72, 128, 172).
		/// </summary>
		public static Color TrayIconNormalRange1_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_BackColor; }
			set{ ColorScheme.m_TrayIconNormalRange1_BackColor = value; }
		}


		/// <summary>
		/// True: the default blend runs from (72, 128, 172) to (30, 60, 110), the same pair as
		/// ConditionsSplashBackground.
		/// </summary>
		public static bool m_TrayIconNormalRange1_isGradient = true;
		/// <summary>
		/// Pass-through accessor; every TrayIcon range group starts with its own flag set true.
		/// </summary>
		public static bool TrayIconNormalRange1_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_isGradient; }
			set{ ColorScheme.m_TrayIconNormalRange1_isGradient = value; }
		}


		/// <summary>
		/// Bottom color of the Vertical blend; midway a linear brush gives about (51, 94, 141),
		/// each channel the mean of the two ends.
		/// </summary>
		public static Color m_TrayIconNormalRange1_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color TrayIconNormalRange1_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalRange1_BackColor2 = value; }
		}
		

		/// <summary>
		/// Vertical, so BackColor sits at the top edge and BackColor2 at the bottom of the filled
		/// rectangle.
		/// </summary>
		public static LinearGradientMode m_TrayIconNormalRange1_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalRange1_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalRange1_gradientMode = value; }
		}


		/// <summary>
		/// White text.
		/// </summary>
		public static Color m_TrayIconNormalRange1_FontColor = Color.White;
		public static Color TrayIconNormalRange1_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_FontColor; }
			set{ ColorScheme.m_TrayIconNormalRange1_FontColor = value; }
		}

		/// <summary>
		/// 8 points, about 10.67 pixels at 96 DPI, the largest of the three NormalRange sizes.
		/// </summary>
		public static Font m_TrayIconNormalRange1_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalRange1_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_controlFont; }
			set{ ColorScheme.m_TrayIconNormalRange1_controlFont = value; }
		}

		/// <summary>
		/// Shadow off while the outline flag below is on.
		/// </summary>
		public static bool m_TrayIconNormalRange1_fontShadow = false;
		public static bool TrayIconNormalRange1_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalRange1_fontShadow = value; }
		}

		/// <summary>
		/// Outline on by default, as in all twelve TrayIcon range groups; AlertOutline and
		/// TempTrendLine after them start with it off.
		/// </summary>
		public static bool m_TrayIconNormalRange1_fontOutline = true;
		/// <summary>
		/// Pass-through accessor; turning outline off here leaves the other range groups' outline
		/// flags on.
		/// </summary>
		public static bool TrayIconNormalRange1_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalRange1_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalRange1_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconNormalRange2: identical colors and flags to Range1; only the font size differs.
		/// </summary>
		public static Color m_TrayIconNormalRange2_BackColor = System.Drawing.Color.FromArgb(72, 128, 172);
		public static Color TrayIconNormalRange2_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_BackColor; }
			set{ ColorScheme.m_TrayIconNormalRange2_BackColor = value; }
		}


		public static bool m_TrayIconNormalRange2_isGradient = true;
		public static bool TrayIconNormalRange2_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_isGradient; }
			set{ ColorScheme.m_TrayIconNormalRange2_isGradient = value; }
		}


		public static Color m_TrayIconNormalRange2_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color TrayIconNormalRange2_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalRange2_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconNormalRange2_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalRange2_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalRange2_gradientMode = value; }
		}


		public static Color m_TrayIconNormalRange2_FontColor = Color.White;
		public static Color TrayIconNormalRange2_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_FontColor; }
			set{ ColorScheme.m_TrayIconNormalRange2_FontColor = value; }
		}

		/// <summary>
		/// 7 points, about 9.33 pixels at 96 DPI (7 × 96 / 72).
		/// </summary>
		public static Font m_TrayIconNormalRange2_controlFont = new Font("Trebuchet MS", 7, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalRange2_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_controlFont; }
			set{ ColorScheme.m_TrayIconNormalRange2_controlFont = value; }
		}

		public static bool m_TrayIconNormalRange2_fontShadow = false;
		public static bool TrayIconNormalRange2_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalRange2_fontShadow = value; }
		}

		/// <summary>
		/// Outline on.
		/// </summary>
		public static bool m_TrayIconNormalRange2_fontOutline = true;
		public static bool TrayIconNormalRange2_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalRange2_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalRange2_fontOutline = value; }
		}
		
		/// <summary>
		/// TrayIconNormalRange3: identical to Range1 and Range2 apart from its 6-point font.
		/// </summary>
		public static Color m_TrayIconNormalRange3_BackColor = System.Drawing.Color.FromArgb(72, 128, 172);
		public static Color TrayIconNormalRange3_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_BackColor; }
			set{ ColorScheme.m_TrayIconNormalRange3_BackColor = value; }
		}


		public static bool m_TrayIconNormalRange3_isGradient = true;
		public static bool TrayIconNormalRange3_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_isGradient; }
			set{ ColorScheme.m_TrayIconNormalRange3_isGradient = value; }
		}


		public static Color m_TrayIconNormalRange3_BackColor2 = System.Drawing.Color.FromArgb(30, 60, 110);
		public static Color TrayIconNormalRange3_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalRange3_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconNormalRange3_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalRange3_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalRange3_gradientMode = value; }
		}


		public static Color m_TrayIconNormalRange3_FontColor = Color.White;
		public static Color TrayIconNormalRange3_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_FontColor; }
			set{ ColorScheme.m_TrayIconNormalRange3_FontColor = value; }
		}

		/// <summary>
		/// 6 points, exactly 8 pixels at 96 DPI (6 × 96 / 72 = 8), the smallest default font size
		/// in the class.
		/// </summary>
		public static Font m_TrayIconNormalRange3_controlFont = new Font("Trebuchet MS", 6, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalRange3_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_controlFont; }
			set{ ColorScheme.m_TrayIconNormalRange3_controlFont = value; }
		}

		public static bool m_TrayIconNormalRange3_fontShadow = false;
		public static bool TrayIconNormalRange3_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalRange3_fontShadow = value; }
		}

		/// <summary>
		/// Outline on.
		/// </summary>
		public static bool m_TrayIconNormalRange3_fontOutline = true;
		public static bool TrayIconNormalRange3_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalRange3_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalRange3_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconOldReportRange1 starts its family at opaque (80, 80, 40), with red and green
		/// equal and blue half of them.
		/// </summary>
		public static Color m_TrayIconOldReportRange1_BackColor = System.Drawing.Color.FromArgb(80, 80, 40);
		public static Color TrayIconOldReportRange1_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportRange1_BackColor = value; }
		}


		/// <summary>
		/// True, as in every TrayIcon range group.
		/// </summary>
		public static bool m_TrayIconOldReportRange1_isGradient = true;
		public static bool TrayIconOldReportRange1_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportRange1_isGradient = value; }
		}


		/// <summary>
		/// (228, 228, 92) at the bottom. Midway a linear blend gives (154, 154, 66): (80 + 228) / 2
		/// = 154 for red and for green, (40 + 92) / 2 = 66 for blue.
		/// </summary>
		public static Color m_TrayIconOldReportRange1_BackColor2 = System.Drawing.Color.FromArgb(228, 228, 92);
		public static Color TrayIconOldReportRange1_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportRange1_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportRange1_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportRange1_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportRange1_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportRange1_FontColor = Color.White;
		public static Color TrayIconOldReportRange1_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportRange1_FontColor = value; }
		}

		/// <summary>
		/// 8 points, the first of the 8, 7, 6 steps in this family.
		/// </summary>
		public static Font m_TrayIconOldReportRange1_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportRange1_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportRange1_controlFont = value; }
		}

		public static bool m_TrayIconOldReportRange1_fontShadow = false;
		public static bool TrayIconOldReportRange1_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportRange1_fontShadow = value; }
		}

		/// <summary>
		/// Outline on.
		/// </summary>
		public static bool m_TrayIconOldReportRange1_fontOutline = true;
		public static bool TrayIconOldReportRange1_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportRange1_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportRange1_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconOldReportRange2: the same colors and flags as Range1, with a 7-point font.
		/// </summary>
		public static Color m_TrayIconOldReportRange2_BackColor = System.Drawing.Color.FromArgb(80, 80, 40);
		public static Color TrayIconOldReportRange2_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportRange2_BackColor = value; }
		}


		public static bool m_TrayIconOldReportRange2_isGradient = true;
		public static bool TrayIconOldReportRange2_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportRange2_isGradient = value; }
		}


		public static Color m_TrayIconOldReportRange2_BackColor2 = System.Drawing.Color.FromArgb(228, 228, 92);
		public static Color TrayIconOldReportRange2_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportRange2_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportRange2_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportRange2_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportRange2_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportRange2_FontColor = Color.White;
		public static Color TrayIconOldReportRange2_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportRange2_FontColor = value; }
		}

		/// <summary>
		/// 7 points.
		/// </summary>
		public static Font m_TrayIconOldReportRange2_controlFont = new Font("Trebuchet MS", 7, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportRange2_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportRange2_controlFont = value; }
		}

		public static bool m_TrayIconOldReportRange2_fontShadow = false;
		public static bool TrayIconOldReportRange2_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportRange2_fontShadow = value; }
		}

		public static bool m_TrayIconOldReportRange2_fontOutline = true;
		public static bool TrayIconOldReportRange2_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportRange2_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportRange2_fontOutline = value; }
		}
		
		/// <summary>
		/// TrayIconOldReportRange3: the same colors, with a 6-point font.
		/// </summary>
		public static Color m_TrayIconOldReportRange3_BackColor = System.Drawing.Color.FromArgb(80, 80, 40);
		public static Color TrayIconOldReportRange3_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportRange3_BackColor = value; }
		}


		public static bool m_TrayIconOldReportRange3_isGradient = true;
		public static bool TrayIconOldReportRange3_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportRange3_isGradient = value; }
		}


		public static Color m_TrayIconOldReportRange3_BackColor2 = System.Drawing.Color.FromArgb(228, 228, 92);
		public static Color TrayIconOldReportRange3_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportRange3_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportRange3_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportRange3_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportRange3_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportRange3_FontColor = Color.White;
		public static Color TrayIconOldReportRange3_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportRange3_FontColor = value; }
		}

		/// <summary>
		/// 6 points, 8 pixels at 96 DPI.
		/// </summary>
		public static Font m_TrayIconOldReportRange3_controlFont = new Font("Trebuchet MS", 6, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportRange3_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportRange3_controlFont = value; }
		}

		public static bool m_TrayIconOldReportRange3_fontShadow = false;
		public static bool TrayIconOldReportRange3_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportRange3_fontShadow = value; }
		}

		public static bool m_TrayIconOldReportRange3_fontOutline = true;
		public static bool TrayIconOldReportRange3_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportRange3_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportRange3_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconNormalAlertRange1 starts a family whose two gradient ends have green and blue at
		/// 0, so only red changes across the blend.
		/// </summary>
		public static Color m_TrayIconNormalAlertRange1_BackColor = System.Drawing.Color.FromArgb(92, 0, 0);
		public static Color TrayIconNormalAlertRange1_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_BackColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_BackColor = value; }
		}


		/// <summary>
		/// True.
		/// </summary>
		public static bool m_TrayIconNormalAlertRange1_isGradient = true;
		public static bool TrayIconNormalAlertRange1_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_isGradient; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_isGradient = value; }
		}


		/// <summary>
		/// (148, 0, 0). Midway the Vertical blend gives about (120, 0, 0), since (92 + 148) / 2 =
		/// 120 and the other channels stay 0.
		/// </summary>
		public static Color m_TrayIconNormalAlertRange1_BackColor2 = System.Drawing.Color.FromArgb(148, 0, 0);
		public static Color TrayIconNormalAlertRange1_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconNormalAlertRange1_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalAlertRange1_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_gradientMode = value; }
		}


		public static Color m_TrayIconNormalAlertRange1_FontColor = Color.White;
		public static Color TrayIconNormalAlertRange1_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_FontColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_FontColor = value; }
		}

		/// <summary>
		/// 8 points.
		/// </summary>
		public static Font m_TrayIconNormalAlertRange1_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalAlertRange1_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_controlFont; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_controlFont = value; }
		}

		public static bool m_TrayIconNormalAlertRange1_fontShadow = false;
		public static bool TrayIconNormalAlertRange1_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_fontShadow = value; }
		}

		/// <summary>
		/// Outline on.
		/// </summary>
		public static bool m_TrayIconNormalAlertRange1_fontOutline = true;
		public static bool TrayIconNormalAlertRange1_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange1_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalAlertRange1_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconNormalAlertRange2: the same as Range1 except for the 7-point font.
		/// </summary>
		public static Color m_TrayIconNormalAlertRange2_BackColor = System.Drawing.Color.FromArgb(92, 0, 0);
		public static Color TrayIconNormalAlertRange2_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_BackColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_BackColor = value; }
		}


		public static bool m_TrayIconNormalAlertRange2_isGradient = true;
		public static bool TrayIconNormalAlertRange2_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_isGradient; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_isGradient = value; }
		}


		public static Color m_TrayIconNormalAlertRange2_BackColor2 = System.Drawing.Color.FromArgb(148, 0, 0);
		public static Color TrayIconNormalAlertRange2_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconNormalAlertRange2_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalAlertRange2_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_gradientMode = value; }
		}


		public static Color m_TrayIconNormalAlertRange2_FontColor = Color.White;
		public static Color TrayIconNormalAlertRange2_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_FontColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_FontColor = value; }
		}

		/// <summary>
		/// 7 points.
		/// </summary>
		public static Font m_TrayIconNormalAlertRange2_controlFont = new Font("Trebuchet MS", 7, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalAlertRange2_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_controlFont; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_controlFont = value; }
		}

		public static bool m_TrayIconNormalAlertRange2_fontShadow = false;
		public static bool TrayIconNormalAlertRange2_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_fontShadow = value; }
		}

		public static bool m_TrayIconNormalAlertRange2_fontOutline = true;
		public static bool TrayIconNormalAlertRange2_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange2_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalAlertRange2_fontOutline = value; }
		}
		
		/// <summary>
		/// TrayIconNormalAlertRange3: the 6-point variant.
		/// </summary>
		public static Color m_TrayIconNormalAlertRange3_BackColor = System.Drawing.Color.FromArgb(92, 0, 0);
		public static Color TrayIconNormalAlertRange3_BackColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_BackColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_BackColor = value; }
		}


		public static bool m_TrayIconNormalAlertRange3_isGradient = true;
		public static bool TrayIconNormalAlertRange3_isGradient
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_isGradient; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_isGradient = value; }
		}


		public static Color m_TrayIconNormalAlertRange3_BackColor2 = System.Drawing.Color.FromArgb(148, 0, 0);
		public static Color TrayIconNormalAlertRange3_BackColor2
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_BackColor2; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconNormalAlertRange3_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconNormalAlertRange3_gradientMode
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_gradientMode; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_gradientMode = value; }
		}


		public static Color m_TrayIconNormalAlertRange3_FontColor = Color.White;
		public static Color TrayIconNormalAlertRange3_FontColor
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_FontColor; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_FontColor = value; }
		}

		/// <summary>
		/// 6 points.
		/// </summary>
		public static Font m_TrayIconNormalAlertRange3_controlFont = new Font("Trebuchet MS", 6, System.Drawing.FontStyle.Bold);
		public static Font TrayIconNormalAlertRange3_controlFont
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_controlFont; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_controlFont = value; }
		}

		public static bool m_TrayIconNormalAlertRange3_fontShadow = false;
		public static bool TrayIconNormalAlertRange3_fontShadow
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_fontShadow; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_fontShadow = value; }
		}

		public static bool m_TrayIconNormalAlertRange3_fontOutline = true;
		public static bool TrayIconNormalAlertRange3_fontOutline
		{
			get{ return ColorScheme.m_TrayIconNormalAlertRange3_fontOutline; }
			set{ ColorScheme.m_TrayIconNormalAlertRange3_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconOldReportAlertRange1 starts its family at opaque (80, 40, 0), with blue at 0 at
		/// both ends.
		/// </summary>
		public static Color m_TrayIconOldReportAlertRange1_BackColor = System.Drawing.Color.FromArgb(80, 40, 0);
		public static Color TrayIconOldReportAlertRange1_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_BackColor = value; }
		}


		/// <summary>
		/// True.
		/// </summary>
		public static bool m_TrayIconOldReportAlertRange1_isGradient = true;
		public static bool TrayIconOldReportAlertRange1_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_isGradient = value; }
		}


		/// <summary>
		/// (192, 92, 0) at the bottom; midway the blend gives about (136, 66, 0): (80 + 192) / 2 =
		/// 136, (40 + 92) / 2 = 66.
		/// </summary>
		public static Color m_TrayIconOldReportAlertRange1_BackColor2 = System.Drawing.Color.FromArgb(192, 92, 0);
		public static Color TrayIconOldReportAlertRange1_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportAlertRange1_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportAlertRange1_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportAlertRange1_FontColor = Color.White;
		public static Color TrayIconOldReportAlertRange1_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_FontColor = value; }
		}

		/// <summary>
		/// 8 points.
		/// </summary>
		public static Font m_TrayIconOldReportAlertRange1_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportAlertRange1_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_controlFont = value; }
		}

		public static bool m_TrayIconOldReportAlertRange1_fontShadow = false;
		public static bool TrayIconOldReportAlertRange1_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_fontShadow = value; }
		}

		/// <summary>
		/// Outline on.
		/// </summary>
		public static bool m_TrayIconOldReportAlertRange1_fontOutline = true;
		public static bool TrayIconOldReportAlertRange1_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange1_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange1_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconOldReportAlertRange2: the 7-point variant.
		/// </summary>
		public static Color m_TrayIconOldReportAlertRange2_BackColor = System.Drawing.Color.FromArgb(80, 40, 0);
		public static Color TrayIconOldReportAlertRange2_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_BackColor = value; }
		}


		public static bool m_TrayIconOldReportAlertRange2_isGradient = true;
		public static bool TrayIconOldReportAlertRange2_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_isGradient = value; }
		}


		public static Color m_TrayIconOldReportAlertRange2_BackColor2 = System.Drawing.Color.FromArgb(192, 92, 0);
		public static Color TrayIconOldReportAlertRange2_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportAlertRange2_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportAlertRange2_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportAlertRange2_FontColor = Color.White;
		public static Color TrayIconOldReportAlertRange2_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_FontColor = value; }
		}

		/// <summary>
		/// 7 points.
		/// </summary>
		public static Font m_TrayIconOldReportAlertRange2_controlFont = new Font("Trebuchet MS", 7, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportAlertRange2_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_controlFont = value; }
		}

		public static bool m_TrayIconOldReportAlertRange2_fontShadow = false;
		public static bool TrayIconOldReportAlertRange2_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_fontShadow = value; }
		}

		public static bool m_TrayIconOldReportAlertRange2_fontOutline = true;
		public static bool TrayIconOldReportAlertRange2_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange2_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange2_fontOutline = value; }
		}
		
		/// <summary>
		/// TrayIconOldReportAlertRange3: the 6-point variant, last of the twelve range groups.
		/// </summary>
		public static Color m_TrayIconOldReportAlertRange3_BackColor = System.Drawing.Color.FromArgb(80, 40, 0);
		public static Color TrayIconOldReportAlertRange3_BackColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_BackColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_BackColor = value; }
		}


		public static bool m_TrayIconOldReportAlertRange3_isGradient = true;
		public static bool TrayIconOldReportAlertRange3_isGradient
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_isGradient; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_isGradient = value; }
		}


		public static Color m_TrayIconOldReportAlertRange3_BackColor2 = System.Drawing.Color.FromArgb(192, 92, 0);
		public static Color TrayIconOldReportAlertRange3_BackColor2
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_BackColor2; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconOldReportAlertRange3_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconOldReportAlertRange3_gradientMode
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_gradientMode; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_gradientMode = value; }
		}


		public static Color m_TrayIconOldReportAlertRange3_FontColor = Color.White;
		public static Color TrayIconOldReportAlertRange3_FontColor
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_FontColor; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_FontColor = value; }
		}

		/// <summary>
		/// 6 points.
		/// </summary>
		public static Font m_TrayIconOldReportAlertRange3_controlFont = new Font("Trebuchet MS", 6, System.Drawing.FontStyle.Bold);
		public static Font TrayIconOldReportAlertRange3_controlFont
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_controlFont; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_controlFont = value; }
		}

		public static bool m_TrayIconOldReportAlertRange3_fontShadow = false;
		public static bool TrayIconOldReportAlertRange3_fontShadow
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_fontShadow; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_fontShadow = value; }
		}

		public static bool m_TrayIconOldReportAlertRange3_fontOutline = true;
		public static bool TrayIconOldReportAlertRange3_fontOutline
		{
			get{ return ColorScheme.m_TrayIconOldReportAlertRange3_fontOutline; }
			set{ ColorScheme.m_TrayIconOldReportAlertRange3_fontOutline = value; }
		}


		/// <summary>
		/// TrayIconAlertOutline: both back colors Color.Red, gradient off, font outline off. The
		/// Outline in its name is part of the group prefix and is separate from the fontOutline
		/// flag at the end of the group.
		/// </summary>
		public static Color m_TrayIconAlertOutline_BackColor = Color.Red;
		/// <summary>
		/// Pass-through accessor over the Red default.
		/// </summary>
		public static Color TrayIconAlertOutline_BackColor
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_BackColor; }
			set{ ColorScheme.m_TrayIconAlertOutline_BackColor = value; }
		}


		/// <summary>
		/// Off; both colors are Red, so a blend would be solid red anyway.
		/// </summary>
		public static bool m_TrayIconAlertOutline_isGradient = false;
		public static bool TrayIconAlertOutline_isGradient
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_isGradient; }
			set{ ColorScheme.m_TrayIconAlertOutline_isGradient = value; }
		}


		public static Color m_TrayIconAlertOutline_BackColor2 = Color.Red;
		public static Color TrayIconAlertOutline_BackColor2
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_BackColor2; }
			set{ ColorScheme.m_TrayIconAlertOutline_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconAlertOutline_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconAlertOutline_gradientMode
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_gradientMode; }
			set{ ColorScheme.m_TrayIconAlertOutline_gradientMode = value; }
		}


		public static Color m_TrayIconAlertOutline_FontColor = Color.White;
		public static Color TrayIconAlertOutline_FontColor
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_FontColor; }
			set{ ColorScheme.m_TrayIconAlertOutline_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold.
		/// </summary>
		public static Font m_TrayIconAlertOutline_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconAlertOutline_controlFont
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_controlFont; }
			set{ ColorScheme.m_TrayIconAlertOutline_controlFont = value; }
		}

		public static bool m_TrayIconAlertOutline_fontShadow = false;
		public static bool TrayIconAlertOutline_fontShadow
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_fontShadow; }
			set{ ColorScheme.m_TrayIconAlertOutline_fontShadow = value; }
		}

		/// <summary>
		/// Off, unlike the twelve range groups above it.
		/// </summary>
		public static bool m_TrayIconAlertOutline_fontOutline = false;
		public static bool TrayIconAlertOutline_fontOutline
		{
			get{ return ColorScheme.m_TrayIconAlertOutline_fontOutline; }
			set{ ColorScheme.m_TrayIconAlertOutline_fontOutline = value; }
		}

		/// <summary>
		/// TrayIconTempTrendLine: both back colors Color.Yellow, with gradient and outline off;
		/// every other default matches TrayIconAlertOutline.
		/// </summary>
		public static Color m_TrayIconTempTrendLine_BackColor = Color.Yellow;
		/// <summary>
		/// Pass-through accessor over the Yellow default.
		/// </summary>
		public static Color TrayIconTempTrendLine_BackColor
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_BackColor; }
			set{ ColorScheme.m_TrayIconTempTrendLine_BackColor = value; }
		}


		public static bool m_TrayIconTempTrendLine_isGradient = false;
		public static bool TrayIconTempTrendLine_isGradient
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_isGradient; }
			set{ ColorScheme.m_TrayIconTempTrendLine_isGradient = value; }
		}


		/// <summary>
		/// Yellow again, equal to BackColor.
		/// </summary>
		public static Color m_TrayIconTempTrendLine_BackColor2 = Color.Yellow;
		public static Color TrayIconTempTrendLine_BackColor2
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_BackColor2; }
			set{ ColorScheme.m_TrayIconTempTrendLine_BackColor2 = value; }
		}
		

		public static LinearGradientMode m_TrayIconTempTrendLine_gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		public static LinearGradientMode TrayIconTempTrendLine_gradientMode
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_gradientMode; }
			set{ ColorScheme.m_TrayIconTempTrendLine_gradientMode = value; }
		}


		public static Color m_TrayIconTempTrendLine_FontColor = Color.White;
		public static Color TrayIconTempTrendLine_FontColor
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_FontColor; }
			set{ ColorScheme.m_TrayIconTempTrendLine_FontColor = value; }
		}

		/// <summary>
		/// 8-point bold; since field initializers run in textual order, this is the last Font the
		/// class creates.
		/// </summary>
		public static Font m_TrayIconTempTrendLine_controlFont = new Font("Trebuchet MS", 8, System.Drawing.FontStyle.Bold);
		public static Font TrayIconTempTrendLine_controlFont
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_controlFont; }
			set{ ColorScheme.m_TrayIconTempTrendLine_controlFont = value; }
		}

		public static bool m_TrayIconTempTrendLine_fontShadow = false;
		public static bool TrayIconTempTrendLine_fontShadow
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_fontShadow; }
			set{ ColorScheme.m_TrayIconTempTrendLine_fontShadow = value; }
		}

		/// <summary>
		/// Off; this is the last setting in the class.
		/// </summary>
		public static bool m_TrayIconTempTrendLine_fontOutline = false;
		public static bool TrayIconTempTrendLine_fontOutline
		{
			get{ return ColorScheme.m_TrayIconTempTrendLine_fontOutline; }
			set{ ColorScheme.m_TrayIconTempTrendLine_fontOutline = value; }
		}
		#endregion

	}

}
