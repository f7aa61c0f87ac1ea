/*
 * Plays scene options end to end. Each test starts in a given scene, picks an option by its label
 * and presses Yes. It checks the refusal tip first, then sets the needed items and checks the
 * payment, the item counts or the next event.
 */
using Xunit;

namespace GR15.Tests
{
    // scene options below 10000, All_Event_option_F then EventOption_Run on Yes
    public class SceneOptionsTests
    {

        [Fact] // scenes 10 to 150
        public void DungBuyerInTheFieldsPaysForAHundred()
        {
            var g = Game.Playing(10);
            g.Choose("堆肥人要买你的狗屎");
            Assert.Equal("1004", gr15_main.dialogBox_id);
            int silver = gr15_main.my_silver;
            // The first Yes is refused at the starting dung count; with 150 it pays 10 silver and
            // leaves 50, so one sale takes exactly 100.
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("狗屎不足100份", g.AllTips);
            gr15_main.my_dogshit = 150;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(silver + 10, gr15_main.my_silver);
            Assert.Equal(50, gr15_main.my_dogshit);
        }

        [Fact] // scenes 160 to 340
        public void ClosedShopBuysHidesAndFightsGoToTheirEnd()
        {
            var g = Game.Playing(260);
            g.Choose("停业装修中……");
            int silver = gr15_main.my_silver;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("本店要的东西呢?", g.AllTips);
            // The shop pays only once YangPi and YeFuPi are both set; it pays 100 and takes the
            // YangPi, and No then leaves the dialog before the next scene.
            gr15_main.YangPi = 1; gr15_main.YeFuPi = 1;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(silver + 100, gr15_main.my_silver);
            Assert.Equal(0, gr15_main.YangPi);
            g.Press("Button_DialogBox_No_F");

            g.GoTo(221);                        // on the river: a fight the home scenes' code has no values for
            // Raising my_Qi_Other and my_LinQiao_Other and refreshing with TopShowValue_F lets
            // pressing Yes until the dialog closes end the fight with Kill_NanRen at 1.
            gr15_main.my_Qi_Other = 200;
            gr15_main.my_LinQiao_Other = 200;
            g.Scene.ScriptBox.SendMessage("TopShowValue_F");
            g.Choose(g.Option(1));
            Assert.Matches("^22101", gr15_main.dialogBox_id);
            Assert.Contains("攻击 ", g.Dialog);
            g.YesUntilClosed();
            Assert.Equal(1, gr15_main.Kill_NanRen);
        }
    
        [Fact] // scenes 350 to 530
        public void DivingIntoTheInkPoolAndPickingHaws()
        {
            var g = Game.Playing(410);
            g.Choose("潜入砚潭……");
            // Diving moves to 411, where option 2 is the 砚潭尊者 fight, and 砚潭.上浮 brings the player
            // back to 410.
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(411, gr15_main.event_ID);
            Assert.Equal("砚潭尊者.交战", g.Option(2));
            g.Choose("砚潭.上浮");
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(410, gr15_main.event_ID);

            g.GoTo(430);
            g.Choose("山楂林里摘山楂");
            // At 1 stamina picking is refused; at 10, one press gives one ShanZa for one stamina
            // point.
            gr15_main.my_tili = 1;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("体力太低了", g.AllTips);
            gr15_main.my_tili = 10;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(1, gr15_main.ShanZa);
            Assert.Equal(9, gr15_main.my_tili);
        }
    }
}
