using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuickViewWeather;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuickViewWeather.Tests
{
    /// <summary>
    /// Runs the program's own wsHome in the test folder (its appPath) against the weather
    /// stand-in, with a fresh ApplicationData, and answers its dialogs the way a person would.
    /// </summary>
    public class TestHost
    {
        public const int Port = 18642;
        public static readonly string AppPath = Path.GetDirectoryName(Application.ExecutablePath) + "/";
        public static readonly string DataFile = AppPath + "test-data.txt";
        private static WeatherStandIn.StandIn standIn;

        /// <summary>Every dialog or message the program opened, by type name or message text.</summary>
        public readonly List<string> Opened = new List<string>();
        /// <summary>Called with each dialog before it is answered.</summary>
        public Action<Form> OnDialog = f => { };
        /// <summary>Whether the configuration dialog is left with OK, or else closed unsaved.</summary>
        public bool SaveConfiguration = true;
        public wsHome Home;
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public TestHost(bool keepProgramFolder = false)
        {
            if (standIn == null)
            {
                standIn = new WeatherStandIn.StandIn(Port, DataFile);
                standIn.Start();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
            }
            File.Copy(AppPath + "standin-data.txt", DataFile, true);
            if (!keepProgramFolder)
            {
                string config = Path.Combine(Path.GetTempPath(), "qvw-test-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(config);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                foreach (string f in new[] { "QuickViewWeather.cfg", "Zones.xml", "WeatherScheme.cfg", "current.gif" })
                    File.Delete(AppPath + f);
                if (Directory.Exists(AppPath + "RadarOverlays"))
                    Directory.Delete(AppPath + "RadarOverlays", true);
            }
        }

        /// <summary>On a first run: picks station, radar site and zone in the configuration dialog.</summary>
        public static Action<Form> Choose(string station, string radarState, string radarSite, string zoneState, string zone)
        {
            return f =>
            {
                ConfigurationForm c = f as ConfigurationForm;
                if (c == null)
                    return;
                // Each page is opened first, as a person would, so that its list takes selections.
                c.ConfigTab.SelectedIndex = 0;
                Pump(50);
                foreach (ListViewItem i in c.SiteList.Items)
                    i.Selected = i.Text == station;
                c.ConfigTab.SelectedIndex = 1;
                c.StateBox.SelectedIndex = c.StateBox.FindStringExact(radarState);
                c.SiteBox.SelectedIndex = c.SiteBox.FindStringExact(radarSite);
                c.ConfigTab.SelectedIndex = 2;
                Pump(50);
                foreach (ListViewItem i in c.ZonesList.Items)
                    i.Selected = i.Text == zoneState && i.SubItems[2].Text == zone;
            };
        }

        /// <summary>Starts the program as Program.Main does, with the dialogs answered.</summary>
        public wsHome Start()
        {
            Home = new wsHome();
            try
            {
                Answering(() => Home.Show());
            }
            catch (ObjectDisposedException) when (Home.IsDisposed)
            {
                // As in Program.Main: a failed trial check disposes the window inside Load.
            }
            Pump(700);
            return Home;
        }

        /// <summary>Runs action while a timer answers every dialog it opens.</summary>
        public void Answering(Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) => Answer();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private void Answer()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            foreach (Form f in forms)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if ((!f.Modal && text == null) || answered.Contains(f))
                    continue;
                answered.Add(f);
                Opened.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                OnDialog(f);
                ConfigurationForm c = f as ConfigurationForm;
                if (c != null && SaveConfiguration)
                    Call(c, "ButtonOK_Click", c, EventArgs.Empty);
                else
                    f.Close();
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public bool Saw(string part)
        {
            return Opened.Exists(s => s != null && s.Contains(part));
        }

        public static void EditData(string from, string to)
        {
            File.WriteAllText(DataFile, File.ReadAllText(DataFile).Replace(from, to));
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }
    }
}
