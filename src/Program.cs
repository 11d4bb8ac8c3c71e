using System;
using System.Windows.Forms;

namespace QuickViewWeather
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			wsHome home = new wsHome();
			try
			{
				Application.Run(home);
			}
			catch (ObjectDisposedException) when (home.IsDisposed)
			{
				// A failed trial check closes the window and exits from inside Load; Mono's
				// message loop then still tries to show the disposed window.
			}
		}
	}
}
