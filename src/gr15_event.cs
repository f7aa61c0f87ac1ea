/*
 * Runs a text-adventure map screen: two arrow buttons step a shared location number,
 * gr15_main.event_ID, along a line of places, and each step redraws a description plus up to seven
 * option buttons. When an option is clicked, its label text is forwarded to one of two option
 * handlers on the ScriptBox object. All player state lives in static fields of gr15_main, which
 * this class reads and writes directly, and the on-screen values are refreshed by sending
 * TopShowValue_F to ScriptBox. Each accepted step spends stamina and may reveal a treasure button
 * or a shady-offer button. In some stretches a step holds the player in place for a random number
 * of presses while food and water drain. Event_Show_F has to run after every change of event_ID,
 * because it clears and rebuilds every option slot.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;   //跳转场景相关






/// <summary>
/// Expects a scene object named ScriptBox that carries gr15_main, gr15_event_option and
/// gr15_event_option2, plus a Resources prefab Image_Tips and an object tagged Panel_Tips for
/// popups. Every button and text field below is wired in the Inspector, and the arrow and option
/// methods are the click targets.
/// </summary>
public class gr15_event : MonoBehaviour {

 




    /// <summary>
    /// Seven option slots. A slot's child Text label is both what the player reads and the only
    /// thing its click handler forwards. A slot is shown only when that label is non-empty after
    /// Event_Show_F has filled it, so an unfilled slot stays hidden.
    /// </summary>
    public GameObject Button_Event_option1;
    public GameObject Button_Event_option2;
    public GameObject Button_Event_option3;
    public GameObject Button_Event_option4;
    public GameObject Button_Event_option5;
    public GameObject Button_Event_option6;
    public GameObject Button_Event_option7;

    /// <summary>
    /// Treasure-chest button. It is hidden in Start, turned on by BaoXiang_Show_F on a lucky step
    /// and hidden again by Button_BaoXiang_F when opened. An unopened chest stays visible across
    /// later steps, because nothing else here hides it.
    /// </summary>
    public GameObject Button_BaoXiang;


    /// <summary>
    /// Button for the shady offer. SanE_QiYu_Show_F turns it on when the player is short of
    /// something, and Button_SanE_QiYu_F hides it again as soon as it is pressed.
    /// </summary>
    public GameObject Button_SanE_QiYu;









    /// <summary>
    /// Arrow buttons. Each arrow handler sets its own button to non-interactable after an accepted
    /// step, and nothing in this class makes it interactable again.
    /// </summary>
    public Button Button_Event_Left;
    public Button Button_Event_Right;
    /// <summary>
    /// Location description. Event_Show_F writes a title wrapped in a size tag followed by the
    /// body, so rich text must stay enabled on this component or the tags show up literally.
    /// </summary>
    public Text Text_Event;
    /// <summary>
    /// Step lock shared by both arrow handlers. A step is accepted only while the value is below 1,
    /// and the handler sets it to 1 at once. Later presses are therefore ignored, with no stamina
    /// spent, until some other code lowers it again.
    /// </summary>
    public static int  Go_CD;


    /// <summary>
    /// Event_Show_F writes these whenever locations 10, 20, 30 and 50 are drawn. bl2001 comes from
    /// Random.Range(2, 4), so 2 or 3, and bl2001_R from Random.Range(0, 9), so 0 to 8. Every redraw
    /// overwrites them, so no value survives from an earlier visit.
    /// </summary>
    public static int bl1001,bl2001,bl2001_R,bl3001,bl3003,bl5002;

    /// <summary>
    /// The gr15_main component on ScriptBox, looked up once in Start and used for dialogBox_ calls.
    /// Several other calls in this class find the same object by name again each time.
    /// </summary>
    gr15_main _main_;
    /// <summary>
    /// Hides both chance buttons so the screen starts without them, then draws the current
    /// location. The _main_ lookup has to come before Event_Show_F, because drawing location 160
    /// may call _main_.dialogBox_.
    /// </summary>
    void Start()
    {
      

        Button_BaoXiang.SetActive(false);
        Button_SanE_QiYu.SetActive(false);

        _main_ = GameObject.Find("ScriptBox").GetComponent<gr15_main>();
        Event_Show_F();
    }
   /// <summary>
   /// May reveal the shady-offer button. It only ever turns the button on, so a button that is
   /// already up stays up until pressed. Each arrow handler calls it before moving event_ID, so the
   /// ID tested here is the place being left, not the destination.
   /// </summary>
   void SanE_QiYu_Show_F()
    {
        // All four conditions must hold. event_ID must be strictly between 1 and 370, which
        // excludes home at 1, IDs from 370 up and the whole 10000 block. my_Lv must be at least
        // 10. Random.Range(0, 9) must land above 4, which happens for 5 to 8, or 4 chances in 9.
        if(gr15_main.event_ID > 1 && gr15_main.event_ID < 370 && gr15_main.my_Lv >9 && Random.Range(0, 9) > 4)
        {
            // Any single shortage is enough: silver under 100, or stamina, food or water under 10.
            // For example, silver 5000, stamina 9, food 50 and water 50 still qualifies because of
            // the stamina.
            if(gr15_main.my_silver < 100 || gr15_main.my_tili < 10 || gr15_main.my_food < 10 || gr15_main.my_water < 10)
            {
                Button_SanE_QiYu.SetActive(true);
            }


        }

    }

    /// <summary>
    /// Hides the button and opens one offer dialog, choosing the dialog by current silver. This
    /// method changes no stat itself; the amounts quoted in the dialog text are not applied here.
    /// Whatever the player gains or loses depends on how gr15_main treats the id string passed as
    /// the first argument of dialogBox_.
    /// </summary>
    public void Button_SanE_QiYu_F()
    {

        Button_SanE_QiYu.SetActive(false);

        if (gr15_main.my_silver < 100)
        {
            
            // The integer form of Random.Range excludes its upper bound, so this returns 0, 1 or
            // 2. Each value has its own case below, and each case passes a distinct dialog id.
            switch (Random.Range(0, 3))
            {


                case 0:
                    _main_.dialogBox_("11", "缺钱吗?少年?缺钱的滋味可不好受啊...\n规矩是弱者的囚笼,而强者则站在囚笼外随时收割里面循规蹈矩的肥羊..哈哈哈哈..做个坏淫乐无边啊,乐无边..\n看到旁边的卖艺盲人了吗?我算了下,那老头儿今天拉了一整天的二胡,一口水都舍不得喝,那木箱子里应该已经攒下500银两了!\n去吧,不要有顾虑!抢了就跑!侠义什么的,不就是用来卖的吗?哈哈..\n银两+500,侠义-20", 240, "确认", "取消", 18);
                    break;

                case 1:
                    _main_.dialogBox_("12", "缺钱吗?少年?缺钱的滋味可不好受啊...\n规矩是弱者的囚笼,而强者则站在囚笼外随时收割里面循规蹈矩的肥羊..哈哈哈哈..做个坏淫乐无边啊,乐无边..\n看到靠在墙角休息的外地客商了吗?这种人负担着全家人的希望,根本舍不得住店花钱,全部积蓄都用来做生意了,不不,不要犹豫,他们就是你的人形钱箱,他们的存在就是让你一步步富有起来..\n去吧!虽然这种人没啥钱,但几千银还是有的..去吧,不要有顾虑!抢了就跑!侠义什么的,不就是用来卖的吗?哈哈..\n银两+5000,侠义-220", 320, "确认", "取消", 18);
                    break;
                case 2:

                    
                    
                        // The largest offer appears only while gr15_main.EGun is below 850. At 850
                        // or more, the dialog with id "9" and an idle line is shown instead, so
                        // this roll always ends in some dialog.
                        if(gr15_main.EGun < 850)
                    {
                        _main_.dialogBox_("13", "缺钱吗?少年?缺钱的滋味可不好受啊...\n规矩是弱者的囚笼,而强者则站在囚笼外随时收割里面循规蹈矩的肥羊..哈哈哈哈..做个坏淫乐无边啊,乐无边..\n有笔大买卖你做不做?钱员外知道吧?羡鱼镇首屈一指的超级富豪!我打听到了他新勾搭的小情儿,叫什么李幼幼的,爱她爱得可狠呢!还给她买了商铺开什么蔬果店,呸,没见识的傻娘们儿~抱着这么粗的金大腿还讨饭!\n嘿嘿..我已经踩过点儿了,李幼幼现在就在......\n绑架李幼幼找钱员外要赎金!...侠义?哈哈哈!不足挂齿..你就说你心动不心动吧!\n银两+20万!!侠义-5000,钱员外好感-5000.\n不过..你可要做好人人喊打,远走他乡的准备咯,嘿嘿!", 380, "确认", "取消", 18);
                    }
                    else
                    {
                        _main_.dialogBox_("9",
                        "..干嘛?恶棍也有温情的一面,没事打打盹晒晒太阳撸撸猫狗也是恶棍的日常修行啊...", 150,
                        "确认", "取消", 18);

                    }
                    break;

            }
        }
        else
        {

            if (Random.Range(0, 1) == 0)
            {

                // Reached when silver is at least 100 at the moment of the press. Food, water and
                // stamina are not re-checked here.
                _main_.dialogBox_("14", "年轻人..消耗大,食量大很正常!吃不饱那肯定不能怪你啦!要怪就怪官府怪这些有钱人怪这个世道..\n嘿嘿..我知道有一户人家,那当家的在外被山贼宰了扔下山崖,只剩下孤儿寡母相依为命,你去抢他们呗!这家人前些日买了不少米面,银两可能不多,但吃食肯定不少.哈哈,至少比抢有钱人容易多啦!\n哈哈哈哈,你不抢,这家人以后也会被其它恶棍抢,先下手吃肉,后下手吃土..\n什么?你不是恶棍?你以为你特么多高尚?去吧去吧!不要装模作样的让人恶心!遵循自己的内心,确认或者取消,这很难吗?哈哈哈!\n\n银两+380,体力全满,饮食全满,饮水全满,侠义-300", 350, "确认", "取消", 18);

            }
        }
    }










    /// <summary>
    /// Blanks the description and every option label, then hides all seven slots.
    /// EventBtn_ShowHide_F only ever turns slots on, so this reset is what stops options from a
    /// previous location lingering. Any slot the new location leaves unfilled stays empty and
    /// hidden.
    /// </summary>
    void EventBtn_CSH()
    {

        Text_Event.text = string.Empty;

        Button_Event_option1.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option2.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option3.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option4.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option5.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option6.transform.GetComponentInChildren<Text>().text = string.Empty;
        Button_Event_option7.transform.GetComponentInChildren<Text>().text = string.Empty;

        Button_Event_option1.SetActive(false);
        Button_Event_option2.SetActive(false);
        Button_Event_option3.SetActive(false);
        Button_Event_option4.SetActive(false);
        Button_Event_option5.SetActive(false);
        Button_Event_option6.SetActive(false);
        Button_Event_option7.SetActive(false);




    }






    /// <summary>
    /// Steps one place left. YanZen_F is sent to ScriptBox on every press. If stamina is at least 2
    /// and the step lock is free, the step costs one stamina, GanDu is incremented, this button is
    /// locked, the chance buttons are rolled, the values display is refreshed, event_ID is moved by
    /// the table below and the screen is redrawn. Going left lowers town IDs down to home at 1,
    /// jumps from home to 10000, then raises IDs westward to the port at 10370, where the sea
    /// blocks further travel.
    /// </summary>
    public void Button_Event_Left_F()
    {


        // Sent before any check, so it also goes out on presses that the step lock or the stamina
        // test then rejects.
        GameObject.Find("ScriptBox").SendMessage("YanZen_F");
        // Stamina must be at least 2. With 2 the step goes ahead and leaves 1. With 1 the test 0 >
        // 0 fails, and the else branch sends the player home.
        if (gr15_main.my_tili-1 > 0)
        {
            // A press while Go_CD is already 1 stops here: no stamina is spent, event_ID stays and
            // nothing is redrawn.
            if (Go_CD < 1)
            {
                Go_CD = 1;
                // Stamina and GanDu change before the chance rolls and the values refresh, so the
                // display sent by TopShowValue_F already includes the cost of this step.
                gr15_main.my_tili--;
                gr15_main.GanDu++;

                Button_Event_Left.interactable = false;


                BaoXiang_Show_F();//宝箱要先产生效果再按钮状态刷新
                GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                // Called before the switch, so the offer check sees the ID of the place being
                // left.
                SanE_QiYu_Show_F();
                // Each case maps the current ID to its left neighbour. An ID with no case, such as
                // 411 or 10421 to 10430, keeps event_ID unchanged. The step has still cost
                // stamina, though, and the Event_Show_F call below redraws the same place, which
                // re-rolls any random options.
                switch (gr15_main.event_ID)
                {
                    // The left table starts at 540. The right table never produces that ID, since
                    // it stops at 530, and Event_Show_F draws nothing for it. From 540 each step
                    // goes down by 10.
                    case 540:
                        gr15_main.event_ID = 530;
                        break;
                    case 530:
                        gr15_main.event_ID = 520;
                        break;
                    case 520:
                        gr15_main.event_ID = 510;
                        break;
                    case 510:
                        gr15_main.event_ID = 500;
                        break;

                    case 500:
                        gr15_main.event_ID = 490;
                        break;
                    case 490:
                        gr15_main.event_ID = 480;
                        break;
                    case 480:
                        gr15_main.event_ID = 470;
                        break;
                    case 470:
                        gr15_main.event_ID = 460;
                        break;
                    case 460:
                        gr15_main.event_ID = 450;
                        break;
                    case 450:
                        gr15_main.event_ID = 440;
                        break;
                    case 440:
                        gr15_main.event_ID = 430;
                        break;
                    case 430:
                        gr15_main.event_ID = 420;
                        break;
                    case 420:
                        gr15_main.event_ID = 410;
                        break;
                    case 410:
                        gr15_main.event_ID = 400;
                        break;
                    case 400:
                        gr15_main.event_ID = 390;
                        break;
                    case 390:
                        gr15_main.event_ID = 380;
                        break;
                    case 380:
                        gr15_main.event_ID = 370;
                        break;
                    case 370:
                        gr15_main.event_ID = 360;
                        break;
                    case 360:
                        gr15_main.event_ID = 350;
                        break;
                    case 350:
                        gr15_main.event_ID = 340;
                        break;
                    case 340:
                        gr15_main.event_ID = 330;
                        break;
                    case 330:
                        gr15_main.event_ID = 320;
                        break;
                    case 320:
                        gr15_main.event_ID = 310;
                        break;
                    case 310:
                        gr15_main.event_ID = 300;
                        break;
                    case 300:
                        gr15_main.event_ID = 290;
                        break;
                    case 290:
                        gr15_main.event_ID = 280;
                        break;
                    case 280:
                        gr15_main.event_ID = 270;
                        break;
                    case 270:
                        gr15_main.event_ID = 260;
                        break;
                    case 260:
                        gr15_main.event_ID = 250;
                        break;
                    case 250:
                        gr15_main.event_ID = 240;
                        break;
                    case 240:
                        gr15_main.event_ID = 230;
                        break;
                    case 230:
                        gr15_main.event_ID = 220;
                        break;
                    // The lake island has no left neighbour. The step is paid for, event_ID stays
                    // at 223 and only a tip is shown.
                    case 223:
                        tips_("极乐岛在湖中心..四周都是水,你要去哪?", 0f);
                        break;
                    // Crossing rule for the lake. While Jiang_SkipNum is positive the player stays
                    // at 222, the counter drops by 1 and food and water are spent. At 0 the player
                    // reaches 223, and the counter is refilled with Random.Range(10, 18), so 10 to
                    // 17, for the next crossing. For example, a counter of 2 gives stay (1), stay
                    // (0), then arrival, which takes three presses.
                    case 222:
                        if (gr15_main.Jiang_SkipNum > 0)
                        {
                            gr15_main.event_ID = 222;
                            gr15_main.Jiang_SkipNum--;

                            // Food and water drop by 1 only when both are above 0. Otherwise both
                            // are forced to 0, so food 5 with water 0 ends as food 0 and water 0.
                            if (gr15_main.my_food > 0 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food--;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            // Arrival happens on the press that finds the counter at 0. That press
                            // spends no food or water, and the refill decides the length of the
                            // next crossing, in either direction.
                            gr15_main.event_ID = 223;
                            gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                        }

                        break;
                    // The same holding rule on the river, exiting left to 222. Jiang_SkipNum is
                    // shared by the river, the lake and both arrow handlers, so leaving any of
                    // those stretches refills it for all of them. Neither arrow table moves from
                    // 220 into 221, so the arrows never bring the player onto the river.
                    case 221:
                        if (gr15_main.Jiang_SkipNum > 0)
                        {
                            gr15_main.event_ID = 221;
                            gr15_main.Jiang_SkipNum--;

                            if (gr15_main.my_food > 0 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food--;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 222;
                            gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                        }

                        break;
                    case 220:
                        gr15_main.event_ID = 210;
                        break;
                    case 210:
                        gr15_main.event_ID = 200;
                        break;
                    case 200:
                        gr15_main.event_ID = 190;
                        break;
                    case 190:
                        gr15_main.event_ID = 180;
                        break;
                    case 180:
                        gr15_main.event_ID = 170;
                        break;
                    case 170:
                        gr15_main.event_ID = 160;
                        break;
                    // The jail at 161 is off the main line. A left press there is paid for but
                    // only shows a tip, and event_ID stays.
                    case 161:
                        tips_("大牢重地..还是不要乱闯的好..", 0f);
                        break;
                    case 160:
                        gr15_main.event_ID = 150;
                        break;
                    case 150:
                        gr15_main.event_ID = 140;
                        break;
                    case 140:
                        gr15_main.event_ID = 130;
                        break;
                    case 130:
                        gr15_main.event_ID = 120;
                        break;
                    // 111 sits between 120 and 110 on the line. Going left runs 120, 111, 110, and
                    // the right table mirrors this.
                    case 120:
                        gr15_main.event_ID = 111;
                        break;
                    case 111:
                        gr15_main.event_ID = 110;
                        break;
                    case 110:
                        gr15_main.event_ID = 100;
                        break;
                    case 100:
                        gr15_main.event_ID = 90;
                        break;
                    case 90:
                        gr15_main.event_ID = 80;
                        break;
                    case 80:
                        gr15_main.event_ID = 70;
                        break;
                    case 70:
                        gr15_main.event_ID = 60;
                        break;
                    case 60:
                        gr15_main.event_ID = 50;
                        break;
                    case 50:
                        gr15_main.event_ID = 40;
                        break;
                    case 40:
                        gr15_main.event_ID = 30;
                        break;
                    case 30:
                        gr15_main.event_ID = 20;
                        break;
                    case 20:
                        gr15_main.event_ID = 10;
                        break;
                    // 10 leads to home at 1, which joins the two ID ranges. Left from home enters
                    // the 10000 block at 10000, and right from 10000 returns to 1.
                    case 10:
                        gr15_main.event_ID = 1;
                        break;


   
                    case 1:
                        gr15_main.event_ID = 10000;
                        break;

                    // The western block rises by 10 per step from 10000. Crossing stretches at
                    // 10120, 10140 and 10160 hold the player in place the way the lake does.
                    case 10000:
                        gr15_main.event_ID = 10010;
                        break;
                    case 10010:
                        gr15_main.event_ID = 10020;
                        break;
                    case 10020:
                        gr15_main.event_ID = 10030;
                        break;
                    case 10030:
                        gr15_main.event_ID = 10040;
                        break;
                    case 10040:
                        gr15_main.event_ID = 10050;
                        break;
                    case 10050:
                        gr15_main.event_ID = 10060;
                        break;
                    case 10060:
                        gr15_main.event_ID = 10070;
                        break;

                    case 10070:
                        gr15_main.event_ID = 10080;
                        break;
                    case 10080:
                        gr15_main.event_ID = 10090;
                        break;



                    case 10090:
                        gr15_main.event_ID = 10100;
                        break;
                    // Arriving at 10110 settles any pending escort job through PaoBiao_LongKou_F.
                    // The right table does the same when it leaves the grassland into 10110, so
                    // the payout fires on entry from either side.
                    case 10100:
                        gr15_main.event_ID = 10110;

                        PaoBiao_LongKou_F();

                        break;

                    case 10110:
                        gr15_main.event_ID = 10120;
                        break;
                    // Grassland crossing with CaoYuan_SkipNum. Each held press costs 1 food and 1
                    // water. When the counter is 0, the player moves on to 10130 and the counter
                    // is refilled with Random.Range(8, 16), so 8 to 15.
                    case 10120:
                        if (gr15_main.CaoYuan_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10120;
                            gr15_main.CaoYuan_SkipNum--;

                            if (gr15_main.my_food > 0 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food--;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }

                            // Each held press here has a 2 in 9 chance, from values 7 and 8 of
                            // Random.Range(0, 9), to grant this skill. Setting the flag to 1 stops
                            // it from being granted again. The same text is sent both to a dialog
                            // and to a tip.
                            if(gr15_main.Skill_SiYeQiongLuXinFa == 0 && Random.Range(0,9)>6)
                            {
                                 gr15_main.Skill_SiYeQiongLuXinFa = 1;

                               

                                string ss = "你被草原的壮丽所感染..领悟功法:四野穹炉心法(每级体魄+2)";
                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                                tips_(ss, 0.0f);

                                
                            }

                        }
                        else
                        {
                            gr15_main.event_ID = 10130;
                            gr15_main.CaoYuan_SkipNum = Random.Range(8, 16);
                        }
                        break;
                    case 10130:
                        gr15_main.event_ID = 10140;
                        break;


                    // Gobi crossing. A held press needs both food and water above 1, then takes 2
                    // of each, so 2 and 2 become 0 and 0. Food 1 with water 5 goes to the else
                    // branch and both become 0. On exit the player reaches 10150, and GeBi_SkipNum
                    // is refilled with 12 to 19.
                    case 10140:
                        if (gr15_main.GeBi_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10140;
                            gr15_main.GeBi_SkipNum--;

                            if (gr15_main.my_food > 1 && gr15_main.my_water > 1)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water -= 2;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }

                            if (gr15_main.Skill_TianDiSaOuXinFa == 0 && Random.Range(0, 9) > 6)
                            {
                                gr15_main.Skill_TianDiSaOuXinFa = 1;
                                string ss = "你被戈壁的苍凉所震撼..领悟功法:天地沙鸥心法(每级灵巧+2)";

                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                                tips_(ss, 0.0f);




                            }

                        }
                        else
                        {
                            gr15_main.event_ID = 10150;
                            gr15_main.GeBi_SkipNum = Random.Range(12, 20);
                        }
                        break;
                    case 10150:
                        gr15_main.event_ID = 10160;
                        break;
                    // Desert crossing going left. Both food and water must be above 2, then food
                    // drops by 2 and water by 3, so 3 and 3 become 1 and 0. Anything lower zeroes
                    // both. On exit the player reaches 10170, and ShaMo_SkipNum is refilled with
                    // 16 to 23.
                    case 10160:
                        if (gr15_main.ShaMo_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10160;
                            gr15_main.ShaMo_SkipNum--;

                            if (gr15_main.my_food > 2 && gr15_main.my_water > 2)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water -= 3;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }

                            if (gr15_main.Skill_GuYanZiXinFa == 0 && Random.Range(0, 9) > 6)
                            {
                                gr15_main.Skill_GuYanZiXinFa = 1;
                                string ss = "你被沙漠的无垠所震撼..领悟功法:孤烟直心法(每级胆识+2)";

                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                               tips_(ss, 0.0f);






                            }

                        }
                        else
                        {
                            gr15_main.event_ID = 10170;
                            gr15_main.ShaMo_SkipNum = Random.Range(16, 24);
                        }
                        break;
                    case 10170:
                        gr15_main.event_ID = 10180;
                        break;
                    case 10180:
                        gr15_main.event_ID = 10190;
                        break;
                    case 10190:
                        gr15_main.event_ID = 10200;
                        break;
                    case 10200:
                        gr15_main.event_ID = 10210;
                        break;
                    case 10210:
                        gr15_main.event_ID = 10220;
                        break;



                    case 10220:
                        gr15_main.event_ID = 10230;
                        break;
                    case 10230:
                        gr15_main.event_ID = 10240;
                        break;
                    case 10240:
                        gr15_main.event_ID = 10250;
                        break;
                    case 10250:
                        gr15_main.event_ID = 10260;
                        break;
                    case 10260:
                        gr15_main.event_ID = 10270;
                        break;
                    case 10270:
                        gr15_main.event_ID = 10280;
                        break;
                    case 10280:
                        gr15_main.event_ID = 10290;
                        break;
                    case 10290:
                        gr15_main.event_ID = 10300;
                        break;
                    case 10300:
                        gr15_main.event_ID = 10310;
                        break;

                    case 10310:
                        gr15_main.event_ID = 10320;
                        break;

                    case 10320:
                        gr15_main.event_ID = 10330;
                        break;
                    case 10330:
                        gr15_main.event_ID = 10340;
                        break;
                    case 10340:
                        gr15_main.event_ID = 10350;
                        break;
                    case 10350:
                        gr15_main.event_ID = 10360;
                        break;
                    case 10360:
                        gr15_main.event_ID = 10370;
                        break;

                    // The port is the western end of the walkable line. A dialog warns against
                    // walking into the sea, and event_ID stays. No arrow case moves into 10380,
                    // 10390 or 10400. Inside those sea areas the arrows only count down or bring
                    // the player back.
                    case 10370:
                        GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("3",
                "你要干嘛?就算生活再难...也不至于跳海吧...\n\n前面是大海,不要再往前走了..", 100,
                "确认", "取消", 18);
                        break;
                        // Near-sea trip. JinHai_SkipNum counts held presses at 2 food and 2 water
                        // each. At 0 the player is returned to port at 10370, a tip is shown and
                        // the counter is refilled with 9 to 17. The patrol area at 10390 shares
                        // this counter.
                        case 10380:
                    if (gr15_main.JinHai_SkipNum > 0)
                    {
                        gr15_main.event_ID = 10380;
                        gr15_main.JinHai_SkipNum--;

                        if (gr15_main.my_food > 1 && gr15_main.my_water > 1)
                        {
                            gr15_main.my_food -= 2;
                            gr15_main.my_water -= 2;
                        }
                        else
                        {
                            gr15_main.my_food = 0;
                            gr15_main.my_water = 0;
                        }
                    }
                    else
                    {
                        gr15_main.event_ID = 10370;
                        gr15_main.JinHai_SkipNum = Random.Range(9, 18);

                        tips_("你搭乘捕捞船意犹未尽的返回港口..", 0.0f);




                    }
                    break;

                       
                        case 10390:
                    if (gr15_main.JinHai_SkipNum > 0)
                    {
                        gr15_main.event_ID = 10390;
                        gr15_main.JinHai_SkipNum--;

                        // The patrol area needs both food and water above 2 and then takes 3 of
                        // each, so the smallest amounts that are subtracted from, 3 and 3, end at
                        // 0. On exit the counter is refilled with 15 to 23.
                        if (gr15_main.my_food > 2 && gr15_main.my_water > 2)
                        {
                            gr15_main.my_food -= 3;
                            gr15_main.my_water -= 3;
                        }
                        else
                        {
                            gr15_main.my_food = 0;
                            gr15_main.my_water = 0;
                        }
                    }
                    else
                    {
                        gr15_main.event_ID = 10370;
                        gr15_main.JinHai_SkipNum = Random.Range(15, 24);

                        tips_("你搭乘海军巡逻舰意犹未尽的返回港口..", 0.0f);
  
                    }  
                    break;

                      

                        // Open sea. Each held press costs one extra stamina when stamina is above
                        // 1, may lose silver to a storm, and takes 3 food and 3 water. When
                        // WaiHai_SkipNum runs out, the left arrow lands on the island at 10410,
                        // with a tip, and the counter is refilled with 35 to 47.
                        case 10400:
                    if (gr15_main.WaiHai_SkipNum > 0)
                    {
                        gr15_main.event_ID = 10400;
                        gr15_main.WaiHai_SkipNum--;

                        // This charge comes after the step's own stamina cost, so stamina 2
                        // becomes 1 from the step and stays at 1 here, because the guard needs
                        // more than 1.
                        if (gr15_main.my_tili > 1)
                        {
                            gr15_main.my_tili--; 
                        }
                        // The storm loss lies between 1/200 and 1/100 of silver, using integer
                        // division: 10000 silver gives Random.Range(50, 100), so 50 to 99. It is
                        // drawn on every press but deducted only on a 2 in 9 roll and only when
                        // silver exceeds 5000. The tip includes the amount, so two storms in a row
                        // with different losses are not merged by tips_.
                        int lost_Silver = Random.Range(gr15_main.my_silver / 200, gr15_main.my_silver / 100);
                        if(Random.Range(0,9) > 6 && gr15_main.my_silver > 5000)
                        {
                            gr15_main.my_silver -= lost_Silver;
                            tips_("遇到海上风暴,损失财物,银两-"+lost_Silver+",下次记得存银行吧..", 0.0f);
                        }
                        

                        if (gr15_main.my_food > 2 && gr15_main.my_water > 2)
                        {
                            gr15_main.my_food -= 3;
                            gr15_main.my_water -= 3;
                        }
                        else
                        {
                            gr15_main.my_food = 0;
                            gr15_main.my_water = 0;
                        }
                    }
                    else
                    {
                        gr15_main.event_ID = 10410;
                        gr15_main.WaiHai_SkipNum = Random.Range(35, 48);

                        tips_("你发现一座小岛..也许可以探索补给一番..", 0.0f);
                    }
                    break;

                        // On the island both arrows only show a warning dialog. event_ID stays,
                        // and nothing beyond the step's own stamina is spent.
                        case 10410:
                        case 10420:



                            GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("3",
                "你要干嘛?\n这个小岛四周都是海...注意安全哟", 100,
                "确认", "取消", 18);
                            break;
                    
                }

                // The redraw runs after every accepted step, including those where the ID did not
                // change, so random labels are rolled again each time.
                Event_Show_F();
            }
        }
        else
        {




            // Collapse path, taken whenever stamina is below 2, regardless of the step lock.
            // Stamina is set to 0, the display is refreshed and the escort flag
            // PinPinWuQiXiaoMuXia is cleared, so a pending delivery will not pay at 10110. A
            // rewarded ad is requested from ScriptBox, a dialog is shown and the player is put
            // back home at 1 and redrawn.
            gr15_main.my_tili = 0;
            GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
            gr15_main.PinPinWuQiXiaoMuXia = 0;
            GameObject.Find("ScriptBox").SendMessage("ShowRewardedAd");

            GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("1",
            "体力不足...\n唉唉,头好晕!已经在家了吗?正好,赶紧上床!", 150,
            "确认", "取消", 18);

            gr15_main.event_ID = 1;
            Event_Show_F();
        }




      



    }


    /// <summary>
    /// Mirror of Button_Event_Left_F, with the same checks, step lock, stamina cost and chance
    /// rolls, but its table steps the other way. From the port at 10370 it goes down to 10000, then
    /// home to 1, then up through the town to 530, where a fog dialog blocks further travel. A few
    /// crossing costs and exits differ from the left table; each is noted at its case.
    /// </summary>
    public void Button_Event_Right_F()
    {


        GameObject.Find("ScriptBox").SendMessage("YanZen_F");
        if (gr15_main.my_tili - 1 > 0)
        {
            if (Go_CD < 1)
            {
                Go_CD = 1;
                gr15_main.my_tili--;
                gr15_main.GanDu++;

                Button_Event_Right.interactable = false;


                BaoXiang_Show_F();
                GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                SanE_QiYu_Show_F();
                switch (gr15_main.event_ID)
                {

                    // The same island warning as the left handler; event_ID stays.
                    case 10410:
                    case 10420:



                        GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("3",
            "你要干嘛?\n这个小岛四周都是海...注意安全哟", 100,
            "确认", "取消", 18);
                        break;
                    // Going right on the open sea, a finished counter brings the player back to
                    // port at 10370 with a tip, not on to the island. The per-press stamina
                    // charge, the storm roll and the food and water cost match the left table.
                    case 10400:
                        if (gr15_main.WaiHai_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10400;
                            gr15_main.WaiHai_SkipNum--;

                            if (gr15_main.my_tili > 1)
                            {
                                gr15_main.my_tili--;
                            }


                            int lost_Silver = Random.Range(gr15_main.my_silver / 200, gr15_main.my_silver / 100);
                            if (Random.Range(0, 9) > 6 && gr15_main.my_silver > 5000)
                            {
                                gr15_main.my_silver -= lost_Silver;
                                tips_("遇到海上风暴,损失财物,银两-" + lost_Silver + ",下次记得存银行吧..", 0.0f);
                            }

                            if (gr15_main.my_food > 2 && gr15_main.my_water > 2)
                            {
                                gr15_main.my_food -= 3;
                                gr15_main.my_water -= 3;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 10370;
                            gr15_main.WaiHai_SkipNum = Random.Range(35, 48);

                            tips_("菜鸟号载着你顺利返回了白鲸港..", 0.0f);
                        }
                        break;
                    // The same patrol-area countdown as on the left, also ending at port and
                    // refilling JinHai_SkipNum with 15 to 23.
                    case 10390:
                        if (gr15_main.JinHai_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10390;
                            gr15_main.JinHai_SkipNum--;

                            if (gr15_main.my_food > 2 && gr15_main.my_water > 2)
                            {
                                gr15_main.my_food -= 3;
                                gr15_main.my_water -= 3;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 10370;
                            gr15_main.JinHai_SkipNum = Random.Range(15, 24);

                            tips_("你搭乘海军巡逻舰意犹未尽的返回港口..", 0.0f);

                        }
                        break;
                    // The same fishing-area countdown as on the left: 2 food and 2 water per held
                    // press, then back to port with a refill of 9 to 17.
                    case 10380:
                        if (gr15_main.JinHai_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10380;
                            gr15_main.JinHai_SkipNum--;

                            if (gr15_main.my_food > 1 && gr15_main.my_water > 1)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water -= 2;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 10370;
                            gr15_main.JinHai_SkipNum = Random.Range(9, 18);

                            tips_("你搭乘捕捞船意犹未尽的返回港口..", 0.0f);




                        }
                        break;
                    // The right table starts at the port. From here each step goes down by 10
                    // through the western block toward 10000.
                    case 10370:
                        gr15_main.event_ID = 10360;
                        break;
                    case 10360:
                        gr15_main.event_ID = 10350;
                        break;
                    case 10350:
                        gr15_main.event_ID = 10340;
                        break;
                    case 10340:
                        gr15_main.event_ID = 10330;
                        break;
                    case 10330:
                        gr15_main.event_ID = 10320;
                        break;

                    case 10320:
                        gr15_main.event_ID = 10310;
                        break;
                    case 10310:
                        gr15_main.event_ID = 10300;
                        break;
                    case 10300:
                        gr15_main.event_ID = 10290;
                        break;
                    case 10290:
                        gr15_main.event_ID = 10280;
                        break;
                    case 10280:
                        gr15_main.event_ID = 10270;
                        break;
                    case 10270:
                        gr15_main.event_ID = 10260;
                        break;
                    case 10260:
                        gr15_main.event_ID = 10250;
                        break;
                    case 10250:
                        gr15_main.event_ID = 10240;
                        break;
                    case 10240:
                        gr15_main.event_ID = 10230;
                        break;
                    case 10230:
                        gr15_main.event_ID = 10220;
                        break;



                    case 10220:
                        gr15_main.event_ID = 10210;
                        break;
                    case 10210:
                        gr15_main.event_ID = 10200;
                        break;
                    case 10200:
                        gr15_main.event_ID = 10190;
                        break;
                    case 10190:
                        gr15_main.event_ID = 10180;
                        break;
                    case 10180:
                        gr15_main.event_ID = 10170;
                        break;
                    case 10170:
                        gr15_main.event_ID = 10160;
                        break;

                    // Desert going right. Food only has to be above 1 while water must be above 2,
                    // so food 2 with water 3 becomes 0 and 0. On exit the player goes back to the
                    // oasis at 10150 with a refill of 16 to 23.
                    case 10160:
                        if (gr15_main.ShaMo_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10160;
                            gr15_main.ShaMo_SkipNum--;

                            if (gr15_main.my_food > 1 && gr15_main.my_water > 2)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water -= 3;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }


                            if (gr15_main.Skill_GuYanZiXinFa == 0 && Random.Range(0, 9) > 6)
                            {
                                gr15_main.Skill_GuYanZiXinFa = 1;
                                string ss = "你被沙漠的无垠所震撼..\n领悟功法:孤烟直心法(每级胆识+2)";

                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                                tips_(ss, 0.0f);






                            }


                        }
                        else
                        {
                            gr15_main.event_ID = 10150;
                            gr15_main.ShaMo_SkipNum = Random.Range(16, 24);

                        }

                        break;
                    case 10150:
                        gr15_main.event_ID = 10140;
                        break;


                    // Gobi going right costs the same 2 and 2 as on the left, but exits east to
                    // 10130 with a refill of 12 to 19.
                    case 10140:
                        if (gr15_main.GeBi_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10140;
                            gr15_main.GeBi_SkipNum--;

                            if (gr15_main.my_food > 1 && gr15_main.my_water > 1)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water -= 2;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }

                            if (gr15_main.Skill_TianDiSaOuXinFa == 0 && Random.Range(0, 9) > 6)
                            {
                                gr15_main.Skill_TianDiSaOuXinFa = 1;
                                string ss = "你被戈壁的苍凉所折服..\n领悟功法:天地沙鸥心法(每级灵巧+2)";

                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                                tips_(ss, 0.0f);
                            }

                        }
                        else
                        {
                            gr15_main.event_ID = 10130;
                            gr15_main.GeBi_SkipNum = Random.Range(12, 20);
                        }
                        break;
                    case 10130:
                        gr15_main.event_ID = 10120;
                        break;
                    // Grassland going right exits to 10110 and pays any pending escort job there
                    // before refilling CaoYuan_SkipNum with 8 to 15. The order does not matter to
                    // the payout, because PaoBiao_LongKou_F does not read the counter.
                    case 10120:
                        if (gr15_main.CaoYuan_SkipNum > 0)
                        {
                            gr15_main.event_ID = 10120;
                            gr15_main.CaoYuan_SkipNum--;

                            if (gr15_main.my_food > 0 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food--;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }

                            if (gr15_main.Skill_SiYeQiongLuXinFa == 0 && Random.Range(0, 9) > 6)
                            {
                                gr15_main.Skill_SiYeQiongLuXinFa = 1;



                                string ss = "你被草原的壮丽所感动..\n领悟功法:四野穹炉心法(每级体魄+2)";
                                _main_.dialogBox_("9",
                                ss, 150,
                                "确认", "取消", 18);

                                tips_(ss, 0.0f);


                            }

                        }
                        else
                        {
                            gr15_main.event_ID = 10110;

                            PaoBiao_LongKou_F();

                            gr15_main.CaoYuan_SkipNum = Random.Range(8, 16);
                        }
                        break;
                    case 10110:
                        gr15_main.event_ID = 10100;
                        break;
                    case 10100:
                        gr15_main.event_ID = 10090;
                        break;
                    case 10090:
                        gr15_main.event_ID = 10080;
                        break;
                    case 10080:
                        gr15_main.event_ID = 10070;
                        break;
                    case 10070:
                        gr15_main.event_ID = 10060;
                        break;
                    case 10060:
                        gr15_main.event_ID = 10050;
                        break;
                    case 10050:
                        gr15_main.event_ID = 10040;
                        break;
                    case 10040:
                        gr15_main.event_ID = 10030;
                        break;
                    case 10030:
                        gr15_main.event_ID = 10020;
                        break;
                    case 10020:
                        gr15_main.event_ID = 10010;
                        break;
                    case 10010:
                        gr15_main.event_ID = 10000;
                        break;

                    // Right from 10000 returns home to 1, then continues up through the town IDs.
                    case 10000:
                        gr15_main.event_ID = 1;
                        break;
                    case 1:
                        gr15_main.event_ID = 10;
                        break;
                    case 10:
                        gr15_main.event_ID = 20;
                        break;
                    case 20:
                        gr15_main.event_ID = 30;
                        break;
                    case 30:
                        gr15_main.event_ID = 40;
                        break;
                    case 40:
                        gr15_main.event_ID = 50;
                        break;
                    case 50:
                        gr15_main.event_ID = 60;
                        break;
                    case 60:
                        gr15_main.event_ID = 70;
                        break;
                    case 70:
                        gr15_main.event_ID = 80;
                        break;
                    case 80:
                        gr15_main.event_ID = 90;
                        break;
                    case 90:
                        gr15_main.event_ID = 100;
                        break;
                    case 100:
                        gr15_main.event_ID = 110;
                        break;
                    case 110:
                        gr15_main.event_ID = 111;
                        break;
                    case 111:
                        gr15_main.event_ID = 120;
                        break;
                    case 120:
                        gr15_main.event_ID = 130;
                        break;
                    case 130:
                        gr15_main.event_ID = 140;
                        break;
                    case 140:
                        gr15_main.event_ID = 150;
                        break;
                    case 150:
                        gr15_main.event_ID = 160;
                        break;
                    case 160:
                        gr15_main.event_ID = 170;
                        break;
                    // The jail again: a paid step with only a tip, and no move.
                    case 161:
                        tips_("大牢重地..还是不要乱闯的好..", 0f);
                        break;
                    case 170:
                        gr15_main.event_ID = 180;
                        break;
                    case 180:
                        gr15_main.event_ID = 190;
                        break;
                    case 190:
                        gr15_main.event_ID = 200;
                        break;
                    case 200:
                        gr15_main.event_ID = 210;
                        break;
                    case 210:
                        gr15_main.event_ID = 220;
                        break;
                    // From the dock the right arrow skips the river and goes straight on to 230.
                    // The river at 221 is not on the arrow line in either direction.
                    case 220:
                        gr15_main.event_ID = 230;
                        break;
                    // Leaving the river going right returns to the dock at 220, with the shared
                    // counter refilled with 10 to 17.
                    case 221:
                        if (gr15_main.Jiang_SkipNum > 0)
                        {
                            gr15_main.event_ID = 221;
                            gr15_main.Jiang_SkipNum--;

                            if (gr15_main.my_food > 0 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food--;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 220;
                            gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                        }

                        break;
                    // Crossing the lake going right costs 2 food and 1 water per held press. It
                    // requires food above 1 and water above 0, so food 2 with water 1 becomes 0
                    // and 0. The exit is east to the river at 221.
                    case 222:
                        if (gr15_main.Jiang_SkipNum > 0)
                        {
                            gr15_main.event_ID = 222;
                            gr15_main.Jiang_SkipNum--;

                            if (gr15_main.my_food > 1 && gr15_main.my_water > 0)
                            {
                                gr15_main.my_food -= 2;
                                gr15_main.my_water--;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                                gr15_main.my_water = 0;
                            }
                        }
                        else
                        {
                            gr15_main.event_ID = 221;
                            gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                        }

                        break;
                    // The island going right gives the same tip as going left; event_ID stays at
                    // 223.
                    case 223:
                        tips_("极乐岛在湖中心..四周都是水,你要去哪?", 0f);
                        break;
                    case 230:
                        gr15_main.event_ID = 240;
                        break;
                    case 240:
                        gr15_main.event_ID = 250;
                        break;
                    case 250:
                        gr15_main.event_ID = 260;
                        break;
                    case 260:
                        gr15_main.event_ID = 270;
                        break;
                    case 270:
                        gr15_main.event_ID = 280;
                        break;
                    case 280:
                        gr15_main.event_ID = 290;
                        break;
                    case 290:
                        gr15_main.event_ID = 300;
                        break;
                    case 300:
                        gr15_main.event_ID = 310;
                        break;
                    case 310:
                        gr15_main.event_ID = 320;
                        break;

                    case 320:
                        gr15_main.event_ID = 330;
                        break;
                    case 330:
                        gr15_main.event_ID = 340;
                        break;
                    case 340:
                        gr15_main.event_ID = 350;
                        break;
                    case 350:
                        gr15_main.event_ID = 360;
                        break;
                    case 360:
                        gr15_main.event_ID = 370;
                        break;
                    // 370 is where the town IDs reach the eastern outskirts. From here the steps
                    // of 10 continue to the far end at 530.
                    case 370:
                        gr15_main.event_ID = 380;

                        break;
                    case 380:
                        gr15_main.event_ID = 390;
                        break;
                    case 390:
                        gr15_main.event_ID = 400;
                        break;
                    case 400:
                        gr15_main.event_ID = 410;
                        break;
                    case 410:
                        gr15_main.event_ID = 420;
                        break;
                    case 420:
                        gr15_main.event_ID = 430;
                        break;
                    case 430:
                        gr15_main.event_ID = 440;
                        break;
                    case 440:
                        gr15_main.event_ID = 450;
                        break;
                    case 450:
                        gr15_main.event_ID = 460;
                        break;
                    case 460:
                        gr15_main.event_ID = 470;
                        break;
                    case 470:
                        gr15_main.event_ID = 480;
                        break;
                    case 480:
                        gr15_main.event_ID = 490;
                        break;



                    case 490:
                        gr15_main.event_ID = 500;
                        break;


                    case 500:
                        gr15_main.event_ID = 510;
                        break;
                    case 510:
                        gr15_main.event_ID = 520;
                        break;
                    case 520:
                        gr15_main.event_ID = 530;
                        break;
                    // The eastern end. A fog dialog with its own two button labels is shown, and
                    // event_ID stays at 530.
                    case 530:

                        GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("3",
                "前方出现好大一片浓雾,其中隐见狰狞……\n你嗅到了危险的气息!!", 200,
                "真可啪!", "退回去", 18);
                        break;





                }

                Event_Show_F();
            }
        }
        else
        {

            // Same collapse as in the left handler: stamina set to 0, the escort flag cleared, an
            // ad requested, a dialog shown and the player sent home to 1.
            gr15_main.my_tili = 0;
            GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
            gr15_main.PinPinWuQiXiaoMuXia = 0;
            GameObject.Find("ScriptBox").SendMessage("ShowRewardedAd");

            GameObject.Find("ScriptBox").GetComponent<gr15_main>().dialogBox_("1",
            "体力不足...\n唉唉,头好晕!已经在家了吗?赶紧上床休息!!", 150,
            "确认", "取消", 18);

            gr15_main.event_ID = 1;
            Event_Show_F();


        }









    }










    /// <summary>
    /// Decides whether the chest button appears on this step. It only turns the button on, never
    /// off. The three tiers are tried in order, and the first tier whose condition holds ends the
    /// chain even if its own roll fails.
    /// </summary>
    void BaoXiang_Show_F()
    {
        // Luck tier. Random.Range(0, 580) gives 0 to 579, so a my_xinYun of 58 wins 58 times in
        // 580, which is 10%. At 580 or more it always wins.
        if (Random.Range(0, 580) < gr15_main.my_xinYun)
        {
            Button_BaoXiang.SetActive(true);
        }
        else if (gr15_main.timer < 10000 && gr15_main.my_silver < 1000) //新手保护
        {
            if (Random.Range(0, 9) > 5)
            {
                Button_BaoXiang.SetActive(true);
            }

        }
        else if (gr15_main.my_xinYun > 60 && gr15_main.my_silver < 50 && Random.Range(0, 9) > 6)//极限守恒开关
        {
            Button_BaoXiang.SetActive(true);
        }

        
    }

    /// <summary>
    /// Opens the chest. KaiBaoXiang counts every opening, the button is hidden in every branch, and
    /// the display is refreshed at the end. Silver is drawn as Random.Range(5 + my_Lv, 10 + my_Lv *
    /// 2), excluding the top, so level 10 gives 15 to 29 and level 0 gives 5 to 9.
    /// </summary>
    public void Button_BaoXiang_F()
    {
        gr15_main.KaiBaoXiang++;
        int silver = Random.Range(5 + gr15_main.my_Lv, 10 + gr15_main.my_Lv * 2);

        // Four in nine rolls (values 5 to 8) go to supplies. The first of stamina, food or water
        // that is below its maximum gets +1, in that order. If all three are full, the silver is
        // paid instead. The other five in nine pay silver directly. JianQian counts each silver
        // payout in both paths.
        if (Random.Range(0, 9) > 4)    //物质补充
        {
            if (gr15_main.my_tili < gr15_main.my_tili_max)
            {
                gr15_main.my_tili++;
                Button_BaoXiang.SetActive(false);
                tips_("角落里意外发现小宝箱,打开后..体力+1", 0f);
            }
            else if (gr15_main.my_food < gr15_main.my_food_max)
            {
                gr15_main.my_food++;
                Button_BaoXiang.SetActive(false);
                tips_("角落里意外发现小宝箱,打开后..饮食+1", 0f);
            }
            else if (gr15_main.my_water < gr15_main.my_water_max)
            {
                gr15_main.my_water++;
                Button_BaoXiang.SetActive(false);
                tips_("角落里意外发现小宝箱,打开后..饮水+1", 0f);
            }
            else
            {
                gr15_main.my_silver += silver;
                Button_BaoXiang.SetActive(false);
                tips_("角落里意外发现小宝箱,打开后..银两+" + silver, 0f);
gr15_main.JianQian++;
            }
        }
        else  //壕开森!
        {
            gr15_main.my_silver += silver;
            Button_BaoXiang.SetActive(false);
            tips_("角落里意外发现小钱箱,壕开森..银两+" + silver, 0f);
gr15_main.JianQian++;
        }

        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
    }




/// <summary>
/// Settles an escort job on arrival at 10110. It pays only when PinPinWuQiXiaoMuXia is 1, and
/// clears that flag first, so each job pays its 700 silver and one point each to
/// HaoGan_YangWeiBiaoJu and KuaiDiXiaoGe just once. Both arrow handlers call it.
/// </summary>
void PaoBiao_LongKou_F()  
    {
        if(gr15_main.PinPinWuQiXiaoMuXia == 1)
        {
            gr15_main.PinPinWuQiXiaoMuXia = 0;
            gr15_main.my_silver += 700;
            gr15_main.HaoGan_YangWeiBiaoJu++;
            gr15_main.KuaiDiXiaoGe++;

            tips_("镖货送到啦!银两+700,扬威镖局好感+1", 0f);
        }
    
}










    /// <summary>
    /// Turns on each slot whose label is non-empty after Event_Show_F has filled it. It never hides
    /// anything, relying on EventBtn_CSH having hidden all seven slots first.
    /// </summary>
    void EventBtn_ShowHide_F()
    {
        if (Button_Event_option1.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option1.SetActive(true);
        }

        if (Button_Event_option2.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option2.SetActive(true);
        }
        if (Button_Event_option3.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option3.SetActive(true);
        }
        if (Button_Event_option4.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option4.SetActive(true);
        }
        if (Button_Event_option5.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option5.SetActive(true);
        }
        if (Button_Event_option6.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option6.SetActive(true);
        }
        if (Button_Event_option7.transform.GetComponentInChildren<Text>().text.Length > 0)
        {
            Button_Event_option7.SetActive(true);
        }







    }


    /// <summary>
    /// Routes a click by region. IDs below 10000 (home and the town) go to gr15_event_option, and
    /// the 10000 block goes to gr15_event_option2. The only argument passed is the label text, so
    /// changing a label string in Event_Show_F changes what the option handler receives. The other
    /// six slot handlers follow this same split.
    /// </summary>
    public void Button_Event_option1_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option1.transform.GetComponentInChildren<Text>().text);

        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option1.transform.GetComponentInChildren<Text>().text);

        }

    }

    public void Button_Event_option2_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option2.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option2.transform.GetComponentInChildren<Text>().text);
        }

    }


    public void Button_Event_option3_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option3.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option3.transform.GetComponentInChildren<Text>().text);

        }

    }




    public void Button_Event_option4_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option4.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option4.transform.GetComponentInChildren<Text>().text);

        }

    }


    public void Button_Event_option5_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option5.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option5.transform.GetComponentInChildren<Text>().text);
        }

    }

    public void Button_Event_option6_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option6.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option6.transform.GetComponentInChildren<Text>().text);
        }

    }



    public void Button_Event_option7_F()
    {
        if (gr15_main.event_ID < 10000)
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().All_Event_option_F(Button_Event_option7.transform.GetComponentInChildren<Text>().text);
        }
        else
        {
            GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().All_Event_option2_F(Button_Event_option7.transform.GetComponentInChildren<Text>().text);
        }

    }






    /// <summary>
    /// Rebuilds the screen for gr15_main.event_ID. It resets every slot, writes the description and
    /// labels for the ID, shows the non-empty slots and refreshes the display. An ID with no case,
    /// such as 540, leaves a blank description and no options. Some cases also change state while
    /// drawing (the bl statics, stamina at 160), and those effects repeat on every redraw of that
    /// place.
    /// </summary>
    void Event_Show_F()
    {
        EventBtn_CSH();






        // Opening size tag for each title. Every title string closes it with </size> before its
        // newline, so the body text keeps the component's normal size.
        string title_Size = "<size=24>";
        switch (gr15_main.event_ID)
        {
            case 10430:
                Text_Event.text = title_Size+"椰岛地下.狭长石室</size>\n"+"地下秘穴的深处竟然是这样一处奇怪的石室,或者..地道?很窄很长..\n石壁之上是密密麻麻弯弯曲曲的缝隙勾勒出奇怪的线条,像血管又像经脉,线条中还透射着昏暗而诡异的光..\n'能量通路?'\n你脑子里突然冒出这个词..\n对于你这个穿越者而言..整个空间显得有些科幻...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "椰岛秘穴.原路返回";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "向狭长石室深处探索";

           break;
            // The nine depth levels of the underground passage share one description and the same
            // two labels. The label text therefore does not say which depth the player is at; only
            // event_ID does.
            case 10421:
            case 10422:
            case 10423:
            case 10424:
            case 10425:
            case 10426:
            case 10427:
            case 10428:
            case 10429:
                Text_Event.text = title_Size+"椰子岛.地下秘穴</size>\n"+"奇怪而诡异的地穴,也就接近洞口的位置杂草丛生稍显杂乱,越往下就越平整,人工开掘的痕迹就越明显...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "椰岛秘穴.向上返回";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "椰岛秘穴.向下探索";

                break;
            case 10420:
                Text_Event.text = title_Size+"椰子岛.深处</size>\n"+"郴子岛深处椰子树就更多了,不过成熟的果子却没有沙滩上的多..\n你在小岛深处发现了好几处位置绝佳,适合建造秘密大本营的地方..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "前往椰子岛沙滩";
                // Labels depend on what has been built. Each facility flag at 0 offers to build
                // it, and any other value offers to use it. Slot 4, the passage down, appears only
                // once both flags are above 0.
                if (gr15_main.YeZiDao_House == 0)
                {
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "搭建秘密基地";
                }
                else
                {
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "进入秘密基地休息";
                }
                if (gr15_main.YeZiDao_Eat == 0)
                {
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "搭建大炸蟹厨房";
                }
                else
                {
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "使用大炸蟹厨房";
                }

                if(gr15_main.YeZiDao_Eat > 0 && gr15_main.YeZiDao_House > 0)
                {
                    Button_Event_option4.transform.GetComponentInChildren<Text>().text = "椰子岛.地下秘穴";
                }
                break;
            case 10410:

                Text_Event.text = title_Size+"椰子岛.沙滩</size>\n"+"洁白的沙滩上到处都是横行霸道的大肉蟹,整个小岛到处都是高高的椰子树,树上果实累累..\n唯一遗憾的是,这个小岛有点小,方圆不足百米..不过倒是足够你折腾了..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "离开椰子岛.返程白鲸港";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "离开椰子岛.继续向大海进发";

                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "捕捉大肉蟹";

                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "摘椰子";
               
                Button_Event_option5.transform.GetComponentInChildren<Text>().text = "进入椰子岛深处";
                break;
            case 10400:
                Text_Event.text = title_Size+"莱斯特.贝尔德南部海域</size>\n"+"你身处茫茫大海之中...感受到从未有过的平静与孤独...你很庆幸此刻的大海如此温柔而平和..\n然而平静之下也许就是无尽的深渊..尽管船上有导航装置,但其实你也知道,很多时候你并不能指望它们..\n你并不确定下一刻你会遇上什么...\n最后提醒一句,千万不要迷失方向哦...";
                // Random.Range(0, 4) returns 0 to 3, so every roll hits a case and slot 1 always
                // gets an enemy. Slot 2 is rolled independently from an overlapping list, so the
                // same enemy name can appear in both slots.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海鲨!交战!";
                        break;
                    case 1:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "翻斗鱼!交战!";
                        break;
                    case 2:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海鲛!交战!";
                        break;
                    case 3:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "托仔虾!交战!";
                        break;
                    default:
                        break;
                }
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "皮皮鲨!交战!";
                        break;
                    case 1:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "海鲨!交战!";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "播种蟹!交战!";
                        break;
                    case 3:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "翻斗鱼!交战!";
                        break;
                    default:
                        break;
                }
                break;
            case 10390:
                
                Text_Event.text = title_Size+"白鲸港近海巡逻区</size>\n"+"白鲸港近海属于莱斯特海域靠近内陆的边缘地带，而巡逻区则位于渔区外侧与莱斯特海域交接之处，这里除了大型远洋商船或贸易船舶往来匆忙外就敢闲逛的就只有贝尔德海军的各种武装军舰了..\n危险区域，注意安全……";
                // The patrol area fills only slot 1, always with one of four enemies.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海鲨!交战!";
                        break;
                    case 1:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "翻斗鱼!交战!";
                        break;
                    case 2:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海鲛!交战!";
                        break;
                    case 3:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "托仔虾!交战!";
                        break;
                    default:
                        break;
                }
                break;
            case 10380:
                Text_Event.text = title_Size+"白鲸港近海渔区</size>\n"+"白鲸港近海属于莱斯特海域靠近内陆的边缘地带，而渔区则是最外围的区域，这里除了官方捕捞船外还会有一些富人的武装游艇在活动，理论上属于安全区，不过……\n也只是相对而言，对于大多数菜鸡商人或初哥冒险者而言，无论是边缘还是中心其实都没差别……";
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "皮皮鲨!交战!";
                        break;
                    case 1:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海鲨!交战!";
                        break;
                    case 2:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "播种蟹!交战!";
                        break;
                    case 3:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "翻斗鱼!交战!";
                        break;
                    default:
                        break;
                }
                break;
            case 10370:

                Text_Event.text = title_Size+"白鲸镇港口</size>\n"+"白鲸镇港口没有白天黑夜的区别，永远忙碌的港湾，货轮或战舰或捕捞船，或远航归来或整装待发、铺满整个海面，随便视线的展开，愈渐清晰。\n即使你还没有私人船只，仍然可以随船出海，去感受大海的魅力和...可怕。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "搭乘近海捕捞船观光";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "搭乘海军巡逻舰兜风";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "扬帆远航";
                break;
            case 10360:
                
                Text_Event.text = title_Size+"白鲸镇钢之炼金坊</size>\n"+"店主爱德华是一名神秘的炼金术士，这个消息是由水手街传出来的，多半不假……\n炼金术擅长化腐朽为神奇，哪怕只是普通常见的几种素材经过他手都会变成不可思议的东西……\n炼金坊靠海，这种地段通常属于一定阶层甚至爵位的人士，一般的富人是不敢想象的...当然，作为超凡联盟成员职业之一..炼金术士大概也不能算一般人……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "炼制钢泥";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "炼制鲛王号角.伪";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "灰晶级人体炼成";

                break;
            case 10350:

                Text_Event.text = title_Size+"白鲸镇渔场</size>\n"+"这里是贝尔德帝国贵族院农业部下辖的渔场，只面向贵族或有产人士开放，当然，有着重要经济地位和贸易价值的东方人也在开放范围。\n因为附近海域被莫名污染的原因，目前只提供一些数量不大，但食用相对安全的水产品。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "白鲸渔场购买新鲜水产";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "老彼得的特殊嗜好";

                break;
            case 10340:

                Text_Event.text = title_Size+"白鲸港卸货区</size>\n"+"异常忙碌的海港，到处都是水手以及伪装成水手的海盗、商人、贵族，更多的却是膀大腰圆的卸货工人在忙着装卸货物或者忙着向贵妇女眷们展现自己。\n空气中散发着浓郁而复杂的气味。商人闻到的是金钱的味道，工人闻到的是麦酒香和酒吧女郎大腿中的海腥味，贵族闻到的是权势在堆积在燃烧的味道，海盗闻到的是把这群大肥羊全部下锅的味道……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "和白鲸港的码头工人对话";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "和白鲸港码头的水手对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "和白鲸港码头的商人对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "和白鲸港码头的贵族对话";

                break;
            case 10330:

                Text_Event.text = title_Size+"曼波鱼远洋银行</size>\n"+"出海机遇巨大，但是风险也不小，有天灾也有人祸，风暴海啸家常便饭，盗匪海妖基本操作。\n我们曼波鱼远洋银行不能为您抵挡天灾人祸，但可以为你保钱，毕竟金钱就是生命，我的朋友~\n在茫茫大海上挂掉你还可以在家里醒来……\n但如果银两财物在大海上损失了那可就真的没了……\n曼波鱼远洋银行乃贝尔德金融行业巨头，您尽管出海冒险！银子我们来保管，您可以放一百二十个心！\n只需贴身存放好单据，可以在整个贝尔德任何一家曼波鱼分部提现！\n10万起存，万分之一的手续费，全行业最低！曼波鱼，您值得信赖！\n我们近期还将面向贝尔德公民推出养老保险业务，您若有兴趣可以持续关注..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "曼波鱼银两保管服务";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "曼波鱼银两通兑服务";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "1千银两兑换10灰晶币";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "2万银两兑换200灰晶币";

                break;
            case 10320:

                Text_Event.text = title_Size+"黑猫旅馆</size>\n"+"门口有一座大大的非常传神的黑猫雕像。\n据说黑猫旅馆已经有上百年的历史了，因为黑猫神的庇佑，神奇的躲过了那次堪称屠城级别的大规模海盗攻城！\n在那次贝尔德海军与海盗集团的交战中，小镇受到了诸多不同程度的破坏，唯独黑猫旅馆安然无恙……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "入住黑猫一条龙套房";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "入住黑猫特价商旅房";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "和黑猫旅馆房客对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "黑猫旅馆后院";

                break;
            case 10310:

                Text_Event.text = title_Size+"墨东弟大块肉餐馆</size>\n"+"听餐馆侍应说这个店在上个月就被东方商会给买下来了..不仅餐馆名字改了,连菜品也做了全面的更新..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "品尝墨东弟招牌红菜汤";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "墨东弟金牌大块肉";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "墨东弟餐馆的紧急收购";

                break;

            case 10300:

                Text_Event.text = title_Size+"澎湃菠菜接舷战俱乐部</size>\n"+"老板曾在贝尔德皇家海军服役，还获得过三等帝国卫士勋章！退役后回到白鲸镇开了这家俱乐部，成为不少肌肉汉子最爱逗留的场所top5……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "澎湃俱乐部的实战对练";

                break;

            case 10290:

                Text_Event.text = title_Size+"汉斯冒险啤酒屋</size>\n"+"这家小酒馆便是老克祖宅的继承者老汉斯所开，当然，老汉斯也因病去世多年，目前酒馆是由他儿子小汉斯在接手。小汉斯是个宅男，平时很少来酒馆坐镇，一直都是他的好兄弟依索在帮忙打理经营，而他则是宅在家里捣鼓着一些莫名其妙的东西。\n偶尔会有一些神神秘秘的冒险者带着各种奇奇怪怪的东西在这里售卖。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "喝一杯姜汁啤酒";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "和酒馆经理依索对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "汉斯冒险啤酒屋的紧急收购";

                break;

            case 10280:
                
                Text_Event.text = title_Size+"白鲸镇水手街</size>\n"+"这条街最早的入册名是旅馆街...不过这已经是七八十年前的事了...\n因为它的主要用户群——水手们觉得这个名字不够酷，联名向总督府申请改名为水手街，很多年之后，这条街的业主就逐渐演变成以退休水手、水手家眷以及放弃奔波彻底靠岸的海商为主了。\n这条街有一栋很明显与整条街的画风格格不入的建筑，人们都叫它老克祖宅。这栋祖宅还有一个无聊又老套的故事。\n它的第一任主人是当时一个小有名气的冒险家，全名也不记得了，不过人们都习惯叫他冒险王老克，他也很满意这样的绰号，更是将冒险当成他毕生的追求和唯一的事业，除了儿子小克生日他一定会带上旅途中制作的礼物回家外，就连他老婆跟别人偷情然后私奔最后因再次移情别恋被情夫杀死，老克也只是淡漠的委托他人代为处理。\n直到儿子失踪，他终于彻底放下了毕生追求的事业，终日酗酒，几年后便病死了。而这幢祖宅及一生冒险所得则交给了他的外侄汉斯，唯一的要求是宅子要保持原样，如果哪年哪月儿子回来了，一眼就能认出家在哪。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访老克祖宅";

                break;
            case 10270:
                Text_Event.text = title_Size+"白鲸镇圣弗朗造船厂</size>\n"+"有着悠久历史和崇高信誉的船厂，除了私人订单，商队订单，甚至还有接海军订单和海盗的订单……\n当然嘛，海盗订单的交易那就不是旁人能了解的咯！传言..只是传言！哈哈..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "圣弗朗造船厂的紧急收购";
                // Ship_CaiNiaoHao at 0 offers buying the ship; any other value offers an upgrade
                // instead.
                if(gr15_main.Ship_CaiNiaoHao == 0)
                {
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "购置菜鸟号海船";
                }
                else
                {
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "升级菜鸟号海船";
                }
                break;
            case 10260:
                
                Text_Event.text = title_Size+"白鲸镇贸易所</size>\n"+"远航而归的水手、靠岸寻觅温暖的孤独旅人、饱经风霜的海商都会在这里寻找自己感兴趣的商品或出售手上的商品。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "白鲸贸易所挂牌求购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "白鲸贸易所挂牌出售";

                break;
            case 10250:

                Text_Event.text = title_Size+"白鲸镇总督府</size>\n"+"贝尔德帝国政务院下辖白鲸镇地区政务机构，主要处理海运贸易及港口商务相关事宜。\n白鲸镇总督薛定恶是个很有活力和创造力的中年人，虽然这样形容一个中年人也许不太合适，但如果不是这样一个积极热情拥有能力与魅力的人也很难把白鲸镇在这个海盗猖獗的港口城市打理得井井有条。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访白鲸镇总督";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "申请贝尔德帝国航海许可证";

                break;
            case 10240:
                Text_Event.text = title_Size+"白鲸镇圣女教堂</size>\n"+"圣女教堂在白鲸镇拥有极高的威望和人气，除了向圣女教信众提供免费的圣餐和黑面包外，还有专门的女仆学校面向贫苦百姓和外来难民提供免费的学习和融入新世界感受教会温暖关爱的机会。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "女仆学校入门贝尔德语";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与圣女教堂年轻修女对话";
Button_Event_option3.transform.GetComponentInChildren<Text>().text = "来自圣女教堂的紧急收购";
                break;
            case 10230:

                Text_Event.text = title_Size+"白鲸镇钟楼</size>\n"+"这幛高大的钟楼弥漫着强烈的哥特风，繁复的设计和阴暗金属色的建筑用材，诠释出一种与古东方翩若飞檐之轻灵截然不同的气质。\n钟楼底部是一些底层民众经营的各种杂货或古怪吃食小摊。便宜和随意就是这里最大的特色。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "与白鲸镇敲钟人对话";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与东方商会老马头对话";

                break;
            case 10220:
                Text_Event.text = title_Size+"泥泞大道</size>\n"+"路很宽但是很糟糕..路面常年湿泥卷靴,这里的地理气候又经常是阴雨绵绵,导致这条大路的原名已经被人遗忘了..\n本来是属于白鲸镇的一部分,但是因为前些年盗匪横行,巡逻卫队也应付不了,逐渐的这段区域便被放弃了..\n如今泥泞大道成为了各种喜湿诡异生物的乐园..镇上居民如非必要都不愿在此多作逗留..";

                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "肋腮巨犬!交战!";
                        break;
                    case 1:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "红眼喵妖!交战!";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "侏儒鱼人!交战!";
                        break;
                    default:
                        break;
                }
                break;
            case 10210:
                Text_Event.text = title_Size+"金色野椿之家</size>\n"+"这是一个位于镇郊,因常被盗匪光顾而最终废弃的农场..如今只剩下一块孤零零的路牌留着它曾经的名字.\n进入探索也许会有一番意外收获?!";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "探索金色野椿之家";
                break;
            case 10200:

                Text_Event.text = title_Size+"灰沼埋骨地</size>\n"+"鲶鱼沟往南是一大片危机四伏的灰白沼泽，比起白泥滩涂更加危险，除了随处可见的没顶地陷，还有各种神出鬼没的毒虫，这还不是最可怕的，最可怕的是潜伏在沼泽地里的鳄鱼！稍不留神，你就不知道什么时候消失了，然后多年后以几根残骨的形式出现在某处沼泽底部……\n不过话又说回来，因为鳄鱼皮是很珍贵的皮料。这也导致每年死在灰沼地的人一点不见减少……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "灰沼鳄!交战!";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "探索灰沼地..";

                break;
            case 10190:

                Text_Event.text = title_Size+"鲶鱼沟</size>\n"+"白泥滩涂往东有一条在当地特别有名的鲶鱼沟，这条鱼沟是白鲶王国的骄傲，虽然白鲶王国地盘比邦托乌国还要小，但却富裕得多。而他们最引以为豪自诩为神迹的便是，居然只需要投入粪便等排泄物就能轻松养殖出这种美味肉食……\n鱼沟旁立着一块木牌【本地人或持有鲶鱼骑士徽章者可半价捞取品尝】";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "品尝原味白泥鲶鱼刺身";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "申请认证鲶鱼骑士";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "在鲶鱼沟解便..";
                // The extra enemy appears only for holders of NianYuQiSiHuiZang (above 0), and
                // then on a 2 in 9 roll.
                if(gr15_main.NianYuQiSiHuiZang > 0 && Random.Range(0,9)>6)
                {
                    Button_Event_option4.transform.GetComponentInChildren<Text>().text = "偷鱼怪喵!交战!";
                }

                break;
            case 10180:
                Text_Event.text = title_Size+"白泥滩涂</size>\n"+"这里盛产一种质地上佳的白色粘土，匠人用它来烧制陶器，艺术家用它来制作各种雕塑。\n只是这里的地理环境有点恶劣，地质松散且无植被覆盖，每年失陷身亡的采泥人也不在少数。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "采集白泥";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "鳄鱼!交战!";

                break;
            case 10170:

                Text_Event.text = title_Size+"邦托乌国</size>\n"+"虽说是国，但论起国土面积来，大概连山楂村都不如。\n十几二十处矮小的土墙房屋便是这个国家的所有建筑了……国民大多以跑商和手工皮具为生，而国王这个职位，不仅没有额外好处，还要不时贴补贫困子民，在经济不宽裕的时候，还需要和子民一起想办法赚钱……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访邦托乌国王";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "邦托乌国的紧急收购";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与邦托乌国农业大臣对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "邦托乌国的特产";

                break;
            case 10160:
                Text_Event.text = title_Size+"无垠沙海</size>\n"+"黄沙，除了滚滚黄沙就是黄沙滚滚，你有种错觉，哪怕是走到了天的尽头，天地之间也只有无穷无尽的黄沙……\n沙漠里有什么宝贝？这个还真说不好，在外界看来很稀罕的东西肯定是有的，但更有可能的是，好东西还没找着，就把小命儿给交待了……\n在沙漠行走，饮水消耗巨大，请谨慎行事为好..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "探索无垠沙海";
                // All four rolls have a case, so slot 2 is always filled here.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "巨大沙虫!交战!";
                        break;
                    case 1:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "沙脊龙!交战!";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "沙匪!交战!";
                        break;
                    case 3:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "垂危的沙之旅人...";
                        break;

                    default:
                        break;
                }
              

                break;
            case 10150:

                Text_Event.text = title_Size+"月牙潭</size>\n"+"绿树成荫，碧波荡漾，好一个救命的绿洲！\n这里有不知名的果树挂着一枚枚只是看着就很美味被当地人唤作汪瓜的硕大饱满果实，还有那一潭湖水更是清澈得仿佛蓝天一般！\n可惜这里却被一个叫做月牙会的组织霸占，还好该组织深谙可持续发展之道，倒是没有图财害命之举，只是这补给价格之高昂，你得需有一个心理准备。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "啃一个月牙潭汪瓜";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "饮一瓢月牙潭水";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与月牙会帮众对话";
                break;
            case 10140:
                Text_Event.text = title_Size+"响石戈壁</size>\n"+"穿过奈何天古国遗址，整个天地就更加的荒芜了，无边无际的大戈壁，能看到房屋般巨大的石头在远处飞快的滚动，并传出哗啦啦的嘈响……这些貌似巨石，其实不过是纠缠在一起的风滚草，咋一看极是壮观！戈壁特产药材'风之心'据说就是取自风滚草..\n在这里野兔之类的小动物已经不多见了，蛇蝎虫蚁倒是不少！\n准备不充分的话，不要乱跑哦！这里可比临西大草原更加的广阔和危险！尤其是食水的消耗将进一步加剧..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "探索响石戈壁";
                // A roll of 3 (1 in 4) falls to default and leaves slot 2 empty and hidden. Slot 3
                // appears independently on a 1 in 3 roll, from Random.Range(0, 3) == 0.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "荒野狼!交战!";
                        break;
                    case 1:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "恐爪狼!交战!";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "灰毛锯齿狼!交战!";
                        break;

                    default:
                        break;
                }

                if (Random.Range(0, 3) == 0)
                {
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "宝藏猎人!交战!";
                }

                break;
            case 10130:
                Text_Event.text = title_Size+"古国奈何天遗址</size>\n"+"草原深处是一大片残垣断壁，仿佛述说着这里曾经有一座辉煌的城池，牛羊成群，瓜果飘香，人烟鼎盛..\n徜徉其间，如果足够细心，便能发现太多太多即使岁月和风沙也无法抹灭的痕迹..\n其中也许有刚做成一笔大买卖志得意满的商人，大仇得报跪在灵前嚎啕大哭的素衣妇人，嫁得意中人坐在花轿中满脸娇羞的妙龄女子，双眼通红亲手将亡父葬下的枯瘦少年，终于领到工钱正兴奋着琢磨是给儿子买糖葫芦还是竹蜻蜓的黝黑男子..\n如今这一切红尘悲欢早已连同这个国度这座城市一起被岁月彻底磨灭..无从知晓";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "探索奈何天遗迹";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "丹炉旁的神秘老人";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "奈何天遗迹.席地而悟";
                break;
            case 10120:
                Text_Event.text = title_Size+"临西草原</size>\n"+"出了龙口客栈再往西，便是一望无际的临西草原。\n曾有非著名尬油诗人‘问道穷酸粽’写下诸如：狼奔兔扑惊草长鹰飞，红尘拔足揽日月于怀；这样的不古名句，便是说的这临西草原了。\n若是准备不充分，还是不要在这茫茫大草原里乱窜的好……\n小心迷路哟，真的会迷路哟！\n身处茫茫草原，体力以及饮食饮水都存在额外的消耗……\n甚至有时你可能会怀疑自己，走了这么久会不会只是在原地踏步..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "探索临西草原";
                // Slots 2 and 3 are each filled on 3 of 4 rolls, with a roll of 3 leaving the slot
                // hidden. Slot 4 is added on a 1 in 3 roll. So a draw can show anywhere from one
                // to four options.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "蹦蹦兔!交战!";
                        break;
                    case 1:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "疾风兔!交战!";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "裂风兔!交战!";
                        break;
                    default:
                        break;
                }
                switch (Random.Range(0, 4))
                {
                    case 0:
                        Button_Event_option3.transform.GetComponentInChildren<Text>().text = "原野狼!交战!";
                        break;
                    case 1:
                        Button_Event_option3.transform.GetComponentInChildren<Text>().text = "锐爪狼!交战!";
                        break;
                    case 2:
                        Button_Event_option3.transform.GetComponentInChildren<Text>().text = "绿毛巨吻狼!交战!";
                        break;
                    default:
                        break;
                }
                if (Random.Range(0, 3) == 0)
                {
                    Button_Event_option4.transform.GetComponentInChildren<Text>().text = "游牧猎手!交战!";
                }
                break;
            case 10110:

                Text_Event.text = title_Size+"龙口客栈</size>\n"+"坐忘谷再往西，景致便越加荒凉起来，人烟稀少，约摸十几里地外才有一处打尖儿吃面的去处，名唤龙口客栈。\n平日，客栈里多的是各方装束古怪之人，什么金发碧眼，绿发栗眼，白发红眼呃这个例外，疑似妖族后裔的人种倒是很少见的。\n再往西便是关外，方圆几百里尽皆荒野……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "来一坛马奶酒";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "来一锅羊腿烩面";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与龙口客栈食客对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "与龙口客栈老板娘对话";
                Button_Event_option5.transform.GetComponentInChildren<Text>().text = "龙口客栈的紧急收购";
                break;
            case 10100:

                Text_Event.text = title_Size+"坐忘谷</size>\n"+"平平无奇的山谷，虽然不至于光秃丑陋，但也就普普通通的山间景色罢了，并无什么天灵地秀仙气氤氲的道家气派。你甚至觉得在此地席地而悟简直就是浪费时间..\n但传言前朝曾有一位圣人在此坐忘归墟(据元宝山开发商饕餮门透露，该消息其实是坐忘谷开发商物博商会为了炒作坐忘谷一期旅游工程以及配套度假区所编造的)，使得此山谷逐渐声名鹊起。\n也因为这样的传说，各路文人武人生意人往来甚多，俱都认为自己是主角是天命所归，渴望窥得一线天机。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "与坐忘谷游人甲对话";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与坐忘谷游人乙对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与坐忘谷游人丙对话";
                break;
            case 10090:
                
                Text_Event.text = title_Size+"元宝山</size>\n"+"形似元宝占地颇广的矮山，植被茂盛，但也没有什么特别的地方，既没有高耸入云的巨木，也没有什么神秘诡异的洞穴，更没有填满金银珠宝的古墓。\n就是一座普普通通的青山，却是周边零散小村落的人家安身立命之本。\n当然..那已是从前了...自从在发现此地特产珍馐级食材元宝兔后，美食界小有名气的商业组织饕餮门立即抢先向官府完成了开发报备（据说曾与另一家知名商号物博商会硬是好一番明里暗里的竞争），开始谋划盘算起来，预计后续会有一系列动作……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "元宝山伐木";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "元宝山捕猎小动物";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "元宝山采药人";
                break;
            case 10080:

                Text_Event.text = title_Size+"黑水山寨</size>\n"+"这是一伙在匪界颇有几分名气的山贼，倒不是说他们有多厉害，而是他们敢在离黑水门不足十里地界立下门户，且敢自称黑水山寨，可以说很头铁得厉害了。\n可偏偏这贼窝一直安稳，也不见黑水门找什么大麻烦，有说他们是黑水门扶植的绿林势力，也有说他们就是黑水门的外围组织，悬赏任务只是掩人耳目或纠正失控。\n总之，各种猜测真真假假纷纷扬扬。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访黑水山寨";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "黑水贼杂兵!交战!";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "黑水贼巡山旗!交战!";
                break;
            case 10070:
                Text_Event.text = title_Size+"沟子岭</size>\n"+"沟子岭地形奇异，山岭外部无甚异常，内里却地势凹陷，藏着一条很深的地沟，沟内隐有汹涌水声传出，有好事之人戏称为奶子沟，但也有酸人驳斥其不文雅，引经据典的称其为冥河岭，但这附近乡民觉得都不太合适，便干脆称作沟子岭。\n有饱学之士曾言哪有什么冥河，这充其量就是一截被露出的地下暗河罢了。\n形象点形容就是沟子岭酷似肉夹馍或驴肉火烧，但是火烧里夹的不是驴肉，却是一条冥河水……\n地沟附近极为阴凉，内里冷风阵阵，即使是正午烈日之下也毫无例外。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "沟子岭捕猎小动物";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "采集冥河水";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "沟子岭.席地而悟";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "拜访沟子岭草庐";
                break;
            case 10060:
                Text_Event.text = title_Size+"黑水门</size>\n"+"黑水门地界处于南山西南。\n据说曾是古老而神秘的墨门分支，只为躲避某世外神秘强敌而被迫更名……\n黑水门擅长暗器机关炼药制毒等，更为崇尚以外物反哺自身，万物皆可为我用。\n黑水门虽非邪派，但门人弟子行事多偏激，对外界的态度非常敏感，因言行不敬被灭的门派两只手都数不过来！可谓霸道而低调！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访黑水门";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "黑水门物资任务";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "黑水门悬赏任务";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "黑水门天工楼";
                break;
            case 10050:
                Text_Event.text = title_Size+"西林山脚</size>\n"+"这里有板条儿粗壮，枝叶茂密的树林，在这里伐木有机会获得品质很好的木材。\n不过要小心，这里有猛兽出没哦，据说还隐藏着一个经验窝点？\n哦不，山贼窝点！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "西林山脚伐木";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "饥饿孤狼!交战!";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "吊睛白额虎!激战!";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "探寻山贼窝点";
                break;
            case 10040:
                Text_Event.text = title_Size+"西林山道</size>\n"+"翻山捷径，虽然常有山贼在此出没，但千万不要低估了行商们的主角意识和侥幸心理。\n打杀山贼也有不小的收益，也许你有兴趣试试？\n需要特别说明的是杀山贼有几率加侠义,但是抢行商可是一定会减侠义的..虽然这样赚钱确实很简单粗暴..\n你不禁好奇..抢行商又会悟出什么功法呢..\n另外，官府或某些宗门帮派在发放悬赏告示，可以了解下，手中有刀，心中有数……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "COS山贼抢劫行商";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "COS行商钓鱼刷山贼";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "长牙野猪!交战!";
                break;
            case 10030:
                Text_Event.text = title_Size+"拐子林</size>\n"+"这是一片略显阴森的槐树林，多年前镇上曾有小孩频繁失踪，最后官府派出大量人手寻查，方在此地发现一处极为隐蔽的杀人越祸贩卖孩童无恶不作的山贼窝，清剿后这里便被附近老百姓称之为拐子林。\n传言此地埋有众多往来客商及小孩的尸骨，长年阴森，少有人来，即使必经也只是匆匆借道而过。\n但也有说法是为了遮掩地下有宝藏的真相，避免有好事者进行探索……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "寻找埋在地下的真相……";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "瘸腿野狗!交战!";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "狡诈山猫!交战!";

                break;
            case 10020:

                Text_Event.text = title_Size+"西郊桃林</size>\n"+"很大一片桃林。\n桃花烂漫，满目缤纷。红杏酒楼著名的桃花酒原料便采自于此。\n哦，对了。\n这里的桃木很有名哟！来自各个方面的需求都很大哦。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "采摘桃花";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "砍伐桃木";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "桃林捕猎小动物";

                break;
            case 10010:
                Text_Event.text = title_Size+"妙手居</size>\n"+"在桑林深处有几座屋舍，居中的主屋门眉上写着：妙手居。\n人称妙手天成桃天天的江湖奇人便居于此，时不时会做出一些稀奇古怪的玩意儿，有些东西构思巧妙极具实用价值，而有些则简直就是无法理解其存在意义的辣鸡！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访妙手居士桃天天";
                // When Item_SiPu_BaDouMiZiRouPai is 0, a roll above 2 (6 in 9) overwrites slot 1's
                // label with a different visitor, so the usual visit option is not offered on that
                // draw.
                if(gr15_main.Item_SiPu_BaDouMiZiRouPai == 0 && Random.Range(0,9)>2)
                {
                    Button_Event_option1.transform.GetComponentInChildren<Text>().text = "羡鱼名人巴学者";
                }
                break;
            case 10000:
                
                Text_Event.text = title_Size+"西郊桑树林</size>\n"+"也许是靠近小镇人来人往的缘故，这个小树林虽然以桑树为主，但也有其它树木，整个林子显得有些安静，但更深处就不好说了……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "桑林伐木";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "桑林捕猎小动物";
                break;
            case 1:
                
                Text_Event.text = title_Size+"羡鱼镇口.猪脚狗窝</size>\n"+"坐落于羡鱼镇镇口牌坊附近，极具口岸性质和升值空间。\n由花色各异的木板胡乱拼搭，到处是窗户，白天晒太阳，晚上看星星都不用出门.\n门前一溜儿葫芦藤，墙角一条黑皮狗，简约自在田园风……\n除了穿越者标配的超大容量次元背包，那条黑皮狗子身为你的狗形外挂，也始终处于拉翔不止的状态(可离线放置,需保持联网,登入时领取离线收益)，这种猪脚牌狗屎肥力无边且疑似带有微弱神性，农田菜地都在收，以及...（不告诉你）\n每一份狗屎都与你灵魂绑定，悠然拾取乐啾啾，不用担心丢orz！这兴许就是身为挂逼的从容与优越吧！\n\n注:狗屎堆放上限与你的等级有关,为免超出可堆放上限造成损失,记得常回家看看家中是否已被狗屎堆满.";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "上床休息(免费恢复体力)";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "打理葫芦藤";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "拣取专属真香福利";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "投食巴豆秘制肉排……";
                Button_Event_option5.transform.GetComponentInChildren<Text>().text = "自助式菜鸟引导机";
                break;
            case 10:
                bl1001 = 5;
                Text_Event.text = title_Size+"羡鱼镇.庄稼地</size>\n" +"此时正是庄稼收成的时候，老大一片庄稼地，农夫需要你的协助，你可以获得经验以及新鲜的蔬果。\n对了，你可以拿你的狗屎和堆肥人换钱，毕竟猪脚牌狗屎远近闻名，肥力远超金坷垃，且独此一家，别无分处，可以说单靠品质和产量，你以一己之力强势垄断全镇的狗屎产业。\n你便是农家肥市场的真正幕后掌权人。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "羡鱼镇农田偷菜";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "羡鱼镇农田帮工";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "修补稻草人";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "堆肥人要买你的狗屎";

                break;
            case 20:
                bl2001 = Random.Range(2, 4);
                bl2001_R = Random.Range(0, 9);
                Text_Event.text = title_Size+"羡鱼镇.驿站</size>\n"+"这是由钱员外牵头拉马帮入股后开设的私人驿站，有官府批文的哦。一匹匹骏马膘肥体壮，甚至还有大小不一的马车可供租用。\n雇佣马车最大的好处自然就是节省体力和时间了。\n不过费用却是比较高昂的，而且比较遗憾的是，大多数目的地只能单程前往。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "羡鱼镇驿站帮工";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "前往龙口客栈";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "前往山楂客栈";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "'羡鱼特快'尊享服务";

                break;
            case 30:

                bl3001 = 3;
                bl3003 = 3;
                Text_Event.text = title_Size+"羡鱼镇.云来客栈</size>\n"+"钱员外的产业之一，十几年前为了拿下这块靠近驿站的黄金地皮建客栈，费了很大的周折花了很多的心思，最终花重金打通关节才得偿所愿！\n事实证明，这笔成本高昂的买卖非常成功！如同店名，用客似云来日进斗金来形容毫不夸张。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "与云来客栈掌柜对话";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与云来客栈小二对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "在云来客栈打零工";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "云来客栈外.席地而悟";

                break;
            case 40:

                Text_Event.text = title_Size+"羡鱼镇.老猎头皮货店</size>\n"+"这是陈家老猎头自家开的皮货店，有两层，二层住家，一层售卖自己收获的各种野兽皮子，偶尔也会有一些兽肉兽筋出售，不过比较少见就是了。\n老猎头经验丰富，一柄猎弓如臂使指，指哪打哪，可惜年纪大了，其子却无意承父业……\n对了,只要购买店内商品即可获得猎户老陈的好感哦";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "光顾老猎头皮货店";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与猎户老陈对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "老猎头皮货店的紧急收购";

                break;
            case 50:
                bl5002 = 5;
                Text_Event.text = title_Size+"羡鱼镇.大柱肉铺</size>\n"+"屠夫王大柱开的肉铺，前屋是肉铺后屋是住屋，据说这王大柱乃山贼出身，后来受高人点拨回头是岸，来到这镇上售卖猪羊之肉，虽然面相凶恶，行事却逗逼蠢萌，在这镇上人气颇高。\n是街坊邻居眼中面恶心善的阳光熟男开心果。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "大柱肉铺蜜汁主打";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "在大柱肉铺帮工";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "大柱肉铺的紧急收购";

                break;
            case 60:
                
                Text_Event.text = title_Size+"羡鱼镇.李氏蔬果店</size>\n"+"老猎头的儿子陈秀与他爹完全相反，文弱秀气颇有书卷气，是镇上有名的秀才，有名不是因为学问深，而是因为他追求李大娘之女付出之深，甚至置自家皮货店不顾来帮李幼幼她娘看菜摊，在街坊们看来颇为奇葩和不解。";

                // With Del_LiSiSuGuo at 0 the shop keeps its three options. Any other value
                // replaces them with a single option, and slots 2 and 3 stay hidden.
                if (gr15_main.Del_LiSiSuGuo == 0)
                {
                    Button_Event_option1.transform.GetComponentInChildren<Text>().text = "李氏蔬果蜜汁特卖";
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "撮合陈秀与李幼幼";
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "目标.李氏";
                }
                else
                {
                    Button_Event_option1.transform.GetComponentInChildren<Text>().text = "李氏.命案现场";
                }
                break;
            case 70:
                
                Text_Event.text = title_Size+"羡鱼镇.有信当铺</size>\n"+"传言这当铺老板有官家背景，典当价格也很是黑心，不过比较幸运的是，掌柜似乎是老板的小姨子的闺密的干爹的二房的小奶狗，平时也没放多少心思在铺子上，所以嘛，偶有捡漏的机会，只是需要费些心思和胆识就是了。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "有信当铺的主营业务";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "在当铺捡漏是认真的吗";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "有信当铺掌柜有请";

                break;
            case 80:

                Text_Event.text = title_Size+"羡鱼镇.升斗胡同民宅</size>\n"+"钱员外的产业之一。\n主要用于对外出租。\n管你租户是三教还是九流，只要按时交租就行，再说似乎还没有谁敢赖钱员外的钱……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访升斗胡同民宅";

                break;
            case 90:
                
                Text_Event.text = title_Size+"羡鱼镇.青莲书斋</size>\n"+"据说先生来自大城镇，早年曾在朝廷做过官，皇帝跟前那种，为人潇洒不羁，是个有大学问的人。归隐后创办了连锁书斋。\n在这里除了能习文识字增长学问，还有机会淘到各种珍本孤本和稀奇古怪来历不明的小册子。\n\n小声：先生身份似乎远非表面所见这么简单……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "青莲书斋幼学童蒙";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "青莲书斋增广学问";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "拜访青莲先生";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "在青莲书斋淘宝";

                break;
            case 100:
                
                Text_Event.text = title_Size+"羡鱼镇.升斗米铺</size>\n"+"这是钱员外在镇子里的产业之一，因为官府许可的原因，明面上的米粮官仓只此一家，可以说是大发其财！\n这也导致米铺货品供不应求，虽然说品类不少，但能不能买到想买的还真得碰运气。\n所谓的特卖更被人们质疑有甩存货之嫌，却一点办法也没有……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "升斗米铺的紧急求购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "升斗米铺今日半价特卖";

                break;
            case 110:

                Text_Event.text = title_Size+"羡鱼镇.没药药铺</size>\n"+"在这里能看到各种常见药材，不过货源并不稳定，颇有随缘气质(和药铺老板信佛有关?)。不过药材品质甚为地道，这点倒是无需质疑的。\n对了，这里还提供原材料加工服务，";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "狗屎深加工";

                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "没药药铺今日主打";

                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "没药药铺的紧急收购";

                break;

            case 111:

                Text_Event.text = title_Size + "羡鱼镇.怡红院</size>\n" + "这是钱员外最重要的产业之一...\n同时也是把你铁棒磨成绣花针的地方...\n嘻嘻...\n...窝窝头五千文两个，嘿嘿";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "'——哔'";

                break;

            case 120:
                Text_Event.text = title_Size+"羡鱼镇.孙氏祖宅</size>\n"+"三代郎中的孙家老宅，宅院不算大，但自带一种岁月沉淀的沧桑感。\n虽然老孙家为人和善，但也不要乱闯的好……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访羡鱼镇孙氏祖宅";

                break;
            case 130:

                Text_Event.text = title_Size+"羡鱼镇.孙家医馆</size>\n"+"医馆主人姓孙，三代行医，这一代的小孙郎中虽然年纪不大，但也已行医坐诊多年，无论外伤内患俱有心得，深得街坊们的信赖。\n小孙郎中继承家中医规有三不医，情伤者不医，心痛者不医，缺德无良者不医。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "我要看病";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与孙郎中对话";

                // The label in slot 3 depends on my_ZiGong: 0 gives one offer, and any other value
                // the opposite one.
                if(gr15_main.my_ZiGong == 0)
                {
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "免费割蛋服务!";
                }
                else
                {
                    Button_Event_option3.transform.GetComponentInChildren<Text>().text = "我要补蛋..";
                }

                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "医馆外.席地而悟";

                break;
            case 140:

                Text_Event.text = title_Size+"羡鱼镇.菜市口</size>\n"+"是镇子里街坊邻居以及十里八乡村民们赶集之地.\n平日里走街串户的小摊贩、货郎、赤脚大夫、杂耍艺人也是常见.\n很是热闹。\n\n正所谓高手在民间,也许你能在这里得到你想要的...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "观看杂耍马戏";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与老乞丐对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "顺天而行肖居居";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "逆天改运黄大仙";

                break;
            case 150:
                
                Text_Event.text = title_Size+"羡鱼镇.有间茶楼</size>\n"+"说是茶楼，其实就是比路边茶摊多几面墙。主要面向普通百姓，贩夫走卒三教九流歇脚吹牛填饱肚子还是很舒坦的……\n在这里偶尔会打听到一些有价值的消息。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "与有间茶楼老板对话";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与有间茶楼食客对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "在有间茶楼消费";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "有间茶楼的紧急收购";

                break;
            case 160:
                
                // Drawing this place carries a penalty when my_xiaYi is below 1. Stamina loses 20
                // if that leaves more than 0, otherwise it is set to 1, so 25 becomes 5 and 20
                // becomes 1. The penalty applies on every redraw of 160, and the location text and
                // options are still drawn after the dialog.
                if (gr15_main.my_xiaYi < 1)
                {
                    if (gr15_main.my_tili - 20 > 0)
                    {
                        gr15_main.my_tili -= 20;
                    }
                    else
                    {
                        gr15_main.my_tili = 1;
                    }
                    _main_.dialogBox_("1",
                    "'呔!好贼子!竟敢光天化日之下在衙门前招摇!给我抓起来押入大牢!'\n眼看周围捕快聚集越来越多,因侠义过低而人人喊打的你瞅着空拼着挨上一刀,才好不容易杀出了重围逃得一命!你丝毫不怀疑要是再拖延片刻,三大神捕四大名捕也会登场了..\n\n<color=red>伤痛与疲累让你体力大幅降低!</color>", 240,
                    "确认", "取消", 18);
                }




                Text_Event.text = title_Size+"羡鱼镇.衙门</size>\n"+"只要按时交纳税捐和保护费，基本上可以当这座高墙大院不存在了。\n哦，对了，如果你想买屋置地开店啥的也需要来这里报备。\n另外这里还能接到一些官府发布的赏金任务。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "击鼓鸣冤……";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "查看官府悬赏告示";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "大牢探监";
                break;
            case 161:
              
                Text_Event.text = title_Size + "羡鱼衙门.大牢</size>\n" + "大牢在地下,阴暗潮湿,一大股霉味以及...那种无处不在又说不上来的怪异臭味..令人难受。\n你也只能在第一层地牢装模作样的转转,更深处是去不成的..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "离开大牢";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "探视妖媚女飞贼";

                break;
            case 170:
                
                Text_Event.text = title_Size+"羡鱼镇.捕快房</size>\n"+"负责镇子治安的官方暴力机构，闲人勿近。\n解决不了问题就解决提出问题的人……扰乱公堂者，乱棍打死……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访捕快房";

                break;
            case 180:
                
                Text_Event.text = title_Size+"羡鱼镇.钱府</size>\n"+"这里便是钱员外的府邸了，靠近县衙和捕房的地段而且这么大块地，那可不便宜，可以说这里是整个镇子最安全的区域了，这钱员外怕是做了不少亏心事吧……\n当然，更重要的是，这钱员外和官府的关系可能比想象的还要深啊";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访钱府";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = string.Empty;
                break;
            case 190:
                
                Text_Event.text = title_Size+"羡鱼镇.二牛武馆</size>\n"+"牛家老二早年拜入铁刀门，得了不少真传，也为门派立下汗马功劳，在即将被委以重任时却因一江湖女子而封刀退隐，回到镇上开了这家武馆，至今孑然一身……可惜可叹。\n虽然不能教授门派绝学，但是一应江湖武学及自身的武学感悟却是不受此限，兼之武馆器械齐备，实乃打熬根基的好去处。\n镇上广为流传人手一套的牛大健身操便是牛家老二为了纪念自己早逝的哥哥而创建的，每升一级气+1，体魄+1。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "二牛武馆的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "武馆练武.转化功法经验";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与馆主牛二对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "与武馆弟子对话";
                Button_Event_option5.transform.GetComponentInChildren<Text>().text = "与武馆账房先生对话";
 
                break;
            case 200:
                
                Text_Event.text = title_Size+"羡鱼镇.红杏酒楼</size>\n"+"这家酒楼乃钱员外与多年至交隔壁老王合资开办。\n因为采用了一些很超前的经营理念，生意长年火爆。再加上酒水菜式品质上佳，红杏酒楼远近驰名，更是达官贵人、江湖豪侠青睐之地。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "红杏酒楼的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "排队购买桃花酒";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "在红杏酒楼消费";
                break;
            case 210:

                Text_Event.text = title_Size+"羡鱼镇.漕帮鱼市</size>\n"+"由漕帮掌控的水产品市场，可以看到各类或新鲜或腌制的鱼贝虾蟹等生鲜水产品。\n偶尔也会捡漏一些珍稀水产或挂售着船家渔获时发现的奇怪东东。\n不过最近漕帮封市似乎要准备大兴土木修建一个更大规模的河鲜市场..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "与渔夫对话";

                break;
            case 220:

                Text_Event.text = title_Size+"羡鱼镇.码头</size>\n"+"镇子人流最密集之处，人来物往，客船货船大舟小舟卸货上货热火朝天。明面上是官府掌控，暗里却是漕帮的地界儿。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "羡鱼码头搭乘客船……";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "羡鱼码头租船自驾游……";
                break;
            case 221:

                Text_Event.text = title_Size+"沧江.支流</size>\n"+"羡鱼码头地理位置极佳，地处沧江支流，江流湍急，水产丰富。\n在这条江上跑水路的商旅络绎不绝，正因如此，水贼匪患也是层出不穷！\n沿着江流一直向西（左），会有一条水道通往金银湖……\n金银湖啊，这可真是个令人爱恨掺半的地方……";

                // Slot 1 shows the fight on 3 in 9 rolls (values 6 to 8) and the raid on the other
                // 6.
                if (Random.Range(0, 9) > 5)
                {
                    Button_Event_option1.transform.GetComponentInChildren<Text>().text = "沧支水贼.交战";
                }
                else
                {
                    Button_Event_option1.transform.GetComponentInChildren<Text>().text = "沧支商旅.劫掠";
                }

                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "闲来无事.沧江垂钓";
                break;
            case 222:
                
                Text_Event.text = title_Size+"金银湖</size>\n"+"这是一片极其广阔的湖泊，传说曾有钱姓渔夫在此湖打鱼三日，回到镇上后便暴富，四处购置田地，兴旺了整个家族的故事……因此而被当地人称之为金银湖。\n据说继续往西(左)..有可能发现极乐岛..往东(右)可以离开金银湖..回到沧江支流..\n据说金银湖极为凶险，各种迷雾水妖水鬼凶猛异兽和刀头舔血的水贼悍匪，但是奇遇也不少...只有那些胆子极大水性极好的汉子才敢去赚金银湖的钱。\n江湖传闻，湖中心有一座岛，名为极乐岛，岛上之人个个功夫绝顶，武艺超凡，却也是亦正亦邪，行事随心所欲，既不会因为你侠义无双的名头就高看你一眼，也不会因为你是个无恶不作的大恶棍而人人喊打。";

                // Random.Range(0, 7) gives 0 to 6, and exactly one case runs. Each draw therefore
                // fills a single slot, which may be slot 1, 2, 3 or 4 depending on the roll.
                switch (Random.Range(0, 7))
                {
                    case 0:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "海捕大盗.交战";
                        break;
                    case 1:
                        Button_Event_option1.transform.GetComponentInChildren<Text>().text = "湖仙人.交战";
                        break;
                    case 2:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "踏波而行的娇俏少女";
                        break;
                    case 3:
                        Button_Event_option2.transform.GetComponentInChildren<Text>().text = "踏波而行的翩翩少年";
                        break;
                    case 4:
                        Button_Event_option3.transform.GetComponentInChildren<Text>().text = "穷大胆渔夫.劫掠";
                        break;
                    case 5:
                        Button_Event_option3.transform.GetComponentInChildren<Text>().text = "穷大胆渔夫.行善";
                        break;


                    case 6:
                        Button_Event_option4.transform.GetComponentInChildren<Text>().text = "金银老祖.交战";
                        break;
                }
                break;
            case 223:


                Text_Event.text = title_Size+"金银湖.极乐岛</size>\n"+"在亲眼见到这座岛之前，你根本想象不到这座湖心岛竟然如此美仑美奂，如同世外仙境一般，这岛上除了一些隐世的古老宗门和绝巅散人强者外，更有不世出的须弥秘境，远不是表面看到的，更不是外界江湖吹牛客口中所述那么简单……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "极乐岛渡口.前往金银湖";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "蓑衣钓叟";

                break;




            case 230:

                Text_Event.text = title_Size+"羡鱼镇.扬威镖局</size>\n"+"跑镖既有经验又有银子，只要你功夫好不怕死，镖局欢迎你。\n小声告诉你，带镖又带货，跑镖加跑商，让你收获双份快乐。\n咳！这里插播一段告示，曾经带着镖货单人杀穿整个南山匪帮，绰号劈山为路司马长刀的司马大镖头正在寻觅一名对他胃口的传人……\n镖局外是一片任务交流区，通常是些达不到押镖程度的散镖，比如送个信找个人捎个物件啥的..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "走进任务交流区";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "接上镖货走趟镖";

                break;
            case 240:

                Text_Event.text = title_Size+"羡鱼镇.张哥面馆</size>\n"+"张家老哥的面条在这条街上颇为有名，其中牛毛面尤其受欢迎，细如牛毛，配合野葱小菜猪头肉和秘制汤头，那滋味丰富有层次。简直不摆了！\n传言张老哥这并非区区一个面倌那么简单...\n\n对了,张老哥嫉恶如仇,侠义低于50会被赶出去哦!";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "张哥面馆的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "张哥面馆的特色推荐";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与面馆张老哥的对话";

                break;
            case 250:

                Text_Event.text = title_Size+"羡鱼镇.司马大宅</size>\n"+"扬威镖局大镖头，司马千里的宅邸，他的家眷和仆佣都居住于此，院墙是一溜的老青砖和密密的爬山虎，给人一种厚重踏实的感觉。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访羡鱼镇司马大宅";

                break;
            case 260:

                Text_Event.text = title_Size+"羡鱼镇.千金杂货铺</size>\n"+"这间店子说来也是传奇。\n乃老李家祖上为给刚出生的女儿筹嫁妆开的店，想着到时如果嫁妆不够丰足就把店子一起送出或干脆盘一笔银钱，结果后来又生了个带把儿的小子，\n再然后家境越加富足起来，这间杂货铺便一代一代的传了下来……\n说起来这铺子已经停业装修很久了，怪神秘的……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "停业装修中……";

                break;
            case 270:

                Text_Event.text = title_Size+"羡鱼镇.烟雨织坊</size>\n"+"丝绸锦缎棉麻毛皮一应俱全，只是受限于原材料，即使出了一两款爆款也难以量产推向市场，也是憾事，不过也因此几乎不会撞衣，使该店成衣颇受达官贵人喜爱，选择此店实乃低调的奢华……\n\n难能可贵的是携带特色织品还能提升角色属性！且用料扎实，日常使用很难损坏，性价比极高！\n\n对了！本店掌柜乃西域留学人士，崇尚男女平等，无性别歧视，无论小哥哥小姐姐您遇上喜欢的只管买..为客户保密是我们的基本职业操守！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "烟雨织坊的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "织品特色推荐";
                break;
            case 280:

                Text_Event.text = title_Size+"羡鱼镇.烟雨巷民宅</size>\n"+"钱员外的产业之一，主要用于对外出租，所有嘛，各种各样的住户都有可能遇到……\n不时来逛逛，也许会遇到意中人，嘿嘿！连纸片人都不算的文字人大概你也没兴趣，那就祝你遇到让你发财的人？或者能让你变强的人..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访烟雨巷民宅";

                break;
            case 290:
                
                Text_Event.text = title_Size+"羡鱼镇.大锤铁铺</size>\n"+"王大锤应该就是农夫转职铁匠的成功案例了吧。作为羡鱼镇先进个人代表，大锤先生将个人荣辱与羡鱼镇经济发展紧密相连！部分热销商品需额外消耗羡鱼镇好感！\n从默默无闻望天吃饭的困顿农夫到小有名气资产雄厚的铁匠铺老板兼首席铁匠及爱护徒弟的好师傅，也流传着不少足以被街坊们用来教育自家熊孩子的正能量事例。\n铁铺长期收购铁矿石。\n对了!本店小二留学归来运用最新营销思路提高客户体验..每次随时推荐商品,如果没有你想要的,请继续问...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "大锤铁铺的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "大锤官方推荐";

                break;
            case 300:

                Text_Event.text = title_Size+"羡鱼镇.鲁氏木器坊</size>\n"+"老板是个外乡人，常以鲁神仙第二十二代传人自居，若不是某次钱员外庆生请酒喝得酩酊大醉后把辈分从十八代到二十四代变来变去，说不定大家就信了。\n不过，话又说回来，不管是不是鲁班传人，鲁木匠的手艺那是真不赖！\n木器坊长期收购木材、桃木。";
                
                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "鲁氏木器坊的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "鲁老板特色推荐";

                break;
            case 310:

                Text_Event.text = title_Size+"羡鱼镇.万马精品店</size>\n"+"马帮名下产业，所售商品天南地北无所不包且品质不低，称得上真正意义的精品杂货店。\n不过，正因曲高和寡，顾客极少，常客只有一些颇有资财的无聊猎奇人士。\n奇怪的是，店家似乎并不在意生意好坏，似乎开这家店子是别有目的？";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "上新了一批粉珍珠";

                break;
            case 320:

                Text_Event.text = title_Size+"羡鱼镇.汪府</size>\n"+"汪县令的府邸，朱红对开大门外还有两尊石狮子，和手持朱红长棍看起来就很骚气的看门护卫，真是气派啊！\n没啥事儿还是不要乱闯吧……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访羡鱼镇汪府";
                break;
            case 330:
                
                Text_Event.text = title_Size+"羡鱼镇.青萍寺</size>\n"+"寺院不小，至少对于本就不大的羡鱼镇而言，四进大院落，侧院是一排供香客留宿诵经的客房以及寺院的各种功能建筑。\n寺院香火旺盛，进财有方却也取之有道。不时还会布施义粥，极受街坊的尊敬。\n坊间传闻方丈智杖大师年轻时曾是江湖闻名大林寺罗汉堂伙头房十八墩子之一，性子刚烈，徒手炒鸡蛋、肉掌添柴、肚皮切排骨等不在话下，一身外功登堂入室！功力那是相当高深……\n机缘巧合之下方才有了今天这份青萍寺的基业...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "青萍寺捐银上香";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "入静室细览佛法";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与小和尚对话";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "与智杖大师对话";
                break;
            case 340:

                Text_Event.text = title_Size+"羡鱼镇.孔方赌馆</size>\n"+"有钱没钱，只要身体健全，来者都是客。\n小哥哥小姐姐，来一局？\n赌大小还是赌点子，您说了算！\n你唯一需要注意的是，身在赌局中，无视寒暑不察饥渴，体能脑力消耗不小……一定要小心，不要累死在赌馆了……\n后台老板来历不明，不过倒是有人看到金捕头和汪府老管家时常在赌馆后门出没。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "二百银.赌大小";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "一千银.赌点子";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "重金入资坐庄";

                break;
            case 350:

                Text_Event.text = title_Size+"羡鱼镇.盐帮货栈</size>\n"+"盐帮名下产业，主要以一些本地难得一见的稀有食材或珍贵辛香料为主。当然，这价格也是与之对应的高高在上。\n如果你钱袋鼓胀倒是可以来这里碰碰运气，也许会收获一些意想不到的好东西。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "盐帮货栈新奇趣";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "偷听盐帮帮众的对话";
                break;
            case 360:
                
                Text_Event.text = title_Size+"铁拳门羡鱼分舵</size>\n"+"铁拳门在江湖中，尤其在这沧江流域也算有名有姓，门派招牌的陨铁拳猛如陨铁天坠，力如铁牛犁地，颇有威势。\n羡鱼镇地理位置可水可陆，在这方圆几百里倒也称得上交通要冲，铁拳门很多年前便在此地开了分舵。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访铁拳门羡鱼分舵";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "铁拳门物资任务";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "铁拳门悬赏任务";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "铁拳门传功堂";

                break;
            case 370:

                Text_Event.text = title_Size+"镇东黑竹林</size>\n"+"这里的竹林呈现一种奇怪的青乌色，也不知是何道理，也因此被人称为黑竹林。\n竹林中常见一种名叫竹叶青的剧毒蛇，但是却并不能挡住渴望暴富的玩命人士。\n因为这里除了毒蛇外，还有极其鲜美的竹蛋儿和食之能大补阳气令弱鸡娘炮重振雄风的竹鼠王。\n这些东西可是很值钱的。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "挖竹蛋儿";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "捕竹鼠";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与竹林打鼠人对话";

                break;
            case 380:

                Text_Event.text = title_Size+"东郊矿山</size>\n"+"距离黑竹林不到五里地就是一座乌沉沉的矮山。\n这里就是东郊矿山了，盛产铁矿，除了一小部分被发配的恶徒重犯被押解在矿山深处没日没夜的劳役。\n此外矿山外围也有一部分老百姓在此做矿工采矿劳作，虽然劳累，但只要扛得住，其实收入还不差。\n山腰处有官府下辖矿冶司驻扎在此。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "捡拾铁矿石";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "开采铁矿石";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "听矿工们闲聊";

                break;
            case 390:
                
                Text_Event.text = title_Size+"斜月观</size>\n"+"传说东郊黑山，哦，就是如今的东郊矿山，之所以成为矿山是因为山底埋有一柄上古仙剑，导致整个黑山异变成为铁石丰富的矿山。而这柄仙剑则是为了镇压此地的一处大邪祟……\n随仙剑一同镇压此地的还有这座斜月道观，而这道观的先人便是这仙剑的主人……\n总之，这就是斜月观现任观主柳乘风对外宣传的说辞了，然而可能是靠近开采得乱七八糟的矿山，自然环境比较糟糕，仙气少了装逼的人自然就少了..道观的香火冷清便在情理之中了.。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "斜月观捐银上香";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "放鹤楼卧阅道经";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与柳乘风对话";
                break;
            case 400:

                Text_Event.text = title_Size+"神笔峰</size>\n"+"离斜月观约摸十里的样子，便是这座山体极高却并不雄伟反而显得过于纤细和奇诡的神笔峰了！因其险峻诡异又被好事之人称之为杀笔..\n仿佛这神笔峰便是一枝被无量山石奇木包裹着的千丈神笔一般。\n神笔峰奇诡无比，险峻非凡！即使是最老练的采药人和最矫健的山间白猿也只能攀至半山腰便无以为继了……\n曾有目力极强之人，宣称极目远眺之时，隐约可见神笔峰巅，千丈之上，白云之间，似有楼宇桥阁，难道这世上真有神仙？";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "攀神笔峰山腰";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "登神笔峰之巅";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = string.Empty;
                break;

            case 410:

                Text_Event.text = title_Size+"砚潭</size>\n"+"神笔山底是一汪极深极深甚至显得幽黑的深潭，因为看起来像是一枝撑天神笔插入墨池之中，因此这汪深潭又被称之为砚潭……\n此处人烟稀少，常在附近跑山的樵夫猎户们对于此地讳莫如深，言之砚潭之中有大恐怖，普通人没事别靠近，不作死就不会死……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "潜入砚潭……";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = string.Empty;
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = string.Empty;
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = string.Empty;
                break;

            case 411:

                Text_Event.text = title_Size+"砚潭中</size>\n"+"即使胆气护体依然冰寒刺骨...然而这其实并无大碍..那对如同灯笼般巨大的碧油油竖瞳才是吸引你注意力的关键..";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "砚潭.上浮";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "砚潭尊者.交战";
                break;

            case 420:

                Text_Event.text = title_Size+"雷泽剑派</size>\n"+"门派地界于砚潭附近，占地不大规模亦不大，但江湖中名头不小，除了斩妖除魔行侠仗义的立派作风外，更因其威力无匹的镇派绝学，号称三丈刚柔，弹指惊雷的雷泽剑气！\n然而此功法极难修炼，当代也只有现任掌门将其练至九成登堂入室，其余门人，修为最高者也只学得三五成，大多仅入门了皮毛。\n而传说中的十成炉火纯青，十二成返朴归真直指大道更是存在于门派祖地中的传说。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "拜访雷泽剑派";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "雷泽剑派物资任务";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "雷泽剑派悬赏任务";
                Button_Event_option4.transform.GetComponentInChildren<Text>().text = "雷泽剑派藏经阁";
                Button_Event_option5.transform.GetComponentInChildren<Text>().text = "雷泽剑派丹鼎阁";

                break;
            case 430:

                Text_Event.text = title_Size+"东南山楂林</size>\n"+"一大片野生山楂林，饱满的果实挂满枝头，哪怕只是远远望去便能让你口中生津，然后酸得你腮帮子直哆嗦……\n这片山楂林最有特色的地方并不是山楂，而是这片山楂林中独有的一种山鸡，因为烹饪之后无比鲜美而闻名，被附近村民称为楂子鸡。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "山楂林里摘山楂";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "山楂树折山楂枝";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "山楂林捉楂子鸡";

                break;
            case 440:
                
                Text_Event.text = title_Size+"山楂村村口</size>\n"+"靠山吃山靠林吃林，山楂村因为山楂林和楂子鸡而出名，饮食业比较发达，在美食界小有名头！甚至顺便着带动了周边的旅游业……\n十里八村那些个有闲有钱的乡绅吃货二代公子哥没事儿就爱带着妹纸来山楂林郊游外带逛吃。\n山楂村村口有棵非常粗壮的山楂树，村中老人称其为仙楂树，据说已经生长近千年啦。平常年月很难结果，可一旦发现零星挂果，那可就是神物啊！\n据说曾有村民吃了这仙楂果，百病全消，身轻如燕，飘飘欲仙，一念生玄念生……\n总之被传得神乎其神！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "仙楂树下寻仙楂";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "仙楂树下.席地而悟";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "树下仙宫";

                break;
            case 450:

                Text_Event.text = title_Size+"楂子鸡饭庄</size>\n"+"饭庄门前有一块大木牌，旁边是一方印泥儿，凡是觉得不虚此行的食客可以在此留下指印，点个赞！\n饭庄姬掌柜号称掌握着祖传的盐焗渣子鸡秘方，吊打所有同行！虽然口气不小，但却是有真功夫的，至少光临过该饭庄的好吃批们没一个不点赞的！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "来自姬掌柜的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "品尝盐烧楂子鸡";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "与饭庄姬掌柜对话";

                break;

            case 460:

                Text_Event.text = title_Size+"山楂客栈</size>\n"+"许多慕楂子鸡之名远道而来的食客可在此留宿，持有山楂客栈优惠券的住宿打8折啊！\n客栈服务不算太周到，可能是客人太多也顾不过来吧，不过屋舍床褥还算干净。\n最重要的，不是黑店……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "入住山楂客栈";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "与山楂客栈的房客对话";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "山楂客栈外的小屁孩";

                break;
            case 470:

                Text_Event.text = title_Size+"山楂茶楼</size>\n"+"这茶楼的招牌便是山楂桃花茶，以及销量之王..蛇胆山楂鼠王酒！\n没错，虽然是茶楼，但他们确实也在卖酒，而且人气比茶还高……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "来自山楂茶楼的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "喝一盅蛇胆山楂鼠王酒";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "饮一壶山楂桃花茶";

                break;
            case 480:

                Text_Event.text = title_Size+"捞金爪酒家</size>\n"+"这家的招牌菜就有点意思了，主打是古法烤鸡爪，下酒零食皆宜！并且分了多种口味以及不同的辣度和麻度以及套餐的东西，可以说非常的贴心有头脑了。（当然，如果你不定制口味，选择随缘的话会有额外优惠……）\n同时也是十里八乡的好吃批们除了楂子鸡饭庄外，强力推荐的又一处集赞点。\n楂村传说：随缘烤鸡爪外乡人食之，超高几率幸运+1！";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "来自捞金爪酒家的紧急收购";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "品尝随缘加料烤鸡爪套餐";

                break;
            case 490:
                Text_Event.text = title_Size+"山楂村食神庙</size>\n"+"嗯……没错，山楂村供奉的不是那些常见的财神关公土地爷，而是食神……\n而且村民祈求最多的也不是金银财富一夜几次，而是传说中早已失传的镇村之宝！\n黯然销魂饭食谱秘方……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "山楂村食神庙祈福";
                break;
            case 500:

                Text_Event.text = title_Size+"山楂村菜地</size>\n"+"对于美食之乡山楂村而言，新鲜的蔬菜瓜果那是必不可少的。但是为了保持一种原生态和美味不打折的仪式感（忽悠外地食客），村民坚持使用美丽纯洁的少女进行田间采摘(当然如果有客户要求换成少妇也是可以的..)，于是山楂村菜地也成了一道风景线，但与此同时，你也失去了田间帮工赚银子的机会。\n幸好，对于菜农而言，无论何种仪式，对肥力的追求总是不变的，你的猪脚牌狗屎在这里能卖出更高的价钱……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "山楂村菜地偷菜";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "山楂村肥力社在收狗屎";

                break;
            case 510:

                Text_Event.text = title_Size+"林间小溪</size>\n"+"有名无实的小溪，整个水面近两米宽。\n溪水绿中泛白很是清澈的样子(睁眼瞎话?)...小溪旁边还立着一块木牌，上面用小刀用力刻着\n【在小溪大小便者木有小鸡鸡并且吃鸡会噎死!——山楂村美食长老会】\n...由此可见，这溪水是非常干净卫生的！……\n而且小溪里还有看起来就很肥美的鱼虾，难道是因为肥力充足的原因吗……";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "林间小溪摸鱼";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "林间小溪饮用溪水";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "林间小溪野便";
                break;
            case 520:

                Text_Event.text = title_Size+"焦东山灌木丛</size>\n"+"焦东山下有很大一片灌木丛，还是带刺的那种，如果没有十足的准备，简直寸步难行。\n不过这种对人非常不友好的灌木丛却偶尔可见一种指肚大小名为刺刺果的小果子挂在其间，据说是一种非常特别的香辛料。部分对野生香料特别懂行的大厨在收购。";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "采集刺刺果";
                Button_Event_option2.transform.GetComponentInChildren<Text>().text = "探索刺刺灌木丛";
                Button_Event_option3.transform.GetComponentInChildren<Text>().text = "野狼!!遭遇战!";
                break;
            case 530:
                
                Text_Event.text = title_Size+"焦东山神庙</size>\n"+"灌木丛背后的官道不远处是一座山神庙，可能是附近的村民都去膜拜食神去了，导致这个山神庙有些冷清破败……\n不过因为偶有旅人商客在此借宿，倒也不至于完全荒废。\n山神庙不大，但也有正厅和内屋两进，正厅供着山神像，虽有些破败但还算整洁，看来往来借宿者还是有所打理的。\n不过内屋就有些乱了，除了一张铺了干草的木板床，墙上到处刻画着乱七八糟的鬼画符涂鸦。\n不知道什么缘故，看起来似乎借宿者宁愿睡在山神像旁的地上也不愿睡内屋...";

                Button_Event_option1.transform.GetComponentInChildren<Text>().text = "研究山神庙的鬼画符";
                
                // Random.Range(0, my_xinYun) must exceed 60, so this needs my_xinYun of at least
                // 62. At 100 the result is 0 to 99, and 61 to 99 qualify, which is 39 in 100. The
                // skill flag Skill_DanDuXinJin must also still be below 1.
                if(Random.Range(0,gr15_main.my_xinYun) > 60 && gr15_main.Skill_DanDuXinJin < 1)
                {
                    Button_Event_option2.transform.GetComponentInChildren<Text>().text = "偶遇毒丐地缺";
                }

                break;

        }
        // Must follow the switch, since only labels written above decide which slots appear.
        EventBtn_ShowHide_F();







        // Refreshes the display last, so a stamina change made while drawing, as at 160, is
        // already shown.
        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");



    }








   /// <summary>
   /// Shows a popup and suppresses it when ss equals the last message stored in
   /// gr15_main.Text_Tips_ONCE, so two identical tips in a row appear once. If an earlier message
   /// is stored, the popup is scheduled through DelayToInvoke after ff seconds; if the store is
   /// empty, it appears at once. In both cases the new text is stored right after the popup object
   /// is created, and Tips itself takes no text.
   /// </summary>
   void tips_(string ss = "", float ff = 0f)
    {
        if (gr15_main.Text_Tips_ONCE != ss)
        {
            if (gr15_main.Text_Tips_ONCE != string.Empty)
            {
                // The lambda captures ss, so the message stored when it runs is the one given to
                // this call, even though it is written later.
                StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
                {
                    Tips(); gr15_main.Text_Tips_ONCE = ss;
                }, ff));
            }
            else
            {
                Tips(); gr15_main.Text_Tips_ONCE = ss;
            }
        }


    }

    /// <summary>
    /// Clones the Image_Tips prefab from a Resources folder and places it under the object tagged
    /// Panel_Tips. SetParent keeps the world position by default, so local position and scale are
    /// reset afterwards to put the popup at the panel's origin at normal size.
    /// </summary>
    void Tips()
    {
        GameObject TipsCopy = (GameObject)Instantiate(Resources.Load("Image_Tips"));
        TipsCopy.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform);
        TipsCopy.transform.localPosition = Vector3.zero;
        TipsCopy.transform.localScale = Vector3.one;
    }

}
