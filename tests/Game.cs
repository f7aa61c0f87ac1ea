// Test helper: a new game as example/ builds it, with the statics back at their first values
// and PlayerPrefs in a file of the test's own.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GR15.Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GR15.Tests
{
    /// <summary>
    /// Every Game shares the same statics and PlayerPrefs, so the assembly attribute above turns
    /// off parallel tests.
    /// </summary>
    public class Game
    {
        public Scene Scene;
        public gr15_main Main => Scene.Main;

        // the statics' values before any game code ran
        static readonly System.Collections.Generic.Dictionary<FieldInfo, object> firstValues =
            new[] { typeof(gr15_main), typeof(gr15_event), typeof(gr15_event_option), typeof(gr15_event_option2), typeof(gr15_UpLv_Skill) }
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

        // a fresh install: no save, statics at their first values
        public static Game New(string server = "http://127.0.0.1:9/GR15")
        {
            // A new file for each game, so no test sees another test's save. Restart keeps this
            // path.
            PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "gr15_test_" + Guid.NewGuid().ToString("N"));
            return Restart(server);
        }

        // a new run on the same PlayerPrefs file: statics back at their first values, then the scene starts
        public static Game Restart(string server = "http://127.0.0.1:9/GR15")
        {
            // Only fields that are neither const nor readonly were captured. They are put back
            // before the scene starts, so its start sees no value left from the last run.
            foreach (var f in firstValues.Keys) f.SetValue(null, firstValues[f]);
            // Reads the file again, so the new run sees only what the last run saved to it.
            PlayerPrefs.Reload();
            var g = new Game();
            // Each game collects its own errors, and the previous game's list gets no more.
            Host.OnError = g.Errors.Add;
            g.Scene = Scene.Build(server).Start();
            return g;
        }

        // a new game started, its server's answer in (none here: the code's own "加载失败" dialog is closed), at a scene
        public static Game Playing(int eventId = 1)
        {
            var g = New();
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            g.Press("Button_DialogBox_No_F");
            if (eventId != 1) g.GoTo(eventId);
            return g;
        }

        // what Unity would log: exceptions in scripts, SendMessage without a receiver
        public readonly System.Collections.Generic.List<string> Errors = new System.Collections.Generic.List<string>();

        public T Get<T>() where T : Component => Scene.ScriptBox.GetComponent<T>();
        public GameObject UI(string name) => Scene.UI[name];
        public bool Shown(string name) => Scene.UI[name].activeInHierarchy;
        public string Text(string name) => Scene.UI[name].GetComponentInChildren<Text>().text;
        public string Option(int n) => Text("Button_Event_option" + n);
        /// <summary>
        /// Null while the dialog panel is hidden, which is how the tests check that it closed.
        /// </summary>
        public string Dialog => Shown("Panel_dialogBox") ? Text("Panel_dialogBox") : null;

        // presses a button: calls its handler, then lets the frames pass that show its tips
        public void Press(string handler)
        {
            // Takes the first component that has a public parameterless method of that name. First
            // throws when no component has one.
            var c = Scene.Components.First(x => x.GetType().GetMethod(handler, Type.EmptyTypes) != null);
            c.GetType().GetMethod(handler, Type.EmptyTypes).Invoke(c, null);
            for (int i = 0; i < 4; i++) Host.Step(0);
        }

        // goes to a scene, as a walk or a ride ends there
        public void GoTo(int eventId)
        {
            gr15_main.event_ID = eventId;
            Scene.ScriptBox.SendMessage("Event_Show_F");
        }

        // presses the option button that shows this text
        public void Choose(string option)
        {
            // Only shown buttons count, so a hidden button still holding an old text is never
            // pressed.
            for (int n = 1; n <= 7; n++)
                if (Shown("Button_Event_option" + n) && Option(n) == option) { Press("Button_Event_option" + n + "_F"); return; }
            throw new Xunit.Sdk.XunitException("no option " + option + " in scene " + gr15_main.event_ID);
        }

        // presses Yes until the dialog closes (a fight fought to its end), at most a number of rounds
        public int YesUntilClosed(int rounds = 500)
        {
            int n = 0;
            while (Shown("Panel_dialogBox") && n++ < rounds) Press("Button_DialogBox_Yes_F");
            return n;
        }

        /// <summary>
        /// One string, so a single Contains checks every tip at once.
        /// </summary>
        public string AllTips => string.Join(" | ", Tips);

        public void Run(float seconds) => Host.Run(seconds, 0.5f);

        // lets the clock run in real time until the server's answers are in
        public void WaitForServer() => Assert.True(Host.RunUntil(() => Host.Idle));

        // the server stand-in on a free loopback port, with its data from this JSON
        public static string Serve(string json)
        {
            string data = Path.Combine(Path.GetTempPath(), "gr15_data_" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(data, json);
            // Port 0 lets the system pick a free port. The probe is stopped so the server can bind
            // that port.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start(); int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            // Reports go to a file beside the data file, one file per server.
            return new GR15.Server.GameServer(port, data, data + ".uploads").Start().Address;
        }

        // the texts of the tips shown since the scene was built
        public string[] Tips => Host.Scene.Select(o => o.GetComponent<TipsSystem>()).Where(t => t != null).Select(t => t.Text_Tips.text).ToArray();
    }
}
