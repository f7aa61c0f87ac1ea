// Stand-in for GR15's PHP game server, not the real one: answers the three pages that gr15_main calls
// (GR15_Rigged_AnZuo.php, GR15_Gift_recover.php, GR15_UploadLogin.php) in PostStream's plain format,
// on 127.0.0.1 only, with its values from one small data file (server-data.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace GR15.Server
{
    /// <summary>
    /// Answers URL-encoded form posts over HttpListener on a loopback prefix, from a background
    /// thread that serves one request at a time. Each request body is parsed into a key/value map
    /// and sent, by the last path segment, to one of three handlers under a shared lock, because
    /// two of them read the same JSON data file and one rewrites it. Rigged joins escaped values
    /// with "&amp;": a ban flag, the player's pending reward values with "0" as default, shared
    /// values from "all", the current Unix time, then more shared values. GiftRecover deletes the
    /// player's reward, Upload appends one tab-separated line per post, and any other page gets
    /// 404.
    /// </summary>
    public class GameServer
    {
        // what Rigged_php reads, in its order: Cheat_PHP, the add_* values and add_ID, add_Num come per player
        static readonly string[] Adds = { "add_silver_PHP", "add_Exp_PHP", "add_XueSi_PHP", "add_XiaYi_PHP", "add_TiLi_PHP",
            "add_Water_PHP", "add_Food_PHP", "add_XinYun_PHP", "add_Qi_PHP", "add_MinZon_PHP", "add_LinQiao_PHP", "add_DanSi_PHP",
            "add_TiPo_PHP", "add_WuXin_PHP" };
        static readonly string[] Before = { "Gift_Code", "Gift_Num", "abc5", "abc6", "abc7", "netTips" };
        static readonly string[] After = { "BagList_Name_num", "TopSwitch", "LoginTips", "Ver_PHP", "Download_Link", "Buy_Link", "Help_Link",
            "Other1_Link", "Other1_Link_Name", "Other2_Link", "Other2_Link_Name",
            "bak01", "bak02", "bak03", "bak04", "bak05", "bak06", "bak07", "bak08", "bak09", "bak10" };

        readonly HttpListener listener = new HttpListener();
        readonly string dataPath, uploadPath;
        readonly object fileLock = new object();
        public string Address { get; }

        public GameServer(int port, string dataPath, string uploadPath)
        {
            this.dataPath = dataPath;
            this.uploadPath = uploadPath;
            Address = "http://127.0.0.1:" + port + "/GR15";
            listener.Prefixes.Add(Address + "/");
        }

        public GameServer Start()
        {
            listener.Start();
            new Thread(() => { while (listener.IsListening) { try { Serve(listener.GetContext()); } catch (Exception) { } } }) { IsBackground = true }.Start();
            return this;
        }

        public void Stop() => listener.Close();

        void Serve(HttpListenerContext context)
        {
            var form = ReadForm(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
            string page = context.Request.Url.AbsolutePath.Substring(context.Request.Url.AbsolutePath.LastIndexOf('/') + 1);
            string answer;
            lock (fileLock)
            {
                switch (page)
                {
                    case "GR15_Rigged_AnZuo.php": answer = Rigged(form); break;
                    case "GR15_Gift_recover.php": answer = GiftRecover(form); break;
                    case "GR15_UploadLogin.php": answer = Upload(form); break;
                    default: context.Response.StatusCode = 404; answer = "no such page"; break;
                }
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static Dictionary<string, string> ReadForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                int i = pair.IndexOf('=');
                string key = Decode(i < 0 ? pair : pair.Substring(0, i)), value = i < 0 ? "" : Decode(pair.Substring(i + 1));
                form[key] = value;
            }
            return form;
        }

        static string Decode(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

        JsonObject Load() => (JsonObject)JsonNode.Parse(File.ReadAllText(dataPath));

        static string Value(JsonObject o, string key) => o?[key]?.ToString() ?? "";

        static JsonObject Player(JsonObject data, string id) => data["players"]?[id ?? ""] as JsonObject;

        string Rigged(Dictionary<string, string> form)
        {
            var data = Load();
            var all = data["all"] as JsonObject;
            form.TryGetValue("ID_sole", out var id);
            var player = Player(data, id);
            var pending = player?["reward"] as JsonObject;
            var values = new List<string> { player?["ban"]?.GetValue<bool>() == true ? "1" : "0" };
            values.AddRange(Adds.Select(a => Value(pending, a) is var v && v.Length > 0 ? v : "0"));
            values.Add(Value(pending, "add_ID"));
            values.Add(Value(pending, "add_Num") is var n && n.Length > 0 ? n : "0");
            values.AddRange(Before.Select(k => Value(all, k)));
            values.Add(DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString());
            values.AddRange(After.Select(k => Value(all, k)));
            return string.Join("&", values.Select(Uri.EscapeDataString));
        }

        // the shared reward is handed out once: the player's pending reward is cleared
        string GiftRecover(Dictionary<string, string> form)
        {
            var data = Load();
            form.TryGetValue("ID_sole", out var id);
            var player = Player(data, id);
            if (player != null && player.Remove("reward"))
                File.WriteAllText(dataPath, data.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
            return "ok";
        }

        // the report: one line of the posted fields a post
        string Upload(Dictionary<string, string> form)
        {
            File.AppendAllText(uploadPath, DateTime.UtcNow.ToString("u") + "\t" + string.Join("\t", form.Select(f => f.Key + "=" + f.Value)) + "\n");
            return "ok";
        }

        public static void Main(string[] args)
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("GR15_SERVER_PORT") ?? "8015");
            string dir = AppContext.BaseDirectory;
            var server = new GameServer(port,
                Environment.GetEnvironmentVariable("GR15_SERVER_DATA") ?? Path.Combine(dir, "server-data.json"),
                Environment.GetEnvironmentVariable("GR15_SERVER_UPLOADS") ?? Path.Combine(dir, "uploads.log")).Start();
            Console.WriteLine("GR15 server stand-in on " + server.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
