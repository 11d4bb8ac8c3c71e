/*
 * Shows a fixed-size dialog with nine forecast slots side by side. Each slot has a picture box, a
 * day label, a forecast text label and a temperature label. The designer half of this partial
 * class creates and places the controls, with placeholder texts and the temperature labels hidden.
 * The constructor then recolors everything from ColorScheme. The slot controls are public fields,
 * so their designer texts stay until other code overwrites them.
 */
using System;
using System.Windows.Forms;

namespace QuickViewWeather
 {
   public partial class ForecastGlanceForm : Form
     {
       /// <summary>
       /// The order matters: InitializeComponent creates the controls that SetColorScheme
       /// dereferences. Calling SetColorScheme first would throw a NullReferenceException.
       /// </summary>
       public ForecastGlanceForm()
         {
           InitializeComponent();
           SetColorScheme();
         }

       /// <summary>
       /// The designer sets no DialogResult on ButtonOK, so the form is closed here explicitly.
       /// </summary>
       private void ButtonOK_Click(object sender, EventArgs e)
         {
           Close();
         }

       /// <summary>
       /// Replaces the designer's fixed colors at runtime. The form and all nine picture boxes get
       /// the scheme background, so the pictures blend into the form. All 27 slot labels get the
       /// scheme font color. A slot control added in the designer but not listed here keeps its
       /// designer colors.
       /// </summary>
       private void SetColorScheme()
         {
           this.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot1Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot1Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot1ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot1TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot2Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot2Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot2ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot2TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot3Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot3Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot3ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot3TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot4Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot4Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot4ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot4TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot5Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot5Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot5ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot5TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot6Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot6Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot6ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot6TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot7Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot7Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot7ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot7TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot8Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot8Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot8ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot8TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           DaySlot9Picture.BackColor = ColorScheme.QuickViewWeatherBackground_BackColor;
           DaySlot9Label.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot9ForecastLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;
           DaySlot9TempLabel.ForeColor = ColorScheme.QuickViewWeatherBackground_FontColor;

           // The button takes a separate color pair, which overrides the designer's SteelBlue.
           // This only shows because the designer sets UseVisualStyleBackColor to false.
           ButtonOK.BackColor = ColorScheme.QuickViewWeatherGraphicalForecast_BackColor;
           ButtonOK.ForeColor = ColorScheme.QuickViewWeatherGraphicalForecast_FontColor;
         }
     }
 }
