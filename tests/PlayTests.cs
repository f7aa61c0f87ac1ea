/*
 * xUnit tests that play the game through the Game helper: most start from Game.Playing, which
 * gives a fresh PlayerPrefs file, resets statics and closes the load-failure dialog from the
 * unanswered port 9. They set gr15_main statics directly to reach a state, press handlers by name
 * or choose options by their shown text, move the clock with Run, then assert on statics, UI
 * texts, dialog ids and collected tips. Tests share static state, so they depend on the assembly
 * attribute in Game.cs that turns off parallel runs. Options and tips are matched by their exact
 * Chinese text, so changing a game string breaks the test that uses it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace GR15.Tests
{
    // the game played through its own code
    public class PlayTests
    {

        [Fact]
        public void ClockRestsAgesAndGrowsDung()
        {
            var g = Game.Playing();
            // Stamina is set below full so the rest gain can be seen.
            gr15_main.my_tili = 50;
            g.Choose("上床休息(免费恢复体力)");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal("101_DMC", gr15_main.dialogBox_id);
            // Dung and lifespan are read just before the run because both already change with time
            // before this point.
            int dung = gr15_main.dogshit, life = gr15_main.my_souMin;
            g.Run(30);
            // 30 s at +1 per 5 s gives 50 + 6 = 56.
            Assert.Equal(56, gr15_main.my_tili);      // rest: +1 every 5 s
            Assert.Equal(dung + 30, gr15_main.dogshit); // +1 a second
            Assert.Equal(life - 1, gr15_main.my_souMin); // a day of life every 30 s
            g.Press("Button_DialogBox_No_F");           // get up
            // If rest were still running, these 5 s would add one more point, so 56 shows that
            // getting up stopped it.
            g.Run(5);
            Assert.Equal(56, gr15_main.my_tili);
        }

        [Fact] // from example/: a wait with no number says so, and the game goes on
        public void ExampleWaitWithoutANumberGoesOn()
        {
            // Runs the example program as its own dotnet process so its command loop reads real
            // stdin and writes real stdout.
            var run = new System.Diagnostics.ProcessStartInfo("dotnet", typeof(GR15.Example.Program).Assembly.Location)
                { RedirectStandardInput = true, RedirectStandardOutput = true };
            // Port 9 on loopback points the example at an address where no server answers.
            run.Environment["GR15_SERVER"] = "http://127.0.0.1:9/GR15";
            // Uses a fresh temp file for prefs so no earlier save affects the run.
            run.Environment["GR15_PREFS"] = System.IO.Path.GetTempFileName();
            using var example = System.Diagnostics.Process.Start(run);
            // The first command has no number; the second proves the loop still reads input after
            // the bad one, and closing stdin lets the program reach its end.
            example.StandardInput.Write("wait abc\nwait 0.1\n");
            example.StandardInput.Close();
            // Reads all output before WaitForExit, so the child cannot block on a full output pipe
            // while the test waits for it.
            string shown = example.StandardOutput.ReadToEnd();
            example.WaitForExit();
            Assert.Equal(0, example.ExitCode);
            // The usage message must be followed directly by the next prompt carrying the second
            // command.
            Assert.Contains("(wait takes a number of seconds)\n> wait 0.1", shown);
        }

        [Fact]
        public void SceneOptionsPast10000DealAndFight()
        {
            var g = Game.Playing();
            g.Press("Button_Event_Left_F");
            Assert.Equal(10000, gr15_main.event_ID);
            g.Choose("桑林伐木");
            // Without the hammer the first Yes gives only the hint tip; after it is set, the same
            // Yes yields one piece of wood.
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("大锤好帮手", g.AllTips);
            gr15_main.DaCuiHaoBangSou = 1;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(1, gr15_main.MuTou);
            g.Press("Button_DialogBox_No_F");

            // GoTo sets event_ID and sends Event_Show_F, jumping straight to the dog's scene
            // without walking there.
            g.GoTo(10030);
            gr15_main.my_Qi_Other = 20; // attack and defence above the dog's
            g.Choose("瘸腿野狗!交战!");
            Assert.Equal("1003020", gr15_main.dialogBox_id);
            // Presses Yes at most 500 times, so a fight that outlasts that leaves the dialog open
            // and fails the kill assertion.
            g.YesUntilClosed();
            Assert.Equal(1, gr15_main.Kill_Gou);
            Assert.Contains("战斗胜利", g.AllTips);

            g.GoTo(10130);                      // the old man has one of three offers every time
            // Forty tries make it likely that a random branch with no dialog, or an id outside the
            // three expected ones, would show up.
            for (int i = 0; i < 40; i++)
            {
                g.Choose("丹炉旁的神秘老人");
                Assert.NotNull(g.Dialog);
                Assert.Matches("^1013020[123]$", gr15_main.dialogBox_id);
                // Closing the dialog each round brings back the scene's options for the next
                // Choose.
                g.Press("Button_DialogBox_No_F");
            }
        }

        [Fact]
        public void DialogBoxGrowsShrinksAndCloses()
        {
            var g = Game.Playing();
            // Opens any dialog so the size and height buttons have a box to act on.
            g.Press("Button_gouSi_Num_F");
            var rect = g.UI("Image_dialogBox").GetComponent<RectTransform>();
            // Height steps by 10: 340, up to 350, then down twice to 330.
            Assert.Equal(340, rect.sizeDelta.y);
            g.Press("Button_dialogBox_high_F");
            Assert.Equal(350, rect.sizeDelta.y);
            g.Press("Button_dialogBox_low_F");
            g.Press("Button_dialogBox_low_F");
            Assert.Equal(330, rect.sizeDelta.y);
            g.Press("Button_dialogBox_size_Big_F");
            // The font size is read from the rich-text size tag at the start of the dialog text.
            Assert.StartsWith("<size=19>", g.Dialog);
            g.Press("Button_dialogBox_size_Small_F");
            g.Press("Button_dialogBox_size_Small_F");
            Assert.StartsWith("<size=17>", g.Dialog);
            g.Press("Button_DialogBox_Yes_F");
            // Dialog is null once the panel is hidden.
            Assert.Null(g.Dialog);
        }

        [Fact]
        public void ChestAndVillainShowUpOnTheRoad()
        {
            var g = Game.Playing();
            gr15_main.my_Lv = 10;
            gr15_main.my_silver = 50;
            gr15_main.my_tili = 100;
            // Walks at most 200 steps until both the chest and the villain buttons are shown; if
            // they never appear, the presses below fail.
            for (int i = 0; i < 200 && !(g.Shown("Button_BaoXiang") && g.Shown("Button_SanE_QiYu")); i++)
            {
                // The direction depends on the current scene so the walk keeps going between
                // scenes, and Run(1) gives timed code a chance to show the buttons.
                g.Press(gr15_main.event_ID == 10 ? "Button_Event_Right_F" : "Button_Event_Left_F");
                if (gr15_main.event_ID == 1) g.Press("Button_Event_Right_F");
                g.Run(1);
                // Stamina is refilled after every step so walking never stops for lack of it.
                gr15_main.my_tili = 100;
            }
            int opened = gr15_main.KaiBaoXiang;
            g.Press("Button_BaoXiang_F");
            Assert.Equal(opened + 1, gr15_main.KaiBaoXiang);
            Assert.False(g.Shown("Button_BaoXiang"));
            Assert.Contains("角落里意外发现", g.AllTips);

            // Silver is reset to a known amount before the villain's offer.
            gr15_main.my_silver = 50;
            // Closes any dialog the walk left open before pressing the villain button.
            if (g.Dialog != null) g.Press("Button_DialogBox_No_F");
            g.Press("Button_SanE_QiYu_F");
            int silver = gr15_main.my_silver, egun = gr15_main.EGun;
            string offer = gr15_main.dialogBox_id;
            Assert.Contains(offer, new[] { "11", "12", "13" });
            g.Press("Button_DialogBox_Yes_F");
            // Accepting pays by offer: "11" gives +500, "12" +5000, "13" +200000.
            Assert.Equal(silver + (offer == "11" ? 500 : offer == "12" ? 5000 : 200000), gr15_main.my_silver);
            Assert.True(gr15_main.EGun > egun);
        }

        [Fact]
        public void StatsPanelsShowAndClose()
        {
            var g = Game.Playing();
            // The top bar shows silver as "银两." followed by the number.
            Assert.Contains("银两." + gr15_main.my_silver, g.Text("Text_TopValueShow"));
            g.Press("Button_TopValueShow_F");
            Assert.Contains("寿命 30000天", g.Text("Text_AllValueShow"));
            Assert.Equal(gr15_main.ID_sole, g.Text("Text_ID_sole"));
            g.Press("Button_AllValueShow_Help_F");
            Assert.Contains("属性", g.Dialog);
            g.Press("Button_DialogBox_Yes_F");
            g.Press("Button_AllValueShow_Quit_F");
            Assert.False(g.Shown("Image_AllValueShow"));
            g.Press("Button_Event_Zoom_Open_F");
            Assert.Equal(g.Text("Text_Event"), g.Text("Text_Event_ZOOM"));
            g.Press("Button_Event_ZOOM_Quit_F");
            Assert.False(g.Shown("Panel_Event_Zoom"));
            g.Press("Button_gouSi_Num_F");
            // Adding to "" turns the int into a string for Contains.
            Assert.Contains("" + gr15_main.dogshit, g.Dialog);
        }

        [Fact]
        public void BagListsShowWhatYouHave()
        {
            var g = Game.Playing();
            gr15_main.BaDou = 2;
            g.Press("Button_SuCai_F");
            Assert.Contains("巴豆.2", g.Text("Text_bag_List"));
            g.Press("Button_Skill_F");
            Assert.Contains("牛大健身操.Lv1", g.Text("Text_bag_List"));
            // The same button reads 升级 while the skill list is open and 使用 while the item list is
            // open.
            Assert.Equal("升级", g.Text("Button_UpLv_Skill"));
            g.Press("Button_Item_F");
            Assert.Equal("使用", g.Text("Button_UpLv_Skill"));
            g.Press("Button_Success_F");
            Assert.Contains("成就", g.Text("Text_bag_List"));
            g.Press("Button_bag_quit_F");
            Assert.False(g.Shown("Panel_bag"));
        }

        [Fact]
        public void UpgradeASkillAndUseAnItem()
        {
            var g = Game.Playing();
            var field = g.UI("InputField_UpLv_Skill").GetComponent<InputField>();
            g.Press("Button_Skill_F");
            g.Press("Button_UpLv_Skill_F");       // empty field: the help
            Assert.Contains("功法/技能升级使用说明", g.Dialog);
            g.Press("Button_DialogBox_No_F");
            // A skill the new character has not learned gives the not-learned tip.
            field.text = "醉剑诀";
            g.Press("Button_UpLv_Skill_F");
            Assert.Contains("你尚未习得该功法/技能", g.AllTips);
            field.text = "牛大健身操";
            g.Press("Button_UpLv_Skill_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("升级条件不足", g.AllTips);
            gr15_main.my_Lv = 5; gr15_main.Pill_PeiYuanDan_1 = 2; gr15_main.GongFaJinLianCi = 20;
            // With level 5, two pills and 20 practice, the retried Yes raises the skill from 1 to
            // 2 and uses both pills (2 to 0).
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(2, gr15_main.Skill_NiuDaJianSenCao_Lv);
            Assert.Equal(0, gr15_main.Pill_PeiYuanDan_1);

            g.Press("Button_Item_F");
            field.text = "巴豆";
            g.Press("Button_UpLv_Skill_F");
            Assert.Contains("你没有该物品", g.AllTips);
            // Using one 巴豆 takes 巴豆 from 1 to 0 and the poison value from 3 to 2.
            gr15_main.BaDou = 1; gr15_main.my_danDu = 3;
            g.Press("Button_UpLv_Skill_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(0, gr15_main.BaDou);
            Assert.Equal(2, gr15_main.my_danDu);
        }

        [Fact]
        public void MeditateAndBuyBagSpace()
        {
            var g = Game.Playing();
            // The meditate button is hidden in a new game until the skill is set.
            Assert.False(g.Shown("Button_DaZuo"));
            gr15_main.Skill_ZuoWangJin = 2;
            g.Run(30); // the button shows within a minute
            g.Press("Button_DaZuo_F");
            g.Press("Button_DialogBox_Yes_F");
            // With the skill at 2 the result is 2, so (Lv+1) must be 1 here, meaning level 0.
            Assert.Equal(2, gr15_event_option.bl_XiDiErWu); // (Lv+1) x 坐忘经
            g.Press("Button_DialogBox_No_F");
            g.Run(5);
            Assert.Equal(1, gr15_main.my_Exp);               // 神游: half

            g.Press("Button_SuCai_F");
            gr15_main.my_silver = 9999;
            // The tests at 9999 and at 10000 pin the price of one more stack level at exactly
            // 10000 silver, leaving 0.
            g.Press("Button_Buy_Cells_Num_Max_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("提升堆叠上限所需银两不足", g.AllTips);
            gr15_main.my_silver = 10000;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(1, gr15_main.Bag_Cells_Num_Max_Other);
            Assert.Equal(0, gr15_main.my_silver);
        }

        [Fact]
        public void RewardedAdPaysThenCoolsDown()
        {
            var g = Game.Playing();
            // The ad count is saved first because the start of the game already shows an ad.
            int ads = gr15_main.ADS_num;
            g.Press("Button_ViewADS_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("请勿频繁点击", g.AllTips); // the start's ad was just shown
            g.Run(30);
            // Zeroing AD_Time clears the cooldown; the Advertisement stub always reports Finished,
            // so the ad pays.
            gr15_main.AD_Time = 0;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(ads + 1, gr15_main.ADS_num);
            // A paid ad sets the cooldown to 700 or more, so 30 s later the press still gets the
            // remaining-time tip.
            Assert.True(gr15_main.AD_Time >= 700);
            g.Run(30);
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("广告CD剩余时间", g.AllTips);
            // With the cooldown cleared, a count of 30 ads for the day is refused with the
            // try-tomorrow tip.
            gr15_main.AD_Time = 0; gr15_main.Ads_dayNum = 30;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("明天再试", g.AllTips);
        }

        [Fact]
        public void LevelUpAndTheBan()
        {
            var g = Game.Playing();
            gr15_main.my_Exp = 10;
            // SendMessage calls the handler by name on ScriptBox, the same way the game's own code
            // does.
            g.Scene.ScriptBox.SendMessage("Lv_Exp_Function");
            // 10 experience is enough to reach level 1 from a new game.
            Assert.Equal(1, gr15_main.my_Lv);
            Assert.Contains("升级辣", g.Dialog);
            Assert.False(g.Shown("Panel_Ban"));
            gr15_main.my_silver += 2000001; // more than the code allows at once
            g.Scene.ScriptBox.SendMessage("YanZen_F");
            Assert.True(g.Shown("Panel_Ban"));
            Assert.Equal(gr15_main.ID_sole, g.Text("Text_ID_sole_ban"));
            Assert.Equal(1, gr15_main.Cheat_Local);
            // Restart resets statics to their first values but reloads the same PlayerPrefs file,
            // so the 1 read after it must come from the save.
            Game.Restart();
            Assert.Equal(1, gr15_main.Cheat_Local); // the ban is saved
        }

        [Fact]
        public void TipPopsUpUnderPanelTipsFadesAndGoes()
        {
            var g = Game.Playing();
            g.Run(7); // the start's tips are gone
            // FindWithTag finds the tips panel; having no TipsSystem child under it means no tip
            // is shown.
            Assert.Null(GameObject.FindWithTag("Panel_Tips").GetComponentInChildren<TipsSystem>());
            g.Press("Button_SouDon_Save_F");
            var tip = GameObject.FindWithTag("Panel_Tips").GetComponentInChildren<TipsSystem>();
            Assert.Equal("切出或退出游戏会自动存档,此外亦可随时点此手动存档", tip.Text_Tips.text);
            // The one-time tip text is cleared once the tip is shown.
            Assert.Equal(string.Empty, gr15_main.Text_Tips_ONCE);
            g.Run(5);
            Assert.Equal(0f, tip.Text_Tips.alpha);
            // After 5 s the tip has faded to alpha 0 and moved up past y 200.
            Assert.True(tip.transform.localPosition.y > 200);
            g.Run(2);
            // Two seconds later the tip object is gone from the panel.
            Assert.Null(GameObject.FindWithTag("Panel_Tips").GetComponentInChildren<TipsSystem>());
        }
    }
}
