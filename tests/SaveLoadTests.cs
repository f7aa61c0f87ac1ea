/*
 * Checks that state survives a restart through PlayerPrefs, where it sits under the SLab key as
 * #-separated fields. A level-up, the save button and an application pause each write it. A save
 * string cut down from the current one must still load.
 */
using Xunit;

namespace GR15.Tests
{
    public class SaveLoadTests
    {
        [Fact]
        public void WhatIsSavedComesBackOnTheNextStart()
        {
            var g = Game.New();
            g.Press("Button_StartGame_F");
            g.Press("Button_Event_Right_F");
            gr15_main.my_Exp = 10;
            gr15_main.BaDou = 3;
            g.Scene.ScriptBox.SendMessage("Lv_Exp_Function"); // level-up saves
            Assert.Equal(1, gr15_main.my_Lv);
            gr15_main.my_silver = 1234;
            g.Press("Button_SouDon_Save_F");
            string id = gr15_main.ID_sole;

            // The same ID_sole shows the same player was kept, and login_num at 2 shows the
            // restart counted as a second start.
            g = Game.Restart();
            Assert.Equal(id, gr15_main.ID_sole);
            Assert.Equal(1, gr15_main.my_Lv);
            Assert.Equal(10, gr15_main.event_ID);
            Assert.Equal(1234, gr15_main.my_silver);
            Assert.Equal(3, gr15_main.BaDou);
            Assert.Equal(2, gr15_main.login_num);

            gr15_main.my_silver = 99;
            // No save button is pressed here, so the pause alone must store my_silver for the
            // restart to see 99.
            g.Main.OnApplicationPause(true);
            Game.Restart();
            Assert.Equal(99, gr15_main.my_silver);
        }

        [Fact] // a save written by an earlier version, with fewer fields, or cut short
        public void AnOlderOrCutSaveLoadsTheFieldsItHas()
        {
            var g = Game.New();
            gr15_main.my_silver = 1234;
            gr15_main.GuiMao = 5;
            g.Press("Button_SouDon_Save_F");
            string[] fields = UnityEngine.PlayerPrefs.GetString("SLab").Split('#');
            // The first string keeps 300 fields plus a trailing separator, the second only 47.
            // Fields past the cut load as defaults, so GuiMao is 0, while my_silver, within the
            // first 47, keeps 1234, and neither load may log an error.
            foreach (string save in new[] { string.Join("#", fields, 0, 300) + "#", string.Join("#", fields, 0, 47) })
            {
                UnityEngine.PlayerPrefs.SetString("SLab", save);
                UnityEngine.PlayerPrefs.Save();
                g = Game.Restart();
                Assert.Empty(g.Errors);
                Assert.Equal(1234, gr15_main.my_silver);
                Assert.Equal(0, gr15_main.GuiMao);
            }
        }
    }
}
