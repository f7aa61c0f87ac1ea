// Unity's part and no more: builds GR15's scene in code, as the Unity editor's scene would hold it,
// and starts its components on the stand-in host's clock.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace GR15.Example
{
    /// <summary>
    /// Builds in code the object tree that GR15's scripts look up, with nothing run yet. Build puts
    /// the six script components on ScriptBox and fills each of their public GameObject, Text,
    /// Button or InputField fields that is still null with an object named after the field, kept
    /// under that name in UI. The Layout table then moves objects under their panels and makes a
    /// Button object for any listed name not yet made. Each object whose name starts with Button_
    /// and has no Text below it gets a child label. Start steps the clock once, so every queued
    /// component runs Awake and then Start.
    /// </summary>
    public class Scene
    {
        /// <summary>
        /// Main and Components look their components up on this object on every read, so both need
        /// Build to have set it.
        /// </summary>
        public GameObject ScriptBox;
        /// <summary>
        /// Every object made by name, ScriptBox included; the children that Label makes are not in
        /// it.
        /// </summary>
        public readonly Dictionary<string, GameObject> UI = new Dictionary<string, GameObject>();

        public gr15_main Main => ScriptBox.GetComponent<gr15_main>();
        public Component[] Components => new Component[] {
            ScriptBox.GetComponent<gr15_main>(), ScriptBox.GetComponent<Save_Load>(), ScriptBox.GetComponent<gr15_event>(),
            ScriptBox.GetComponent<gr15_event_option>(), ScriptBox.GetComponent<gr15_event_option2>(), ScriptBox.GetComponent<gr15_UpLv_Skill>() };

        // Http_Head points at GR15_SERVER, or at the given address (a loopback one by default)
        public static Scene Build(string server = null)
        {
            // Must come before any GameObject is made, since each new one joins Host.Scene; it
            // empties the last scene, queue, timers and coroutines and sets the clock to zero.
            Host.Reset();
            // With neither variable set the port is 8015; GR15_SERVER_PORT changes only the port
            // of the loopback address, while a server argument, or else GR15_SERVER, replaces the
            // whole address, static and shared by every script.
            gr15_main.Http_Head = server ?? Environment.GetEnvironmentVariable("GR15_SERVER")
                ?? "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("GR15_SERVER_PORT") ?? "8015") + "/GR15";
            var s = new Scene();
            s.ScriptBox = new GameObject("ScriptBox");
            // AddComponent only queues each component on the host; none runs Awake or Start until
            // Start below steps the clock.
            s.ScriptBox.AddComponent<gr15_main>();
            s.ScriptBox.AddComponent<Save_Load>();
            s.ScriptBox.AddComponent<gr15_event>();
            s.ScriptBox.AddComponent<gr15_event_option>();
            s.ScriptBox.AddComponent<gr15_event_option2>();
            s.ScriptBox.AddComponent<gr15_UpLv_Skill>();
            s.UI["ScriptBox"] = s.ScriptBox;

            // objects the code looks into: the dialog's message Text comes before the two button labels
            var dialog = s.Object("Panel_dialogBox");
            s.Label(dialog, "Text_dialogBox");
            // Text registers this name in UI, so a field of the same name later gets this same
            // label under the dialog.
            s.Text("Text_Button_dialogBox_yes").transform.SetParent(dialog.transform);
            s.Text("Text_Button_dialogBox_no").transform.SetParent(dialog.transform);
            s.Object("Image_dialogBox").AddComponent<RectTransform>();

            // For example, a public Text field named Text_Event that is still null gets the object
            // Text_Event with a Text on it, which Layout later moves under Panel_Gameing; fields
            // of other types are skipped, and same-named fields in two scripts share one object.
            foreach (var c in s.Components)
                foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (f.GetValue(c) != null) continue;
                    if (f.FieldType == typeof(GameObject)) f.SetValue(c, s.Object(f.Name));
                    else if (f.FieldType == typeof(Text)) f.SetValue(c, s.Text(f.Name));
                    else if (f.FieldType == typeof(Button)) f.SetValue(c, s.Button(f.Name));
                    else if (f.FieldType == typeof(InputField)) f.SetValue(c, s.Input(f.Name));
                }
            // where the panels hold them, so that a hidden panel hides what it holds
            foreach (var panel in Layout)
                foreach (var name in panel.Value.Split(' '))
                    (s.UI.TryGetValue(name, out var g) ? g : s.Button(name).gameObject).transform.SetParent(s.Object(panel.Key).transform);
            // buttons whose label the code reads or writes
            foreach (var name in s.UI.Keys.Where(n => n.StartsWith("Button_")).ToArray())
                if (s.UI[name].GetComponentInChildren<Text>() == null) s.Label(s.UI[name], name + ".Text");

            // Kept out of UI and given no parent, so FindWithTag finds it by tag whatever panel is
            // hidden.
            new GameObject("Panel_Tips") { tag = "Panel_Tips" };
            // AddPrefab takes the tip and its child out of the scene and their components off the
            // queue, so TipsSystem runs Awake and Start only in copies that Instantiate makes from
            // it.
            Host.AddPrefab("Image_Tips", TipPrefab());
            return s;
        }

        // the panels and what they hold; the buttons that no field names are made here
        static readonly Dictionary<string, string> Layout = new Dictionary<string, string> {
            ["Panel_StartGame"] = "Text_ver Button_StartGame",
            ["Panel_Gameing"] = "Text_Event Text_TopValueShow Text_gouSi_Num Text_BG_ShowBoard Text_GiftTips Text_ZiGong InputField_IDsole_Copy " +
                "Button_Event_Left Button_Event_Right Button_Event_option1 Button_Event_option2 Button_Event_option3 Button_Event_option4 " +
                "Button_Event_option5 Button_Event_option6 Button_Event_option7 Button_BaoXiang Button_SanE_QiYu Button_DaZuo Button_Gift " +
                "Button_Go_Help Button_Shop Button_SiSenEnCi Button_XianYuTeKuai Button_TopValueShow Button_Event_Zoom_Open Button_gouSi_Num " +
                "Button_SuCai Button_Skill Button_Item Button_Success Button_SouDon_Save Button_ViewADS",
            ["Panel_dialogBox"] = "Image_dialogBox Button_DialogBox_Yes Button_DialogBox_No Button_dialogBox_high Button_dialogBox_low Button_dialogBox_size_Big Button_dialogBox_size_Small",
            ["Image_AllValueShow"] = "Text_AllValueShow Text_ID_sole Button_AllValueShow_Quit Button_AllValueShow_Help",
            ["Panel_Event_Zoom"] = "Text_Event_ZOOM Button_Event_ZOOM_Quit",
            ["Panel_bag"] = "Text_bag_List Text_Bag_Cells_Num_Max Button_UpLv_Skill InputField_UpLv_Skill Button_Buy_Cells_Num_Max Button_bag_quit",
            ["Panel_HeiGouBaoXiang"] = "Text_HeiGouBaoXiang_Num Button_HeiGouBaoXiang",
            ["Panel_Ban"] = "Text_ID_sole_ban",
            ["Panel_Gift_Show"] = "Text_Gift_Tips Text_Other_Tips Text_Scene_ID InputField_Gift_Code Button_Gift_Code Button_Gift_Quit " +
                "Button_WeiDian Button_WeiDian_Gift_Help Button_Gift_Other1 Button_Gift_Other2",
            ["Panel_IAP"] = "Button_IAP_QUIT",
        };

        // the Image_Tips prefab: TipsSystem with its Transform, Image and Text (blank art)
        static GameObject TipPrefab()
        {
            var tip = new GameObject("Image_Tips");
            var image = tip.AddComponent<Image>();
            var text = new GameObject("Text_Tips").AddComponent<Text>();
            text.transform.SetParent(tip.transform);
            var system = tip.AddComponent<TipsSystem>();
            // These point into the prefab itself; Instantiate's remap turns them to each copy's
            // own Transform, Image and Text.
            system.Tips_ = tip.transform; system.Image_Tips = image; system.Text_Tips = text;
            return tip;
        }

        // runs Awake, then Start, of every component, as Unity does on loading the scene
        public Scene Start() { Host.Step(0); return this; }

        /// <summary>
        /// Makes and registers the object on first use, so each name means one GameObject whoever
        /// asks.
        /// </summary>
        GameObject Object(string name)
        {
            if (!UI.TryGetValue(name, out var g)) UI[name] = g = new GameObject(name);
            return g;
        }
        /// <summary>
        /// Always a new, unregistered child; GetComponentInChildren finds the first one a parent
        /// was given.
        /// </summary>
        Text Label(GameObject parent, string name)
        {
            var t = new GameObject(name).AddComponent<Text>();
            t.transform.SetParent(parent.transform);
            return t;
        }
        Text Text(string name) => Object(name).GetComponent<Text>() ?? Object(name).AddComponent<Text>();
        Button Button(string name) => Object(name).GetComponent<Button>() ?? Object(name).AddComponent<Button>();
        InputField Input(string name)
        {
            var field = Object(name).GetComponent<InputField>();
            if (field != null) return field;
            field = Object(name).AddComponent<InputField>();
            field.placeholder = Label(field.gameObject, name + ".Placeholder");
            return field;
        }
    }
}
