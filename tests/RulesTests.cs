/*
 * Checks the numbers behind combat, levelling, the play-time ban and hunger by driving the game
 * through its messages and button presses. Each test starts a game with Game.Playing, writes the
 * static fields on gr15_main directly, sends the named message or press, then reads the statics,
 * the dialog or the tips back. Because the state sits in statics, a test must set every value it
 * relies on after starting its game.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace GR15.Tests
{
    // the rules the game rests on, where a fault would hide
    public class RulesTests
    {

        /// <summary>
        /// Takes the first run of digits after 生命 in the dialog; without that label the group is
        /// empty and int.Parse throws, so call it only while the fight dialog is open.
        /// </summary>
        static int EnemyHP(Game g) => int.Parse(Regex.Match(g.Dialog, @"生命 (\d+)").Groups[1].Value);

        // one round against 瘸腿野狗 (攻击 4 防御 2 敏捷 1): the enemy's loss and the tip
        static (int loss, string tips) Round(int danSi, int linQiao)
        {
            // The two bonuses are written before TopShowValue_F, and the damage test's comments
            // count them in, so Round(4, 5) gives 敏捷 9 and 攻击 6.
            var g = Game.Playing();
            gr15_main.my_DanSi_Other = danSi;
            gr15_main.my_LinQiao_Other = linQiao;
            g.Scene.ScriptBox.SendMessage("TopShowValue_F");
            // Life is read once when the fight dialog opens and again after a single Yes, so the
            // difference is that one exchange's damage.
            g.GoTo(10030);
            g.Choose("瘸腿野狗!交战!");
            int before = EnemyHP(g);
            g.Press("Button_DialogBox_Yes_F");
            return (before - EnemyHP(g), g.AllTips);
        }

        [Fact]
        public void BattleDamageFollowsTheAgilityAndAttackBands()
        {
            var weak = Round(0, 0);             // 攻击 2 = 防御 2: a scratch
            Assert.Equal(1, weak.loss);
            Assert.Contains("你攻击无力", weak.tips);

            var crit = Round(3, 0);             // 敏捷 3, not above 3x: 暴击, (5-2)*2 + 0..4
            Assert.InRange(crit.loss, 6, 10);
            Assert.Contains("你成功发动暴击", crit.tips);

            // The roll of 0 to 4 is the same in every band, so each range spans exactly 5 values
            // above its base.
            var super = Round(4, 5);            // 敏捷 9 > 3x, 攻击 6 > 2x 防御: 超必杀, (6-2)*4 + 0..4
            Assert.InRange(super.loss, 16, 20);
            Assert.Contains("[超必杀]", super.tips);
        }

        [Fact]
        public void ExperienceCarriesOverIntoMoreLevelsButNotPastTheLifespan()
        {
            var g = Game.Playing();
            // 24 covers the 10 and the 11 and leaves 3, so the check is that the surplus carries
            // over; the six LvUp counters together gain 2, one per level.
            gr15_main.my_Exp = 10 + 11 + 3; // Lv0 -> 1 needs 10, Lv1 -> 2 needs 11
            g.Scene.ScriptBox.SendMessage("Lv_Exp_Function");
            Assert.Equal(2, gr15_main.my_Lv);
            Assert.Equal(3, gr15_main.my_Exp);
            Assert.Equal(2, gr15_main.my_Qi_LvUp + gr15_main.my_MinZon_LvUp + gr15_main.my_LinQiao_LvUp
                + gr15_main.my_DanSi_LvUp + gr15_main.my_TiPo_LvUp + gr15_main.my_WuXin_LvUp);

            // With my_souMin at 0, even 1000 experience leaves the level at 2.
            gr15_main.my_souMin = 0;
            gr15_main.my_Exp = 1000;
            g.Scene.ScriptBox.SendMessage("Lv_Exp_Function");
            Assert.Equal(2, gr15_main.my_Lv);
        }

        [Fact]
        public void BanFollowsThePlayTimeBounds()
        {
            var g = Game.Playing();
            gr15_main.my_Lv = 60;
            // The bound is inclusive: 50000 ticks for level 60 passes, and one tick fewer shows
            // Panel_Ban.
            gr15_main.timer = 50000;            // 60 levels after 50000 ticks: allowed
            g.Scene.ScriptBox.SendMessage("YanZen_F");
            Assert.False(g.Shown("Panel_Ban"));
            gr15_main.timer = 49999;            // sooner: banned
            g.Scene.ScriptBox.SendMessage("YanZen_F");
            Assert.True(g.Shown("Panel_Ban"));

            g = Game.Playing();
            // my_xiaYi at 500 alone bans, as the second call shows; a Cheat_PHP of 120 keeps the
            // panel hidden, and only setting it back to 0 lets the local check fire.
            gr15_main.my_xiaYi = 500;
            gr15_main.Cheat_PHP = 120;          // the server's word goes first
            g.Scene.ScriptBox.SendMessage("YanZen_F");
            Assert.False(g.Shown("Panel_Ban"));
            gr15_main.Cheat_PHP = 0;
            g.Scene.ScriptBox.SendMessage("YanZen_F");
            Assert.True(g.Shown("Panel_Ban"));
        }

        [Fact]
        public void HungerDrainsStaminaAndEmptyStaminaSendsYouHome()
        {
            var g = Game.Playing();
            // Stepping right first leaves scene 1, so the later return to 1 shows the trip home.
            g.Press("Button_Event_Right_F");
            gr15_main.my_food = 0;
            gr15_main.my_tili = 3;
            // With no food, 5 seconds cost one stamina point, and 10 more reach 0; event_ID stays
            // 10 until the next 5 seconds, then becomes 1 with 猪脚狗窝 shown.
            g.Run(5);
            Assert.Equal(2, gr15_main.my_tili);
            g.Run(10);
            Assert.Equal(0, gr15_main.my_tili);
            Assert.Equal(10, gr15_main.event_ID);
            g.Run(5);
            Assert.Equal(1, gr15_main.event_ID);
            Assert.Contains("猪脚狗窝", g.Text("Text_Event"));
        }
    }
}
