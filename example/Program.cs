// example/: does Unity's part and no more. Builds the scene, starts the components, runs the clock in real time,
// and lets a user press a button by typing its handler's name. After each line it prints what changed on screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

namespace GR15.Example
{
    public static class Program
    {
        /// <summary>
        /// Length of one simulated frame in seconds. It is the step passed to Host.Step on idle
        /// ticks, and times 1000 it is the millisecond wait for input, so 0.05 gives 50 ms waits
        /// and about 20 ticks a second.
        /// </summary>
        const float Frame = 0.05f;
        /// <summary>
        /// Assigned once in Main from Scene.Build().Start(). Do, Press and CanPress read its Main,
        /// UI and Components, so none of them may run before Main has set it.
        /// </summary>
        static Scene scene;
        /// <summary>
        /// The last screen printed, keyed the way Screen builds it. PrintScreen compares against it
        /// so that only changed or vanished entries are printed.
        /// </summary>
        static readonly Dictionary<string, string> shown = new Dictionary<string, string>();
        /// <summary>
        /// Tip components already printed. PrintTips runs after every tick and command, and a false
        /// result from HashSet.Add keeps a tip from printing twice.
        /// </summary>
        static readonly HashSet<TipsSystem> tipsShown = new HashSet<TipsSystem>();

        public static void Main(string[] args)
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            // Only an unset variable starts the server here; any value, even an empty one, skips
            // StartServer.
            if (Environment.GetEnvironmentVariable("GR15_SERVER") == null) StartServer();
            scene = Scene.Build().Start();
            Console.WriteLine("GR15 (主15) - type a handler's name to press its button; also: type <InputField> <text>, wait <seconds>, pause, resume, quit");
            Console.WriteLine("server: " + gr15_main.Http_Head);
            PrintScreen();

            var lines = new BlockingCollection<string>();
            // Console.ReadLine blocks, so a background thread feeds a queue and the main loop can
            // wait at most one frame for input. At end of input (null), CompleteAdding marks the
            // queue finished, and the loop below then sends quit.
            new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
            while (true)
            {
                // Waits up to 50 ms for a line. A line runs as a command and the screen is
                // reprinted; a timeout advances one frame instead.
                if (lines.TryTake(out var line, (int)(Frame * 1000)))
                {
                    // Do returns false only for quit, which ends the loop.
                    if (!Do(line.Trim())) break;
                    PrintScreen();
                }
                else if (lines.IsCompleted) { Do("quit"); break; }
                else Tick();
            }
        }

        // with no address set, the server stand-in runs here on its loopback port, unless one runs there already
        static void StartServer()
        {
            string data = Environment.GetEnvironmentVariable("GR15_SERVER_DATA") ?? "stubs/Server/server-data.json";
            // If the configured or default data path does not exist, the path falls back to
            // server-data.json beside the executable; that fallback is not checked.
            if (!System.IO.File.Exists(data)) data = System.IO.Path.Combine(AppContext.BaseDirectory, "server-data.json");
            // The uploads log defaults to the data path without its extension plus -uploads.log,
            // e.g. stubs/Server/server-data.json gives stubs/Server/server-data-uploads.log.
            string uploads = Environment.GetEnvironmentVariable("GR15_SERVER_UPLOADS") ?? System.IO.Path.ChangeExtension(data, null) + "-uploads.log";
            // The port defaults to 8015. int.Parse throws on a non-numeric value, and only
            // HttpListenerException is caught.
            try { new GR15.Server.GameServer(int.Parse(Environment.GetEnvironmentVariable("GR15_SERVER_PORT") ?? "8015"), data, uploads).Start(); }
            catch (System.Net.HttpListenerException) { }
        }

        /// <summary>
        /// One idle frame: advances the host by Frame seconds and prints any new tips. The screen
        /// itself is reprinted only after commands.
        /// </summary>
        static void Tick()
        {
            Host.Step(Frame);
            PrintTips();
        }

        // one line of input; false ends the run
        static bool Do(string line)
        {
            // An empty line (already trimmed in Main) does nothing but still returns true, so Main
            // still reprints the screen.
            if (line.Length == 0) return true;
            Console.WriteLine("> " + line);
            // Splits into at most three parts so that typed text keeps its spaces: 'type Field
            // hello world' gives words[2] = 'hello world'.
            var words = line.Split(' ', 3);
            switch (words[0])
            {
                case "quit": scene.Main.OnApplicationQuit(); Console.WriteLine("(quit)"); return false;
                case "pause": scene.Main.OnApplicationPause(true); break;
                case "resume": scene.Main.OnApplicationPause(false); break;
                case "wait":
                    // A missing count defaults to 1 second. The invariant culture makes '1.5' mean
                    // one and a half in any locale, and infinity or NaN is rejected before the
                    // deadline is computed.
                    if (!float.TryParse(words.Length > 1 ? words[1] : "1", NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out float seconds) || !float.IsFinite(seconds))
                    { Console.WriteLine("(wait takes a number of seconds)"); break; }
                    var end = DateTime.Now.AddSeconds(seconds);
                    // Runs real-time frames until the deadline, sleeping one frame and then
                    // ticking each time; zero or negative seconds run no frames.
                    while (DateTime.Now < end) { Thread.Sleep((int)(Frame * 1000)); Tick(); }
                    break;
                case "type":
                    if (words.Length < 2 || !scene.UI.TryGetValue(words[1], out var g) || g.GetComponent<InputField>() == null)
                        Console.WriteLine("(no such input field)");
                    else if (CanPress(g)) g.GetComponent<InputField>().text = words.Length > 2 ? words[2] : string.Empty;
                    break;
                default: Press(words[0]); break;
            }
            // A zero-length step after every command lets the scene react without advancing time;
            // new tips print before Main reprints the screen.
            Host.Step(0);
            PrintTips();
            return true;
        }

