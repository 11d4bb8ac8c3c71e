// STAND-IN, not the real servers. The weather web servers that QuickView Weather reads
// (weather.gov, www.weather.gov, forecast.weather.gov, radar.weather.gov and
// wwwghcc.msfc.nasa.gov) cannot be reached here. This small HTTP server takes their place:
// the program reaches it through its own downloads with http_proxy=http://127.0.0.1:PORT,
// and it answers each proxied request by host and path, computing the answer from a data
// file that a tester writes (see standin-data.txt), read again at every request.
// Usage: mono WeatherStandIn.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace WeatherStandIn
{
    public class StandIn
    {
        // The 5-dBZ steps from -30 to 75, in the colours the program's radar code knows.
        public static readonly Color[] LevelColors = {
            Color.FromArgb(204, 255, 255), Color.FromArgb(204, 153, 204), Color.FromArgb(153, 102, 153), Color.FromArgb(102, 51, 102),
            Color.FromArgb(204, 204, 153), Color.FromArgb(153, 153, 102), Color.FromArgb(100, 100, 100), Color.FromArgb(4, 233, 231),
            Color.FromArgb(1, 159, 244), Color.FromArgb(3, 0, 244), Color.FromArgb(2, 253, 2), Color.FromArgb(1, 197, 1),
            Color.FromArgb(0, 142, 0), Color.FromArgb(253, 248, 2), Color.FromArgb(229, 188, 0), Color.FromArgb(253, 139, 0),
            Color.FromArgb(253, 0, 0), Color.FromArgb(212, 0, 0), Color.FromArgb(188, 0, 0), Color.FromArgb(248, 0, 253),
            Color.FromArgb(152, 84, 198), Color.FromArgb(253, 253, 253) };

        private readonly TcpListener listener;
        private readonly string dataPath;

        public StandIn(int port, string dataPath)
        {
            this.dataPath = dataPath;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            StandIn standIn = new StandIn(Convert.ToInt32(args[0]), args[1]);
            standIn.Start();
            Console.WriteLine("Weather stand-in listening on 127.0.0.1:" + args[0] + " with " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                Respond(client);
            }
            catch (Exception)
            {
                // The client went away, or the stand-in is stopping.
            }
        }

        private void Respond(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                string host = "", line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        host = line.Substring(5).Trim();
                }
                int status = 200;
                string type = "text/html";
                byte[] body;
                try
                {
                    Uri uri = request[1].StartsWith("http://") ? new Uri(request[1]) : new Uri("http://" + host + request[1]);
                    body = Answer(uri.Host, uri.AbsolutePath, Query(uri.Query), ref type);
                }
                catch (Exception ex)
                {
                    status = ex is KeyNotFoundException ? 404 : 500;
                    type = "text/plain";
                    body = Encoding.ASCII.GetBytes(ex.Message);
                }
                // Mono's client reads Proxy-Connection through a proxy: without it, it would send its
                // next request on this connection, which is closed after the answer.
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: " + type
                    + "\r\nContent-Length: " + body.Length + "\r\nLast-Modified: " + DateTime.UtcNow.ToString("R") + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        private static Dictionary<string, string> Query(string query)
        {
            Dictionary<string, string> q = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    q[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return q;
        }

        /// <summary>
        /// The answer of the server named by host to path and query. Whatever the data lacks throws
        /// KeyNotFoundException, which is sent as 404.
        /// </summary>
        public byte[] Answer(string host, string path, Dictionary<string, string> query, ref string type)
        {
            WeatherData data = new WeatherData(dataPath);
            host = host.ToLowerInvariant();
            string file = Path.GetFileNameWithoutExtension(path);
            if (host.EndsWith("weather.gov") && path.StartsWith("/data/current_obs/"))
            {
                type = "text/xml";
                return Text(Observation(data, file));
            }
            if (host.EndsWith("weather.gov") && path.StartsWith("/data/obhistory/"))
                return Text(History(data, file));
            if (host.EndsWith("weather.gov") && path == "/alerts/wwarssget.php")
            {
                type = "text/xml";
                return Text(Alerts(data, query["zone"]));
            }
            if (host == "forecast.weather.gov" && path == "/MapClick.php" && query.ContainsKey("zoneid"))
                return Text(ZoneForecast(data, query["zoneid"]));
            if (host == "forecast.weather.gov" && path == "/MapClick.php")
                return Text(PointForecast(data, query["CityName"], query["state"]));
            if (host == "forecast.weather.gov" && path.StartsWith("/images/wtf/"))
            {
                type = "image/jpeg";
                return Picture(ForecastIcon(file), ImageFormat.Jpeg);
            }
            if (host == "radar.weather.gov" && path.StartsWith("/ridge/"))
            {
                type = "image/png";
                return Picture(Radar(data, path, file.Split('_')[0]), ImageFormat.Png);
            }
            if (host == "wwwghcc.msfc.nasa.gov" && path == "/cgi-bin/get-goes")
                return Text("<HTML><HEAD><TITLE>GOES</TITLE></HEAD><BODY>\n<IMG SRC=\"/goes/image.jpg?satellite=" + Uri.EscapeDataString(query["satellite"])
                    + "&info=" + query["info"] + "&width=" + query["width"] + "&height=" + query["height"] + "\">\n</BODY></HTML>\n");
            if (host == "wwwghcc.msfc.nasa.gov" && path == "/goes/image.jpg")
            {
                type = "image/jpeg";
                return Picture(Satellite(data, Convert.ToInt32(query["width"]), Convert.ToInt32(query["height"]), query["info"] == "ir"), ImageFormat.Jpeg);
            }
            throw new KeyNotFoundException("No such page: " + host + path);
        }

        private static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        private static byte[] Picture(Bitmap bmp, ImageFormat format)
        {
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, format);
            bmp.Dispose();
            return ms.ToArray();
        }

        private static string Celsius(string f)
        {
            return Math.Round((Convert.ToDouble(f, CultureInfo.InvariantCulture) - 32) * 5 / 9).ToString(CultureInfo.InvariantCulture);
        }

        private static string WindText(string[] o)
        {
            if (o[WeatherData.WindMph] == "0")
                return "Calm";
            return "From the " + o[WeatherData.WindDir] + " at " + o[WeatherData.WindMph] + " MPH"
                + (o[WeatherData.Gust] != "-" ? " Gusting to " + o[WeatherData.Gust] + " MPH" : "");
        }

        private static string Element(string name, string value)
        {
            return "\t<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">\n";
        }

        public static string Observation(WeatherData data, string station)
        {
            string[] o = data.Observations(station)[0];
            DateTime time = DateTime.Now.AddMinutes(-Convert.ToDouble(o[WeatherData.Age], CultureInfo.InvariantCulture));
            string zone = time.ToString("zzz").Replace(":", "");
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<current_observation version=\"1.0\">\n");
            sb.Append(Element("location", data.Station(station)));
            sb.Append(Element("station_id", station));
            sb.Append(Element("observation_time", "Last Updated on " + time.ToString("MMM d yyyy, h:mm tt", CultureInfo.InvariantCulture) + " LT"));
            sb.Append(Element("observation_time_rfc822", time.ToString("ddd, dd MMM yyyy HH:mm:ss ", CultureInfo.InvariantCulture) + zone));
            sb.Append(Element("weather", o[WeatherData.Weather]));
            sb.Append(Element("temperature_string", o[WeatherData.Temp] + " F (" + Celsius(o[WeatherData.Temp]) + " C)"));
            sb.Append(Element("temp_f", o[WeatherData.Temp]));
            sb.Append(Element("relative_humidity", o[WeatherData.Humidity]));
            sb.Append(Element("wind_string", WindText(o)));
            sb.Append(Element("wind_dir", o[WeatherData.WindDir]));
            sb.Append(Element("wind_mph", o[WeatherData.WindMph]));
            if (o[WeatherData.Gust] != "-")
                sb.Append(Element("wind_gust_mph", o[WeatherData.Gust]));
            if (o[WeatherData.Pressure] != "-")
                sb.Append(Element("pressure_in", o[WeatherData.Pressure]));
            sb.Append(Element("dewpoint_string", o[WeatherData.Dew] + " F (" + Celsius(o[WeatherData.Dew]) + " C)"));
            sb.Append(Element("dewpoint_f", o[WeatherData.Dew]));
            if (o[WeatherData.Heat] != "-")
                sb.Append(Element("heat_index_f", o[WeatherData.Heat]));
            if (o[WeatherData.Chill] != "-")
                sb.Append(Element("windchill_f", o[WeatherData.Chill]));
            sb.Append(Element("visibility_mi", o[WeatherData.Visibility]));
            sb.Append(Element("icon_url_name", o[WeatherData.Icon]));
            sb.Append(Element("two_day_history_url", "http://www.weather.gov/data/obhistory/" + station + ".html"));
            sb.Append("</current_observation>\n");
            return sb.ToString();
        }

        /// <summary>
        /// The station's history table, one row per observation, newest first. Each line after
        /// the first row holds the end of one row and the start of the next, split by '&lt;' into
        /// the fields the program reads by position.
        /// </summary>
        public static string History(WeatherData data, string station)
        {
            List<string[]> obs = data.Observations(station);
            StringBuilder sb = new StringBuilder();
            sb.Append("<html>\n<head><title>" + station + " Observation History</title></head>\n<body>\n");
            for (int i = 4; i < 23; i++)
                sb.Append("<!-- " + i + " -->\n");
            for (int i = 0; i <= obs.Count; i++)
            {
                string head = "", tail = "";
                if (i < obs.Count)
                {
                    string[] o = obs[i];
                    DateTime time = DateTime.Now.AddMinutes(-Convert.ToDouble(o[WeatherData.Age], CultureInfo.InvariantCulture));
                    string wind = o[WeatherData.WindMph] == "0" ? "Calm" : o[WeatherData.WindDir] + " " + o[WeatherData.WindMph] + (o[WeatherData.Gust] != "-" ? " G " + o[WeatherData.Gust] : "");
                    // Every row gets sky "SKC", and the row's tail gets "0.00" precipitation and
                    // the same pressure value in both pressure columns, whatever the data holds;
                    // the real history page fills these from each observation.
                    string[] cells = { "<td>" + time.ToString("dd"), "</td>", "<td align=\"right\">" + time.ToString("HH:mm"), "</td>", "<td>" + wind, "</td>",
                        "<td>" + o[WeatherData.Visibility], "</td>", "<td align=\"left\">" + o[WeatherData.Weather], "</td>", "<td>SKC", "</td>",
                        "<td>" + o[WeatherData.Temp], "</td>", "<td>" + o[WeatherData.Dew], "</td>" };
                    head = string.Join("", cells);
                }
                if (i > 0)
                    tail = "    <td></td><td>" + obs[i - 1][WeatherData.Humidity] + "%</td><td>" + obs[i - 1][WeatherData.Pressure] + "</td><td>"
                        + obs[i - 1][WeatherData.Pressure] + "</td><td>0.00</td><td></td></tr>" + (head != "" ? "<tr><th></th>" : "");
                sb.Append(i == 0 ? "<table>\n<tr><th></th><th></th><th></th>" + head + "\n" : tail + head + "\n");
            }
            sb.Append("</table>\n</body>\n</html>\n");
            return sb.ToString();
        }

        public static string Alerts(WeatherData data, string zone)
        {
            data.Zone(zone);
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<rss version=\"2.0\">\n<channel>\n");
            sb.Append(Element("title", "Current Watches, Warnings and Advisories for " + zone));
            sb.Append(Element("link", "http://www.weather.gov/alerts/"));
            sb.Append(Element("lastBuildDate", DateTime.UtcNow.ToString("R")));
            List<string[]> alerts = data.Lines("alert", zone);
            foreach (string[] a in alerts)
                sb.Append("<item>\n" + Element("title", a[2]) + Element("link", "http://www.weather.gov/alerts/" + zone + ".html") + Element("description", a[3]) + "</item>\n");
            if (alerts.Count == 0)
                sb.Append("<item>\n" + Element("title", "There are no active watches, warnings or advisories") + Element("link", "http://www.weather.gov/alerts/") + Element("description", "") + "</item>\n");
            sb.Append("</channel>\n</rss>\n");
            return sb.ToString();
        }

        public static string ZoneForecast(WeatherData data, string zone)
        {
            return "<html>\n<body>\n<table>\n<tr><td><a href=\"http://www.weather.gov/glossary/index.php?word=Last+update\"><b>Last Update:</b></a> "
                + DateTime.Now.ToString("h:mm tt MMM d, yyyy", CultureInfo.InvariantCulture) + "<br></td>\n</tr>\n<tr><td>\n"
                + "<img alt=\"Detailed text forecast\" src=\"/images/wtf/dtf.gif\">\n<br>\n" + data.Zone(zone) + "</td>\n</tr>\n</table>\n</body>\n</html>\n";
        }

        public static string PointForecast(WeatherData data, string city, string state)
        {
            List<string[]> periods = data.Lines("period", city, state);
            if (periods.Count == 0)
                throw new KeyNotFoundException("No forecast for " + city + ", " + state);
            StringBuilder sb = new StringBuilder("<html>\n<body>\n<table>\n<tr>\n");
            foreach (string[] p in periods)
                sb.Append("<td class=\"period\"><b>" + p[3] + "</b><br><img src=\"/images/wtf/" + p[4] + ".jpg\" alt=\"" + p[5] + "\"><br>" + p[5] + "<br>" + p[6] + "&deg;F</td>\n");
            sb.Append("</tr>\n</table>\n</body>\n</html>\n");
            return sb.ToString();
        }

        private static Bitmap ForecastIcon(string name)
        {
            // The icon is the requested name written on a plain blue square rather than the
            // weather picture the real site serves.
            Bitmap bmp = new Bitmap(55, 58);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.SteelBlue);
            g.DrawString(name, new Font("Arial", 8, FontStyle.Bold), Brushes.White, new PointF(4, 22));
            g.Dispose();
            return bmp;
        }

        /// <summary>
        /// The 600x550 images of a radar site: the echoes, the legend, the warnings and the
        /// overlays, as PNG data whatever the file name says.
        /// </summary>
        private static Bitmap Radar(WeatherData data, string path, string site)
        {
            data.Radar(site);
            Bitmap bmp = new Bitmap(600, 550, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            if (path.Contains("/RadarImg/"))
            {
                foreach (string[] e in data.Lines("echo", site))
                {
                    int x = Convert.ToInt32(e[2]), y = Convert.ToInt32(e[3]), r = Convert.ToInt32(e[4]);
                    int level = Math.Max(0, Math.Min(21, (Convert.ToInt32(e[5]) + 30) / 5));
                    for (int px = Math.Max(0, x - r); px <= Math.Min(599, x + r); px++)
                        for (int py = Math.Max(0, y - r); py <= Math.Min(549, y + r); py++)
                            if ((px - x) * (px - x) + (py - y) * (py - y) <= r * r)
                                bmp.SetPixel(px, py, LevelColors[level]);
                }
            }
            else if (path.Contains("/Legend/"))
            {
                Font font = new Font("Arial", 7, FontStyle.Bold);
                g.FillRectangle(Brushes.Black, 0, 0, 600, 17);
                g.DrawString("K" + site + " Base Reflectivity", font, Brushes.Yellow, 4, 3);
                g.DrawString(DateTime.UtcNow.ToString("HH:mm"), font, Brushes.Yellow, 392, 3);
                g.DrawString(DateTime.Now.ToString("h:mm tt", CultureInfo.InvariantCulture), font, Brushes.Yellow, 453, 3);
                for (int i = 0; i < LevelColors.Length; i++)
                    g.FillRectangle(new SolidBrush(LevelColors[i]), 100 + i * 18, 536, 18, 14);
            }
            else if (path.Contains("/Warnings/"))
            {
                foreach (string[] w in data.Lines("warning", site))
                    g.DrawRectangle(new Pen(Color.Red, 2), Convert.ToInt32(w[2]), Convert.ToInt32(w[3]), Convert.ToInt32(w[4]), Convert.ToInt32(w[5]));
            }
            else if (path.Contains("/Topo/"))
                g.FillRectangle(new LinearGradientBrush(new Rectangle(0, 0, 600, 550), Color.FromArgb(70, 90, 50), Color.FromArgb(120, 100, 70), LinearGradientMode.ForwardDiagonal), 0, 0, 600, 550);
            else if (path.Contains("/County/"))
            {
                for (int i = 0; i < 600; i += 60)
                    g.DrawLine(Pens.Gray, i, 0, i, 550);
                for (int i = 0; i < 550; i += 55)
                    g.DrawLine(Pens.Gray, 0, i, 600, i);
            }
            else if (path.Contains("/Rivers/"))
                g.DrawBezier(new Pen(Color.RoyalBlue, 2), 0, 100, 200, 250, 350, 150, 600, 450);
            else if (path.Contains("/Highways/"))
            {
                g.DrawLine(new Pen(Color.Brown, 2), 0, 275, 600, 260);
                g.DrawLine(new Pen(Color.Brown, 2), 310, 0, 290, 550);
            }
            else if (path.Contains("/Cities/"))
            {
                g.FillRectangle(Brushes.Black, 298, 273, 5, 5);
                g.DrawString("K" + site, new Font("Arial", 7), Brushes.Black, 304, 266);
            }
            else
                throw new KeyNotFoundException("No such radar image: " + path);
            g.Dispose();
            return bmp;
        }

        private static Bitmap Satellite(WeatherData data, int width, int height, bool infrared)
        {
            // The picture is built from the "cloud" records alone, so every satellite value gives
            // the same image; only the info value changes the colours.
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(infrared ? Color.FromArgb(40, 40, 40) : Color.FromArgb(20, 50, 30));
            foreach (string[] c in data.Lines("cloud"))
            {
                float x = Convert.ToSingle(c[1], CultureInfo.InvariantCulture) * width, y = Convert.ToSingle(c[2], CultureInfo.InvariantCulture) * height;
                float r = Convert.ToSingle(c[3], CultureInfo.InvariantCulture) * width;
                g.FillEllipse(new SolidBrush(infrared ? Color.FromArgb(0, 160, 255) : Color.FromArgb(210, 210, 210)), x - r, y - r, 2 * r, 2 * r);
                g.FillEllipse(new SolidBrush(infrared ? Color.FromArgb(255, 60, 0) : Color.White), x - r / 2, y - r / 2, r, r);
            }
            g.Dispose();
            return bmp;
        }
    }

    /// <summary>
    /// The stand-in's data file: one record a line, fields split by '|', '#' starts a comment.
    /// </summary>
    public class WeatherData
    {
        public const int Age = 2, Temp = 3, Dew = 4, WindDir = 5, WindMph = 6, Gust = 7, Heat = 8, Chill = 9, Pressure = 10,
            Humidity = 11, Visibility = 12, Weather = 13, Icon = 14;
        private readonly List<string[]> records = new List<string[]>();

        public WeatherData(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() != "" && !line.StartsWith("#"))
                    records.Add(line.Split('|'));
            }
        }

        /// <summary>The records of a kind whose first fields are the keys given.</summary>
        public List<string[]> Lines(string kind, params string[] keys)
        {
            List<string[]> found = new List<string[]>();
            foreach (string[] r in records)
            {
                bool match = r[0] == kind;
                for (int i = 0; match && i < keys.Length; i++)
                    match = r.Length > i + 1 && string.Equals(r[i + 1], keys[i], StringComparison.OrdinalIgnoreCase);
                if (match)
                    found.Add(r);
            }
            return found;
        }

        private string[] One(string kind, string key)
        {
            List<string[]> found = Lines(kind, key);
            if (found.Count == 0)
                throw new KeyNotFoundException("No " + kind + " " + key + " in the data");
            return found[0];
        }

        public string Station(string id) { return One("station", id)[2]; }
        public string Zone(string zone) { return One("zone", zone)[2]; }
        public void Radar(string site) { One("radar", site); }

        public List<string[]> Observations(string station)
        {
            Station(station);
            List<string[]> obs = Lines("obs", station);
            if (obs.Count == 0)
                throw new KeyNotFoundException("No observations of " + station);
            return obs;
        }
    }
}
