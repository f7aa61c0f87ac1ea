using Xunit;

namespace GR15.Tests
{
    // J5: scene options below 10000, All_Event_option_F then EventOption_Run on Yes
    public class SceneOptionsTests
    {
        static Game At(int eventId)
        {
            var g = Game.New();
            g.Press("Button_StartGame_F");
            g.WaitForServer();
            g.Press("Button_DialogBox_No_F");
            g.GoTo(eventId);
            return g;
        }

        [Fact] // scenes 10 to 150
        public void DungBuyerInTheFieldsPaysForAHundred()
        {
            var g = At(10);
            g.Choose("堆肥人要买你的狗屎");
            Assert.Equal("1004", gr15_main.dialogBox_id);
            int silver = gr15_main.my_silver;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Contains("狗屎不足100份", g.AllTips);
            gr15_main.my_dogshit = 150;
            g.Press("Button_DialogBox_Yes_F");
            Assert.Equal(silver + 10, gr15_main.my_silver);
            Assert.Equal(50, gr15_main.my_dogshit);
        }
    }
}