        // presses the button whose handler is named: a public method of a ScriptBox component
        static void Press(string handler)
        {
            // Typing a button's own name, e.g. Button_X, looks for the handler Button_X_F.
            if (scene.UI.ContainsKey(handler)) handler += "_F"; // a button's own name presses it too
            // Searches each component for a public, parameterless instance method of that name. If
            // several components have one, the first in Components order is used.
            var target = scene.Components.Select(c => (c, m: c.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null)))
                .FirstOrDefault(x => x.m != null);
            if (target.m == null) { Console.WriteLine("(no button calls " + handler + ")"); return; }
            // Strips _F to find the button object, so a handler counts only if a UI object with
            // the base name exists.
            string button = handler.EndsWith("_F") ? handler.Substring(0, handler.Length - 2) : handler;
            if (!scene.UI.TryGetValue(button, out var g)) { Console.WriteLine("(no button calls " + handler + ")"); return; }
            if (!CanPress(g)) return;
            if (g.GetComponent<Button>() is Button b && !b.interactable) { Console.WriteLine("(" + button + " can't be pressed now)"); return; }
            Host.Catch(() => target.m.Invoke(target.c, null));
        }

        // what is on screen and not under the ban panel or an open dialog box, which cover the screen
        static bool CanPress(GameObject g)
        {
            if (!g.activeInHierarchy) { Console.WriteLine("(" + g.name + " is not on screen)"); return false; }
            // Both cover names are read with the indexer, so they must be keys of scene.UI. An
            // object inside an active cover, such as the dialog's own buttons, can still be
            // pressed.
            foreach (var cover in new[] { "Panel_Ban", "Panel_dialogBox" })
                if (scene.UI[cover].activeInHierarchy && !Under(g.transform, scene.UI[cover].transform)) { Console.WriteLine("(" + cover + " covers the screen)"); return false; }
            return true;
        }

        /// <summary>
        /// Walks up the parent chain. It is true if t is the panel or any descendant of it, and
        /// false once it passes the root.
        /// </summary>
        static bool Under(Transform t, Transform panel) => t != null && (t == panel || Under(t.parent, panel));

        /// <summary>
        /// Strips rich-text tags: '&lt;color=red&gt;HP&lt;/color&gt;' becomes 'HP', and null
        /// becomes empty.
        /// </summary>
        static string Plain(string s) => Regex.Replace(s ?? string.Empty, "<[^>]+>", string.Empty);

        // what is on screen: the open panels, the buttons shown, and every text shown
        static Dictionary<string, string> Screen()
        {
            var now = new Dictionary<string, string>();
            // Leaves out objects inside a TipsSystem; PrintTips reports tips on its own.
            var active = Host.Scene.Where(o => o.activeInHierarchy && !InTip(o.transform)).ToList();
            now["panels"] = string.Join(", ", active.Where(o => o.name.StartsWith("Panel_") || o.name.StartsWith("Image_")).Select(o => o.name));
            // Names that contain a dot are left out of the button list.
            now["buttons"] = string.Join(", ", active.Where(o => o.name.StartsWith("Button_") && !o.name.Contains(".")).Select(o => o.name));
            foreach (var o in active)
                if (o.GetComponent<Text>() is Text t && t.text.Length > 0) now[o.name] = Plain(t.text);
            return now;
        }

        static bool InTip(Transform t) => t != null && (t.GetComponent<TipsSystem>() != null || InTip(t.parent));

        static void PrintScreen()
        {
            var now = Screen();
            foreach (var kv in now)
                if (!shown.TryGetValue(kv.Key, out var old) || old != kv.Value) Console.WriteLine("[" + kv.Key + "] " + kv.Value);
            foreach (var gone in shown.Keys.Except(now.Keys)) Console.WriteLine("[" + gone + "] (gone)");
            shown.Clear();
            foreach (var kv in now) shown[kv.Key] = kv.Value;
        }

        static void PrintTips()
        {
            // A tip prints once per component for the whole run, even if its text changes later.
            foreach (var tip in Host.Scene.Select(o => o.GetComponent<TipsSystem>()).Where(t => t != null && t.Text_Tips.text.Length > 0).ToArray())
                if (tipsShown.Add(tip)) Console.WriteLine("[tip] " + Plain(tip.Text_Tips.text));
        }
    }
}
