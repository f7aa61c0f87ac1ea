/*
 * Checks two paid features through their whole cycle. The first is the black dog box, started by
 * feeding at scene 1; the second is the bought services, which keep a button on screen until they
 * are used, even across a save and restart. Items and silver are set on gr15_main just before the
 * Yes press that spends them.
 */
using Xunit;

namespace GR15.Tests
{
    public class ServicesTests
    {

        [Fact]
        public void BlackDogBoxCountsDownTakesTapsAndPaysOut()
        {
            var g = Game.Playing(1);
            g.Choose("投食巴豆秘制肉排……");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("投喂条件不足", g.AllTips);
            // With BaDou, CiCiGuo, ZhuLePai and Item_SiPu_BaDouMiZiRouPai at 1, 2, 1 and 1,
            // feeding goes through and uses up the BaDou.
            gr15_main.BaDou = 1; gr15_main.CiCiGuo = 2; gr15_main.ZhuLePai = 1; gr15_main.Item_SiPu_BaDouMiZiRouPai = 1;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(0, gr15_main.BaDou);
            // The box panel opens within 2 seconds, and seven taps show a total of 7.
            g.Run(2);
            Assert.True(g.Shown("Panel_HeiGouBaoXiang"));
            for (int i = 0; i < 7; i++) g.Press("Button_HeiGouBaoXiang_F");
            Assert.Contains("总输出：7", g.Text("Text_HeiGouBaoXiang_Num"));
            int dung = gr15_main.dogshit;
            // After 180 more seconds the panel closes and the dialog reports the 7; dogshit gains
            // the 7 taps plus at least 170 more.
            g.Run(180);
            Assert.False(g.Shown("Panel_HeiGouBaoXiang"));
            Assert.Contains("总输出 7", g.Dialog);
            Assert.True(gr15_main.dogshit >= dung + 7 + 170);
        }

        [Fact]
        public void BoughtServicesShowTheirButtonsAgainAndAreUsedOnce()
        {
            var g = Game.Playing(490);
            g.Choose("山楂村食神庙祈福");
            // 1314 silver buys the blessing and shows Button_SiSenEnCi; using it opens dialog
            // 4900101, raises stamina and clears SiSenEnCi_OnOff, which hides the button.
            gr15_main.my_silver = 1314;
            g.Press("Button_DialogBox_Yes_F");
            Assert.True(g.Shown("Button_SiSenEnCi"));
            gr15_main.my_tili = 10;
            g.Press("Button_SiSenEnCi_F");
            Assert.Equal("4900101", gr15_main.dialogBox_id);
            g.Press("Button_DialogBox_Yes_F");
            Assert.True(gr15_main.my_tili > 10);    // the meal
            Assert.False(g.Shown("Button_SiSenEnCi"));
            Assert.Equal(0, gr15_main.SiSenEnCi_OnOff);

            g.GoTo(20);
            g.Choose("'羡鱼特快'尊享服务");
            gr15_main.my_silver = 5000; gr15_main.HaoGan_QianYuanWai = 9;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(1, gr15_main.XianYuTeKuai_OnOff);
            g.Press("Button_SouDon_Save_F");

            // XianYuTeKuai_OnOff stays 1 through the save, so after the restart its button shows
            // while the used SiSenEnCi does not; riding from scene 300 lands on 20 and hides it.
            g = Game.Restart();                     // bought and unused: there again
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            g.Press("Button_DialogBox_No_F");
            Assert.True(g.Shown("Button_XianYuTeKuai"));
            Assert.False(g.Shown("Button_SiSenEnCi"));
            g.GoTo(300);
            g.Press("Button_XianYuTeKuai_F");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(20, gr15_main.event_ID);  // the ride to the post station
            Assert.False(g.Shown("Button_XianYuTeKuai"));
        }
    }
}
