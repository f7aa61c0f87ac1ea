/*
 * Runs the start-of-game exchange against a JSON reply built per test with Game.Serve. The shared
 * all block carries the gift code and its silver, the tip text and the link names. The players
 * block can hold a reward keyed by a player's ID_sole. Each test presses start, waits for the
 * reply and checks the sign-in, the rewards or the gift panel. It then restarts with the same
 * reply to show that a daily or one-off grant is not repeated.
 */
using UnityEngine.UI;
using Xunit;

namespace GR15.Tests
{
    // starting the game, and gifts and links, against the server stand-in
    public class ServerTests
    {
        /// <summary>
        /// Gift_Num 3000 is the silver paid for GR15HELLO, and Other1_Link_Name becomes the first
        /// link button's text.
        /// </summary>
        const string All = @"""all"": { ""Gift_Code"": ""GR15HELLO"", ""Gift_Num"": ""3000"", ""netTips"": ""微店.有新品"", ""Ver_PHP"": ""1.0"",
            ""Other1_Link"": ""http://127.0.0.1/other1"", ""Other1_Link_Name"": ""官方攻略"", ""bak02"": ""1"" }";

        [Fact]
        public void FirstStartOfADaySignsInAndTheNextDoesNot()
        {
            string server = Game.Serve("{" + All + @", ""players"": {} }");
            var g = Game.New(server);
            // Stamina is lowered first so the sign-in can be seen to refill it to my_tili_max;
            // dialogBox_id 6 is the sign-in dialog.
            gr15_main.my_tili = 10;
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            Assert.Equal("6", gr15_main.dialogBox_id);
            Assert.Contains("今日签到成功", g.Dialog);
            Assert.Contains(gr15_main.my_silver - 1504, new[] { 500, 1000 }); // 500 at start, maybe 500 from the start's ad
            Assert.Equal(gr15_main.my_tili_max, gr15_main.my_tili);
            Assert.False(g.Shown("Panel_Ban"));
            // The gift panel reads the all block: Button_WeiDian is active, the link button shows
            // its name and Text_GiftTips shows the new-gift text.
            Assert.True(g.UI("Button_WeiDian").activeSelf); // in the gift panel
            Assert.Equal("官方攻略", g.Text("Button_Gift_Other1"));
            Assert.Equal("有新礼包哟!", g.Text("Text_GiftTips"));

            // A second start with the same reply must not sign in again, so dialog 6 is absent and
            // silver rises by no more than the 500 of the start's ad.
            g = Game.Restart(server);
            int silver = gr15_main.my_silver;
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            Assert.NotEqual("6", gr15_main.dialogBox_id);
            Assert.True(gr15_main.my_silver - silver <= 500); // at most the start's ad
        }

        [Fact]
        public void SharedRewardIsHandedOutOnce()
        {
            var g = Game.New();
            string id = gr15_main.ID_sole;
            // The reward is keyed by the ID_sole read from a first start, so the restart receives
            // it: at least 100000 silver, and event_ID 30 with 云来客栈 shown.
            string server = Game.Serve("{" + All + @", ""players"": { """ + id + @""": { ""reward"": { ""add_silver_PHP"": 100000, ""add_ID"": ""20"", ""add_Num"": 30 } } } }");
            g = Game.Restart(server);
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            Assert.True(gr15_main.my_silver >= 100000);
            Assert.Equal(30, gr15_main.event_ID);
            Assert.Contains("云来客栈", g.Text("Text_Event"));

            // Moving event_ID back to 1 makes a second grant visible; silver rising by less than
            // 100000 shows the reward was not paid again.
            gr15_main.event_ID = 1;
            int silver = gr15_main.my_silver;
            g = Game.Restart(server);
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            Assert.True(gr15_main.my_silver < silver + 100000);
        }

        [Fact]
        public void GiftCodeIsRedeemedOnce()
        {
            var g = Game.New(Game.Serve("{" + All + @", ""players"": {} }"));
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            // Yes dismisses the start dialog before the gift panel opens.
            g.Press("Button_DialogBox_Yes_F");
            g.Press("Button_Gift_F");
            var field = g.UI("InputField_Gift_Code").GetComponent<InputField>();
            // An empty field, a near-miss and the exact code are tried in turn; only GR15HELLO
            // pays, and a second use pays nothing.
            g.Press("Button_Gift_Code_F");
            Assert.Contains("请输入礼包码", g.AllTips);
            field.text = "GR15HELL";
            g.Press("Button_Gift_Code_F");
            Assert.Contains("输入错误", g.AllTips);
            field.text = "GR15HELLO";
            int silver = gr15_main.my_silver;
            g.Press("Button_Gift_Code_F");
            Assert.Equal(silver + 3000, gr15_main.my_silver);
            g.Press("Button_DialogBox_Yes_F");
            g.Press("Button_Gift_Code_F");
            Assert.Contains("该礼包码你已经用过了哟", g.AllTips);
            Assert.Equal(silver + 3000, gr15_main.my_silver);
            g.Press("Button_Gift_Other1_F");
            Assert.Equal("http://127.0.0.1/other1", UnityEngine.Application.OpenedURLs[^1]);

            // Without a reply, the help button still opens the guide's own page, while the three
            // gift-panel links each fail with 获取地址失败 and log no error.
            g = Game.Playing();                 // no server, so no links: the guide's own address, and tips
            g.Press("Button_Go_Help_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal("https://guide.example/gr15/help", UnityEngine.Application.OpenedURLs[^1]);
            g.Press("Button_Gift_F");
            foreach (var link in new[] { "Button_WeiDian_F", "Button_Gift_Other1_F", "Button_Gift_Other2_F" }) g.Press(link);
            Assert.Contains("获取地址失败", g.AllTips);
            Assert.Empty(g.Errors);
        }
    }
}
