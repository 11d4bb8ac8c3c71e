/*
 * Checks program start-up through TestHost. One path is a first run that welcomes the user, forces
 * the configuration dialog, saves and goes to the tray; another is a first run closed without
 * saving. Later starts face the trial check. TestHost(true) keeps the settings folder and program
 * files from the start before it, so each later step depends on files the earlier start wrote.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static QuickViewWeather.Tests.TestHost;

namespace QuickViewWeather.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstRunWelcomesConfiguresLoadsAndGoesToTheTray()
        {
            TestHost host = new TestHost();
            bool cancelOff = false;
            // Records whether Cancel is disabled on the first-run configuration dialog, then makes
            // the usual choices.
            host.OnDialog = f =>
            {
                if (f is ConfigurationForm)
                    cancelOff = !((ConfigurationForm)f).ButtonCancel.Enabled;
                Choose("KDEH", "Wisconsin", "La Crosse (KARX)", "IA", "011")(f);
            };
            wsHome home = host.Start();

            Assert.True(host.Saw("Welcome to QuickView Weather!"));
            Assert.True(cancelOff);
            // The first run writes qvw.dat into the settings folder that the TestHost put in
            // XDG_CONFIG_HOME.
            Assert.True(File.Exists(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") + "/qvw.dat"));
            Assert.Contains("Site|KDEH", File.ReadAllText(AppPath + "QuickViewWeather.cfg"));
            Assert.Equal("Complete!  Loading Quick-View Weather...", Get<LoadingData>(home, "ld").LoadingLabel.Text);
            NotifyIcon tray = Get<NotifyIcon>(home, "WeatherIcon");
            Assert.True(tray.Visible);
            Assert.NotNull(tray.Icon);
            Assert.False(home.Visible);
            Assert.Equal("", Get<Label>(home, "LastErrorLabel").Text);

            // A first run whose configuration dialog is closed without saving says so and ends.
            TestHost unsaved = new TestHost();
            // The configuration dialog is closed instead of confirmed with OK.
            unsaved.SaveConfiguration = false;
            Exception thrown = null;
            // Records any exception the UI thread reports during start. It is removed in finally
            // so that it reaches no later test.
            System.Threading.ThreadExceptionEventHandler record = (s, e) => thrown = e.Exception;
            Application.ThreadException += record;
            wsHome closed;
            try { closed = unsaved.Start(); }
            finally { Application.ThreadException -= record; }
            Assert.Null(thrown);
            Assert.True(unsaved.Saw("There are no options set up!"));
            Assert.False(File.Exists(AppPath + "QuickViewWeather.cfg"));
            // The exit path either disposed the window or left it hidden.
            Assert.True(closed.IsDisposed || !closed.Visible);
        }

        [Fact]
        public void TrialInForceEndsASecondStartAndACopiedConfiguration()
        {
            TestHost host = new TestHost();
            host.OnDialog = Choose("KDEH", "Wisconsin", "La Crosse (KARX)", "IA", "011");
            host.Start();

            // A second start reads back the trial file written by the first.
            TestHost again = new TestHost(true);
            // TestHost(true) keeps the settings folder and config file from the start above, so
            // this second start finds both.
            wsHome second = again.Start();
            Assert.True(again.Saw("Demo version check failed!"));
            Assert.True(again.Saw("This demo has expired."));
            Assert.True(second.IsDisposed || !second.Visible);

            // A configuration file beside the exe with no trial file is refused too.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "qvw-test-" + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"));
            TestHost copied = new TestHost(true);
            copied.Start();
            Assert.True(copied.Saw("This demo has expired."));
            // Only the expiry message shows, not the check failure, which tells this case apart
            // from the one above.
            Assert.False(copied.Saw("Demo version check failed!"));
        }
    }
}
