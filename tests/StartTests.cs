/*
 * Checks what a new game shows before and just after start: only the start panel is up, the
 * version text and a new ID_sole are set, and the timer runs. It also checks that walking right
 * spends stamina and disables the button for a moment.
 */
using Xunit;

namespace GR15.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartScreenShowsStartPanelVersionAndNewPlayerId()
        {
            var g = Game.New();
            Assert.Empty(g.Errors);
            Assert.True(g.Shown("Panel_StartGame"));
            Assert.False(g.Shown("Panel_Gameing"));
            Assert.Equal("ver " + UnityEngine.Application.version, g.Text("Text_ver"));
            // ID_sole is 15_ followed by seven characters from A to Z and 2 to 9.
            Assert.Matches("^15_[A-Z2-9]{7}$", gr15_main.ID_sole);
            foreach (var popup in new[] { "Panel_dialogBox", "Image_AllValueShow", "Panel_Event_Zoom", "Panel_bag", "Panel_HeiGouBaoXiang", "Panel_Ban", "Panel_IAP", "Panel_Gift_Show" })
                Assert.False(g.Shown(popup), popup);
            int timer = gr15_main.timer;
            // Five seconds at two calls a second is ten calls, so each call adds one tick.
            g.Run(5); // Time_Function runs twice a second
            Assert.Equal(timer + 10, gr15_main.timer);
        }

        [Fact]
        public void WalkingRightCostsStaminaAndShowsTheNextScene()
        {
            var g = Game.New();
            g.Press("Button_StartGame_F");
            Assert.Empty(g.Errors); // SiSenEnCi_OnOff_F and XianYuTeKuai_OnOff_F have their receiver
            int tili = gr15_main.my_tili;
            g.Press("Button_Event_Right_F");
            Assert.Equal(10, gr15_main.event_ID);
            Assert.Equal(tili - 1, gr15_main.my_tili);
            Assert.Contains("庄稼地", g.Text("Text_Event"));
            Assert.Equal("羡鱼镇农田偷菜", g.Option(1));
            // The right button is disabled just after the move and enabled one second later, which
            // blocks a second step until then.
            Assert.False(g.UI("Button_Event_Right").GetComponent<UnityEngine.UI.Button>().interactable);
            g.Run(1);
            Assert.True(g.UI("Button_Event_Right").GetComponent<UnityEngine.UI.Button>().interactable);
            g.Press("Button_Event_Left_F");
            Assert.Equal(1, gr15_main.event_ID);
        }
    }
}
