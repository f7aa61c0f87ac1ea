/*
 * Resolves one dialog choice. A switch on the string gr15_main.dialogBox_id picks a case, and that
 * case reads and rewrites the static counters on gr15_main: my_tili, my_silver, my_food, my_water,
 * bag items, skill flags, favour values and event_ID. Each case passes its result text to tips_.
 * Location changes write the new gr15_main.event_ID first and then send Event_Show_F to the
 * ScriptBox object, so the receiver reads the new id. Fight cases share the partial-class fields
 * me_HP, di_HP, me_GJ, me_FY, me_MJ, di_GJ, di_FY and di_MJ: while both HP values are positive,
 * each press hands the round to Battle_f, and the first press after one side is down pays out or
 * records the loss. Item gains are capped by gr15_main.Bag_Cells_Num_Max, and every call, matched
 * or not, ends in YiChu_F.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gr15_event_option2 : MonoBehaviour {

    /// <summary>
    /// Expects gr15_main.dialogBox_id to hold the id of the option just chosen. Ids are matched as
    /// exact strings, so an id with a different spelling or extra characters matches no case and
    /// only YiChu_F runs. Many cases check every cost before taking any of them, so a refused
    /// choice changes nothing except the text sent to tips_. The fight refusals are an exception:
    /// they also hide the panel and raise NiBuXinLe.
    /// </summary>
    public void EventOption_Run2()
    {
        // Read once so that the many stack checks below compare against one value. A stack equal
        // to bagMax counts as full. Single-item gains therefore stop exactly at bagMax, for
        // example at 99 when bagMax is 99.
        int bagMax = gr15_main.Bag_Cells_Num_Max;

        // Case labels are string literals. Where labels are stacked (1007030 with 1013030, 1005010
        // with 1009010, and three trap ids), they share one body. An id with no matching case
        // skips straight to YiChu_F.
        switch (gr15_main.dialogBox_id)
        {
            // Changes no game state. The panel is hidden and a message goes to tips_, so event_ID
            // stays where it was and no counter moves.
            case "104302":
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("你被一股柔和而坚决的力量推开..这是什么力量?竟恐怖如斯!", 0f);
                }
                break;
            
            // Returns the player to event id 10429, the deepest id that the climb cases below
            // accept as a starting point. It costs no my_tili, unlike every step of the climb
            // itself.
            case "104301":
                {
                    gr15_main.event_ID = 10429;
                    // event_ID is written before Event_Show_F is sent. Whatever the receiver reads
                    // from gr15_main.event_ID is therefore already 10429; with the two lines
                    // swapped it would see the old id.
                    GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                    Panel_dialogBox.SetActive(false);
                    tips_("你离开狭长石室,回到了地穴中...", 0f);
                }
                break;
            // Climbing up the shaft. Ids 10421 to 10429 form the rungs. From 10422..10429 the
            // player moves one rung up and pays my_tili equal to the distance of the current rung
            // from 10420. From 10421 they leave to 10420 for a flat 1. Any other event_ID matches
            // neither branch, so the choice does nothing before YiChu_F.
            case "10421_9_up":
                {
                    if (gr15_main.event_ID > 10421 && gr15_main.event_ID <= 10429)
                    {
                        // The cost is event_ID - 10420, taken from the rung being left. Climbing
                        // from 10425 costs 5 and from 10429 costs 9. A full climb from 10429 to
                        // 10420 costs 9+8+7+6+5+4+3+2 = 44 for the rungs plus 1 for the exit, 45
                        // in all.
                        int lost_My_Tili = gr15_main.event_ID - 10420;
                        // The cost is subtracted without first comparing it to my_tili, so on this
                        // path my_tili can go below zero.
                        gr15_main.my_tili = gr15_main.my_tili - lost_My_Tili;
                        // The decrement comes after the cost so that the cost is based on the rung
                        // the player leaves, not the one they reach.
                        gr15_main.event_ID -= 1;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("你向上爬去...", 0f);
                    }
                    else if (gr15_main.event_ID == 10421)
                    {
                        // Leaving from the top rung costs a flat 1 rather than event_ID - 10420,
                        // which would also be 1 here. event_ID then becomes 10420, outside the
                        // rung range.
                        gr15_main.my_tili -= 1;
                        gr15_main.event_ID = 10420;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("你回到了地面..", 0f);
                    }
                }
                    break;
            // Mirrors the climb up. From 10421..10428 a step down costs event_ID - 10420 and moves
            // one rung deeper. From 10429 a flat 10 leads out to 10430. Ids outside 10421..10429
            // match neither branch and change nothing.
            case "10421_9_down":
                {
                    if (gr15_main.event_ID >= 10421 && gr15_main.event_ID < 10429)
                    {
                        // Stepping down from 10424 costs 4 and lands on 10425. A full descent from
                        // 10421 costs 1+2+3+4+5+6+7+8 = 36 for the rungs and 10 more for the last
                        // step, 46 in total. Counting the 1 spent by the entry option 10420303,
                        // the trip costs 47.
                        int lost_My_Tili = gr15_main.event_ID - 10420;
                        gr15_main.my_tili = gr15_main.my_tili - lost_My_Tili;
                        // The increment follows the cost line, so the cost uses the rung being
                        // left.
                        gr15_main.event_ID += 1;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("你向下爬去...", 0f);
                    }
                    else if(gr15_main.event_ID == 10429)
                    {
                        gr15_main.my_tili -= 10;
                        // 10430 lies outside the 10421..10429 range that both climb cases accept.
                        // From there neither climb option has any effect until event_ID changes,
                        // for example through 104301, which resets it to 10429.
                        gr15_main.event_ID = 10430;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("你来到一处狭长的石室..墙缝之中散发出诡异的光..", 0f);
                    }
                }
                break;
            // Entry into the shaft. The check needs more than 5 my_tili but only 1 is taken, so a
            // player entering with 6 keeps 5. The first step down from 10421 then costs 1.
            case "10420303":
                {
                    if(gr15_main.my_tili > 5)
                    {
                        gr15_main.my_tili -= 1;
                        // 10421 is the top rung that both climb cases accept. From here a step
                        // down costs 1 and a step up returns to 10420.
                        gr15_main.event_ID = 10421;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("你进入洞穴,向下爬去...", 0f);
                    }
                    else
                    {
                        tips_("体力太低了!", 0f);
                    }
                }
                break;
            // A cooking option. It first enforces the shared Eat_cd wait and then needs one each
            // of DaRouXie, Yan, CiCiGuo and MuTou. All four counts are tested in one condition
            // before any is reduced, so a missing ingredient costs nothing.
            case "10420302":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.DaRouXie >= 1 && gr15_main.Yan >= 1 && gr15_main.CiCiGuo >= 1 && gr15_main.MuTou >= 1)
                        {
                            gr15_main.DaRouXie -= 1;
                            gr15_main.Yan -= 1;
                            gr15_main.CiCiGuo -= 1;
                            gr15_main.MuTou -= 1;
                            // my_tili, my_food and my_danDu rise with no upper bound applied here.
                            // The panel is not hidden on success, so the option stays available
                            // once Eat_cd returns to zero.
                            gr15_main.my_tili += 10;
                            gr15_main.my_food += 15;
                            gr15_main.my_danDu += 1;
                            // Every option in this switch that checks Eat_cd also sets it to 30 on
                            // success. A value above zero blocks all of them, and the refusal text
                            // appends the current Eat_cd.
                            gr15_main.Eat_cd = 30;
                            tips_("真是有厨师天赋呢..随手瞎编的大炸蟹食谱居然不难吃..", 0f);
                        }
                        else
                        {
                            tips_("食材不对哦.", 0f);
                        }
                    }
                    else
                    {
                        // The string is built by concatenating Eat_cd directly, so the number
                        // shown is whatever the field holds at this moment.
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A building option. It needs my_tili above 20, so 21 or more, and at least 25 MuTou.
            // It then spends 15 my_tili and the wood and marks YeZiDao_Eat. The my_tili test is
            // the outer one, so a tired player hears about my_tili even when the wood is also
            // short.
            case "10420301":
                {
                    if(gr15_main.my_tili > 20)
                    {
                        if(gr15_main.MuTou >= 25)
                        {
                            gr15_main.my_tili -= 15;
                            gr15_main.MuTou -= 25;
                            // The flag is assigned 1 rather than incremented, so it stays a yes/no
                            // value however often the branch runs.
                            gr15_main.YeZiDao_Eat = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("大炸蟹厨房算是完工了,去沙滩逛逛休息一下..", 0f);
                        }
                        else
                        {
                            tips_("椰子树不能砍,那是我的财产..可是木头不够啊..", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低了!", 0f);
                    }
                }
                break;
            // A rest with no cost check. It always adds 20 my_tili and lowers my_food and my_water
            // by 5 each, clamped at zero. With my_food at 3 the result is 0, not -2, because the
            // else branch assigns 0 instead of subtracting.
            case "10420202":
                {
                    gr15_main.my_tili += 20;
                    if (gr15_main.my_food >= 5) { gr15_main.my_food -= 5; }else { gr15_main.my_food = 0; }
                    if (gr15_main.my_water >= 5) { gr15_main.my_water -= 5; } else { gr15_main.my_water = 0; }
                    Panel_dialogBox.SetActive(false);
                    tips_("在秘密基地小小的休息一下..感觉好多了..", 0f);
                }
                break;
            // Same shape as 10420301 with higher numbers. It needs my_tili above 30 (31 or more)
            // and 35 MuTou, spends 25 my_tili and 35 MuTou, and sets YeZiDao_House to 1. A player
            // with exactly 30 my_tili is refused.
            case "10420201":
                {
                    if(gr15_main.my_tili > 30)
                    {
                        if (gr15_main.MuTou >= 35)
                        {
                            gr15_main.my_tili -= 25;
                            gr15_main.MuTou -= 35;
                            gr15_main.YeZiDao_House = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("秘密基地算是完工了,去沙滩逛逛散散味儿..", 0f);
                        }
                        else
                        {
                            tips_("椰子树不能砍,那是我的财产..可是木头不够啊..", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低了!", 0f);
                    }
                }
                break;
            // A move to another location. The test my_tili > 1 needs at least 2, the move spends
            // 1, and event_ID becomes 10410 before Event_Show_F is sent. No success message is
            // sent to tips_ on this path.
            case "1042010":
                {
                    if(gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        // Written before the SendMessage below so that the receiver sees 10410
                        // rather than the previous id.
                        gr15_main.event_ID = 10410;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                    }
                    else
                    {
                        tips_("你的体力太低了..", 0f);
                    }
                }
                break;
            // Identical to 1042010 except that the destination id is 10420. That id is the same
            // one the top-rung exit of the climb writes.
            case "1041050":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        gr15_main.event_ID = 10420;
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                    }
                    else
                    {
                        tips_("你的体力太低了..", 0f);
                    }
                }
                break;
            // A gathering option. The 1 my_tili is spent before the YeZi stack is checked, so a
            // player with a full stack still pays and only gets the full-bag message.
            case "1041040":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        if(gr15_main.YeZi < bagMax)
                        {
                            gr15_main.YeZi += 1;
                            tips_("你摘下一个椰子!", 0f);
                        }
                        else
                        {
                            tips_("椰子装不下了啊,快提升背包堆叠上限吧!", 0f);
                        }
                        
                    }
                    else
                    {
                        tips_("你的体力太低了..", 0f);
                    }
                }
                    break;
            // A catch attempt. Once my_tili > 1 passes, 1 is spent whatever happens next.
            // Random.Range(0, 9) returns 0..8 because the integer overload excludes its upper
            // bound, so results 2..8 succeed, a 7 in 9 chance. A success with a full DaRouXie
            // stack gives only the full-bag text.
            case "1041030":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        // Values 0 and 1 are the two failing results, giving the escape message
                        // and no item.
                        if(Random.Range(0, 9) > 1)
                        {
                            if(gr15_main.DaRouXie < bagMax)
                            {
                                gr15_main.DaRouXie += 1;
                                tips_("你抓到一只大肉蟹!", 0f);
                            }
                            else
                            {
                                tips_("大肉蟹装不下了啊,快提升背包堆叠上限吧!", 0f);
                            }                            
                        }
                        else
                        {
                            tips_("这只大肉蟹太狡猾了,轻松躲过你的抓捕..", 0f);
                        }                        
                    }
                    else
                    {
                        tips_("你的体力太低了..", 0f);
                    }
                }
                break;
            // Hides the current panel and hands a fixed notice to _main_.dialogBox_ under id "9".
            // The numeric arguments 150 and 18 are passed unchanged. Nothing on gr15_main changes,
            // so event_ID stays as it was.
            case "1041020":
                {
                    Panel_dialogBox.SetActive(false);
                    _main_.dialogBox_("9", "一片突如其来的迷雾阻隔了前方的海路...\n你不得已停了下来...\n看来还需要在小岛盘桓一阵..\n或者干脆先回内陆继续苟着猥琐发育..", 150, "确认", "取消", 18);
                }
                break;
            // Sets sail. It needs my_tili above 30 and a Ship_CaiNiaoHao value of 1 or more, then
            // stores a random WaiHai_SkipNum and moves to event 10400. No my_tili is spent on this
            // path; the > 30 test only gates it.
            case "1041010":
                {
                    if (gr15_main.my_tili > 30)
                    {
                        if (gr15_main.Ship_CaiNiaoHao > 0)
                        {
                            // The integer overload of Random.Range excludes its upper bound, so
                            // WaiHai_SkipNum is one of 35..47.
                            gr15_main.WaiHai_SkipNum = Random.Range(35, 48);
                            // Assigned before the SendMessage on the next lines, so Event_Show_F
                            // runs with 10400 already in place.
                            gr15_main.event_ID = 10400;
                            Panel_dialogBox.SetActive(false);
                            GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                            tips_("菜鸟号载着你朝白鲸港的方向驶去...", 0f);
                        }
                        else
                        {
                            tips_("你没有船啊!", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低还是不要出海了", 0f);
                    }
                }
                break;

            // One press of a fight button against the enemy named in Mname. While both me_HP and
            // di_HP are above zero, the round goes to Battle_f with this dialog id, the roll ra
            // and the texts. Once either is at or below zero, that press pays out or records the
            // loss. The victory test comes first, so a press where both are at or below zero
            // counts as a win. Each press costs 1 my_tili, including the one that reports the
            // outcome.
            case "10390102":
                {
                    // The fight needs at least 2 my_tili. With 1 or less it is abandoned: the
                    // panel is hidden and NiBuXinLe rises by 1, exactly as for a lost fight.
                    if (gr15_main.my_tili > 1)
                    {                        
                        // The player's my_gonJi, my_fangYu and my_minJie are copied into the fight
                        // fields on every press, so a stat change between presses applies from the
                        // next round.
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        // ra is 0..4 because the upper bound is excluded. It is rolled again on
                        // every press, so the ra used in the reward below is a fresh roll, not the
                        // one handed to Battle_f on the previous press.
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        // These two weak-hit texts and btnYes are the same in every fight case in
                        // this switch; only Mname changes. They are passed on to Battle_f and not
                        // used here otherwise.
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "托仔虾";
                        // This case never assigns di_HP or me_HP. It only reads them to choose
                        // between another round and an outcome.
                        if (di_HP > 0 && me_HP > 0)
                        {
                            // gr15_main.dialogBox_id is passed through, so Battle_f receives the
                            // same id that selected this case.
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            // The reward is di_GJ + di_FY + di_MJ + ra with no multiplier. This
                            // case does not assign the di_ stats, so their current field values
                            // decide the amount: with stats summing 20 and ra 3, my_Exp rises by
                            // 23. The tip recomputes the same expression, so the shown number
                            // matches.
                            gr15_main.my_Exp += di_GJ + di_FY + di_MJ + ra;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);

                            // This test reads Bag_Cells_Num_Max directly. It is the same value
                            // cached in bagMax at the top, since nothing in between changes it.
                            if(gr15_main.DaRouXia < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) >= 0)
                                {
                                    gr15_main.DaRouXia += 1;
                                    // The second argument to tips_ is 0.7 here and 0 for the
                                    // victory line above. The drop line differs from the main
                                    // result only in that float.
                                    tips_("你获得大肉虾*1..", 0.7f);
                                }
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            // NiBuXinLe is raised both for a lost fight and for a refusal with low
                            // my_tili, so it counts both outcomes together.
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Same flow as 10390102 with a larger payout. Experience is tripled and Kill_Long is
            // counted. Mname carries a second line inside a Unity rich-text color tag; it is
            // passed whole to Battle_f.
            case "10390101":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "海鲛\n<color=black>一种酷似海龙的凶猛海兽..据说炼金术士爱德华有克制之法?</color>\n";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            // Three times the base. With di stats summing 40 and ra 2, my_Exp
                            // rises by (40 + 2) × 3 = 126. The tip applies the same × 3, so the
                            // reported number matches the gain.
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 3;
                            gr15_main.Kill_Long += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            if (gr15_main.HaiJiaoZiGu < gr15_main.Bag_Cells_Num_Max)
                            {
                                // Random.Range(0, 10) returns 0..9, so values 3..9 pass, a 7 in 10
                                // chance. The roll is made only when the HaiJiaoZiGu stack has
                                // room.
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.HaiJiaoZiGu += 1;
                                    tips_("你获得1枚海鲛之骨..", 0.7f);
                                }
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Same flow as 10390102. The reward is the un-multiplied base, Kill_Yu is counted, and
            // a DaPangHuoYu may drop if that stack has room.
            case "10380104":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "翻斗鱼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);

                            if (gr15_main.DaPangHuoYu < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) >= 0)
                                {
                                    gr15_main.DaPangHuoYu += 1;
                                    tips_("你获得大胖活鱼*1..", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Same flow as 10390102. The reward is the un-multiplied base, no kill counter is
            // raised, and a DaRouXie may drop if that stack has room.
            case "10380103":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "播种蟹";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.DaRouXie < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) >= 0)
                                {
                                    gr15_main.DaRouXie += 1;
                                    tips_("你获得大肉蟹*1..", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A tripled-experience fight that counts Kill_Yu. A HaiSaZiPi drops on 3..9 of
            // Random.Range(0, 10), 7 in 10, if that stack has room.
            case "10380102":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "海鲨";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 3;
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            if (gr15_main.HaiSaZiPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.HaiSaZiPi += 1;
                                    tips_("你获得1张海鲨之皮..", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Same flow as the other sea fights. my_Exp gains the base times 2, and Kill_Yu is
            // counted.
            case "10380101":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "皮皮鲨";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            if (gr15_main.HaiSaZiPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                // Only the single value 2 out of 0..9 passes, so HaiSaZiPi drops
                                // here 1 time in 10. That is far rarer than the 7 in 10 of
                                // 10380102.
                                if (Random.Range(0, 10) == 2)
                                {
                                    gr15_main.HaiSaZiPi += 1;
                                    tips_("你获得1张海鲨之皮..", 0.7f);
                                }
                            }
                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Same as 1041010 except that it stores JinHai_SkipNum instead of WaiHai_SkipNum. It
            // needs my_tili above 30 and a ship, spends no my_tili, and moves to 10400.
            case "1037030":
                {
                    if (gr15_main.my_tili > 30)
                    {
                        if (gr15_main.Ship_CaiNiaoHao > 0)
                        {
                            // The excluded upper bound gives 35..47.
                            gr15_main.JinHai_SkipNum = Random.Range(35, 48);
                            gr15_main.event_ID = 10400;
                            Panel_dialogBox.SetActive(false);
                            GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                            tips_("菜鸟号载着你驶向远方...", 0f);
                        }
                        else
                        {
                            tips_("你没有船啊!", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低还是不要出海了", 0f);
                    }
                }
                break;
            // A paid passage. It needs my_tili above 30, at least 20 HaoGan_BaiJinZen and 20000
            // silver. Favour and silver are tested in one condition, so a shortfall in either
            // takes neither. The success path spends no my_tili.
            case "1037020":
                {
                    if(gr15_main.my_tili > 30)
                    {
                        if(gr15_main.HaoGan_BaiJinZen >= 20 && gr15_main.my_silver >= 20000)
                        {
                            gr15_main.HaoGan_BaiJinZen -= 20;
                            gr15_main.my_silver -= 20000;
                            // Random.Range(15, 24) gives 15..23. The cheaper passage below uses
                            // 9..17.
                            gr15_main.JinHai_SkipNum = Random.Range(15, 24);
                            gr15_main.event_ID = 10390;
                            Panel_dialogBox.SetActive(false);
                            GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                            tips_("海军巡逻舰载着你离开了港口...", 0f);
                        }
                        else
                        {
                            tips_("搭乘条件不足", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低还是不要出海了", 0f);
                    }
                }
                    break;
            // The cheaper passage. It costs 10 HaoGan_BaiJinZen and 5000 silver, sets
            // JinHai_SkipNum to 9..17 and moves to 10380. The fights with ids starting 103801 are
            // handled above.
            case "1037010":
                {
                    if (gr15_main.my_tili > 30)
                    {
                        if (gr15_main.HaoGan_BaiJinZen >= 10 && gr15_main.my_silver >= 5000)
                        {
                            gr15_main.HaoGan_BaiJinZen -= 10;
                            gr15_main.my_silver -= 5000;
                            gr15_main.JinHai_SkipNum = Random.Range(9, 18);
                            gr15_main.event_ID = 10380;
                            Panel_dialogBox.SetActive(false);
                            GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                            tips_("捕捞船载着你离开了港口...", 0f);
                        }
                        else
                        {
                            tips_("搭乘条件不足", 0f);
                        }
                    }
                    else
                    {
                        tips_("体力太低还是不要出海了", 0f);
                    }
                }
                break;
            // A conversion with three inputs: 10000 HuiJinBi, 9 HaiJiaoZiGu and 1 XianZa. All
            // three are tested together before any is taken, and success adds 2000 to my_souMin
            // with no cap applied here.
            case "1036030":
                {
                    if (gr15_main.HuiJinBi >= 10000 && gr15_main.HaiJiaoZiGu >= 9 && gr15_main.XianZa >= 1)
                    {
                        gr15_main.HuiJinBi -= 10000;
                        gr15_main.HaiJiaoZiGu -= 9;
                        gr15_main.XianZa -= 1;
                        gr15_main.my_souMin += 2000;
                        Panel_dialogBox.SetActive(false);
                        tips_("灰晶级人体炼成,成功! 寿命+2000", 0f);
                    }
                    else
                    {
                        tips_("人体炼成条件不足.", 0f);
                    }
                }
                break;
            // A one-time craft guarded by JiaoWangHaoJiao_Wei being 0. Once it is 1, the option
            // only reports ownership. The five inputs are tested in one condition and then all
            // taken.
            case "1036020":
                {
                    if(gr15_main.JiaoWangHaoJiao_Wei == 0)
                    {
                        if (gr15_main.GangNi >= 1 && gr15_main.TaoMu >= 3 && gr15_main.ELuanSi >= 6 && gr15_main.GuiHuaFu >= 9 && gr15_main.HuiJinBi >= 2000)
                        {
                            gr15_main.GangNi -= 1;
                            gr15_main.TaoMu -= 3;
                            gr15_main.ELuanSi -= 6;
                            gr15_main.GuiHuaFu -= 9;
                            gr15_main.HuiJinBi -= 2000;
                            // Set to 1 rather than incremented, so the guard above refuses any
                            // later attempt.
                            gr15_main.JiaoWangHaoJiao_Wei = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你获得鲛王号角.伪*1", 0f);
                        }
                        else
                        {
                            tips_("炼制条件不足", 0f);
                        }
                    }
                    else
                    {
                        tips_("你已经拥有了鲛王号角.伪", 0f);
                    }
                }
                break;
            // Turns 19 JinTieDin, 19 BaiNi and 20 HuiJinBi into one GangNi. GangNi has no stack
            // check here, so repeated use keeps adding. GangNi is also the input for 1036020 and
            // the ship upgrade 10270202.
            case "1036010":
                {
                    if (gr15_main.JinTieDin >= 19 && gr15_main.BaiNi >= 19 && gr15_main.HuiJinBi >= 20)
                    {
                        gr15_main.JinTieDin -= 19;
                        gr15_main.BaiNi -= 19;
                        gr15_main.HuiJinBi -= 20;
                        gr15_main.GangNi += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得钢泥*1", 0f);
                    }
                    else
                    {
                        tips_("炼制条件不足", 0f);
                    }
                }
                break;
            // Trades one JiFenTuTou for 600 silver. The panel stays open, so a player holding
            // several can repeat the trade once per press. JiFenTuTou is the drop from the
            // 10120202 fight.
            case "1035020":
                {
                    if(gr15_main.JiFenTuTou > 0)
                    {
                        gr15_main.JiFenTuTou -= 1;
                        gr15_main.my_silver += 600;
                        tips_("你获得银两*600", 0f);
                    }
                    else
                    {
                        tips_("我要的疾风兔头呢", 0f);
                    }
                }
                break;
            // A shop item at 70 silver. The stack check is the outer test, so a full DaRouXia
            // stack produces the full-bag message even when silver is also short.
            case "10350103":
                {
                    if (gr15_main.DaRouXia < bagMax)
                    {
                        if (gr15_main.my_silver >= 70)
                        {
                            gr15_main.my_silver -= 70;
                            gr15_main.DaRouXia += 1;
                            tips_("你买了一份大肉虾..", 0f);
                        }
                        else
                        {
                            tips_("银两不够!", 0f);
                        }
                    }
                    else
                    {
                        tips_("大肉虾装不下了啊,快提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // Same 70-silver purchase as 10350103, for DaRouXie, with the same order of checks:
            // stack first, then silver.
            case "10350102":
                {
                    if (gr15_main.DaRouXie < bagMax) {
                        if (gr15_main.my_silver >= 70)
                        {
                            gr15_main.my_silver -= 70;
                            gr15_main.DaRouXie += 1;
                            tips_("你买了一份大肉蟹..", 0f);
                        }
                        else
                        {
                            tips_("银两不够!", 0f);
                        }
                    }
                    else
                    {
                        tips_("大肉蟹装不下了啊,快提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // Same 70-silver purchase, for DaPangHuoYu, again checking the stack before the price.
            case "10350101":
                {
                    if(gr15_main.DaPangHuoYu < bagMax)
                    {
                        if (gr15_main.my_silver >= 70)
                        {
                            gr15_main.my_silver -= 70;
                            gr15_main.DaPangHuoYu += 1;
                            tips_("你买了一份大胖活鱼..", 0f);
                        }
                        else
                        {
                            tips_("银两不够!", 0f);
                        }
                    }
                    else
                    {
                        tips_("大胖活鱼装不下了啊,快提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // A delivery. It needs 15 MiDieXiang and 15 CiCiGuo, checked together, and pays 3000
            // silver. The panel closes on success, so it must be reopened to deliver again.
            case "1034030":
                {
                    if(gr15_main.MiDieXiang >= 15 && gr15_main.CiCiGuo >= 15)
                    {
                        gr15_main.MiDieXiang -= 15;
                        gr15_main.CiCiGuo -= 15;
                        gr15_main.my_silver += 3000;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得银两*3000", 0f);
                    }
                    else
                    {
                        tips_("我要的东西呢", 0f);
                    }
                }
                break;
            // Takes 20 TaoHua for 2000 silver, 100 silver per flower. TaoHua is gathered two at a
            // time by 1002010, so ten gathering presses fill one delivery.
            case "1034020":
                {
                    if(gr15_main.TaoHua >= 20)
                    {
                        gr15_main.TaoHua -= 20;
                        gr15_main.my_silver += 2000;
                        Panel_dialogBox.SetActive(false);
                        tips_("你送出20朵桃花,银两+2000", 0f);
                    }
                    else
                    {
                        tips_("桃花不够啊..", 0f);
                    }
                }
                break;
            // Two gates. The recipe flag Item_SiPu_YuanWeiKaoYu must be above 0, obtained through
            // 1007040, and then six ingredient counts must all be met. Success adds 5
            // HaoGan_BaiJinZen, the favour that several later options spend.
            case "1034010":
                {
                    if(gr15_main.Item_SiPu_YuanWeiKaoYu > 0)
                    {
                        if(gr15_main.Yan >= 3 && gr15_main.Tang >= 3 && gr15_main.Cong >= 2 && gr15_main.Jiang >= 2 && gr15_main.DaPangHuoYu >= 1 && gr15_main.TaoMu >= 3)
                        {
                            gr15_main.Yan -= 3;
                            gr15_main.Tang -= 3;
                            gr15_main.Cong -= 2;
                            gr15_main.Jiang -= 2;
                            gr15_main.DaPangHuoYu -= 1;
                            gr15_main.TaoMu -= 3;
                            gr15_main.HaoGan_BaiJinZen += 5;
                            tips_("你送出一份原味烤鱼,白鲸镇好感+5..", 0f);
                        }
                        else
                        {
                            tips_("食材准备不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("你没有原味烤鱼的食谱..去东方羡鱼镇以西的沟子岭看看吧", 0f);
                    }
                }
                    break;
            // Exchanges 20000 silver for 200 HuiJinBi. That is the same 100-to-1 rate as 1033030
            // in a larger block, with no bonus for the bigger exchange.
            case "1033040":
                {
                    if(gr15_main.my_silver >= 20000)
                    {
                        gr15_main.my_silver -= 20000;
                        gr15_main.HuiJinBi += 200;
                        tips_("兑换成功,灰晶币+200", 0f);
                    }
                    else
                    {
                        tips_("兑换所需银两不足.", 0f);

                    }
                }
                break;
            // Exchanges 1000 silver for 10 HuiJinBi, so reaching the 10000 HuiJinBi needed by
            // 1036030 takes 1000000 silver at this rate.
            case "1033030":
                {
                    if(gr15_main.my_silver >= 1000)
                    {
                        gr15_main.my_silver -= 1000;
                        gr15_main.HuiJinBi += 10;
                        tips_("兑换成功,灰晶币+10", 0f);
                    }
                    else
                    {
                        tips_("兑换所需银两不足.", 0f);
                    }
                }
                break;
            // Withdraws the whole Bank_ManBoYu balance minus a fee of one ten-thousandth, using
            // integer division. For 250000 stored, the fee is 25 and 249975 comes back. Balances
            // under 10000 pay no fee, though the deposit option only adds 100000 at a time.
            case "1033020":
                {
                    if(gr15_main.Bank_ManBoYu > 0)
                    {
                        int shouXuFei = gr15_main.Bank_ManBoYu / 10000;
                        // The message is built before Bank_ManBoYu is cleared, because the amount
                        // shown depends on the balance. Moving this after the zeroing would report
                        // a negative amount.
                        tips_("取现成功,扣除手续费，您取回银两 " + (gr15_main.Bank_ManBoYu - shouXuFei), 0f);
                        Panel_dialogBox.SetActive(false);
                        // The credit reads Bank_ManBoYu again, so the fee must still be subtracted
                        // from the old balance before the reset on the next line.
                        gr15_main.my_silver += gr15_main.Bank_ManBoYu - shouXuFei;
                        gr15_main.Bank_ManBoYu = 0;
                        // MSI_Last is copied from my_silver only after the credit, so it holds the
                        // post-withdrawal amount.
                        gr15_main.MSI_Last = gr15_main.my_silver;
                    }
                    else
                    {
                        tips_("您并没有保管银两在我处", 0f);
                    }
                }
                break;
            // Deposits in fixed blocks of 100000 only. Holding 250000 silver, the player moves
            // 100000 per press, two presses in all, and 50000 stays in hand. The panel stays open
            // so that repeated presses work.
            case "1033010":
                {
                    if(gr15_main.my_silver >= 100000)
                    {
                        gr15_main.my_silver -= 100000;
                        gr15_main.Bank_ManBoYu += 100000;
                        tips_("保管成功,您可以继续存入", 0f);
                    }
                    else
                    {
                        tips_("本项业务,10万起存", 0f);
                    }
                }
                break;
            // Spends 1 HaoGan_BaiJinZen for 50 my_tili. No cap is applied, so my_tili can pass its
            // usual maximum through this option.
            case "1032020":
                {
                    if(gr15_main.HaoGan_BaiJinZen >= 1)
                    {
                        gr15_main.HaoGan_BaiJinZen -= 1;
                        gr15_main.my_tili += 50;
                        Panel_dialogBox.SetActive(false);
                        tips_("认床的我..睡得很香嘛..果然是有黑猫神庇佑的原因吗..", 0f);
                    }
                    else
                    {
                        tips_("白鲸镇的好感不足", 0f);
                    }
                }
                break;
            // Only offered while my_tili is below 99. For 999 silver it sets my_tili to exactly 99
            // instead of adding, so from 40 the gain is 59 and from 98 it is 1. It also gives 5
            // my_food and 5 my_water.
            case "1032010":
                {
                    if(gr15_main.my_tili < 99)
                    {
                        if(gr15_main.my_silver >= 999)
                        {
                            gr15_main.my_silver -= 999;
                            gr15_main.my_tili = 99;
                            gr15_main.my_food += 5;
                            gr15_main.my_water += 5;
                            Panel_dialogBox.SetActive(false);
                            tips_("你享受了一波异域风情的一条龙服务..", 0f);
                        }
                        else
                        {
                            tips_("银两不足", 0f);
                        }
                    }
                    else
                    {
                        tips_("您的身体倍儿棒..无需进行一条龙调理..", 0f);
                    }
                }
                break;
            // A delivery of 3 CiCiGuo, 3 YangTuiRou and 3 YuMi for 2000 silver. The panel stays
            // open, so it repeats while the items last.
            case "1031030":
                {
                    if(gr15_main.CiCiGuo >= 3 && gr15_main.YangTuiRou >= 3 && gr15_main.YuMi >= 3)
                    {
                        gr15_main.CiCiGuo -= 3;
                        gr15_main.YangTuiRou -= 3;
                        gr15_main.YuMi -= 3;
                        gr15_main.my_silver += 2000;
                        tips_("你获得了银两2000", 0f);
                    }
                    else
                    {
                        tips_("物资不对哦", 0f);
                    }
                }
                break;
            // A meal at 300 silver that gives 25 my_tili and 40 my_food and raises my_danDu.
            // Eat_cd is checked before the price, so a player on cooldown hears that first.
            case "1031020":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if(gr15_main.my_silver >= 300)
                        {
                            gr15_main.my_silver -= 300;
                            gr15_main.my_tili += 25;
                            gr15_main.my_food += 40;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("这么大砣的肉..真是看着就..饱了呢..orz", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A 240-silver meal giving 15 my_tili, 35 my_water and 10 my_food, with the same
            // cooldown order as the other meals.
            case "1031010":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 240)
                        {
                            gr15_main.my_silver -= 240;
                            gr15_main.my_tili += 15;
                            gr15_main.my_water += 35;
                            gr15_main.my_food += 10;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("这个红菜汤应该加了鲜奶..有很浓郁的奶香味.", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // Converts 500 my_Exp and 50 silver into 6 GongFaJinLianCi. Silver is the outer test,
            // so a player short of both sees the silver message. The my_Exp test allows exactly
            // 500 and leaves 0.
            case "1030010":
                {
                    if(gr15_main.my_silver >= 50)
                    {
                        if(gr15_main.my_Exp >= 500)
                        {
                            gr15_main.my_silver -= 50;
                            gr15_main.my_Exp -= 500;
                            gr15_main.GongFaJinLianCi += 6;
                            tips_("你获得了功法经验*6", 0f);
                        }
                        else
                        {
                            tips_("转换为功法经验需要至少500点经验", 0f);
                        }
                    }
                    else
                    {
                        tips_("银两不够..", 0f);
                    }
                }
                break;
            // A delivery of 12 Jiang and 12 HonSu for 3000 silver. It closes the panel on success.
            case "1029030":
                {
                    if(gr15_main.Jiang >= 12 && gr15_main.HonSu >= 12)
                    {
                        gr15_main.Jiang -= 12;
                        gr15_main.HonSu -= 12;
                        gr15_main.my_silver += 3000;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得银两3000", 0f);
                    }
                    else
                    {
                        tips_("物资不对哦.", 0f);
                    }
                }
                break;
            // Buys one XinMengLin for 10000 silver. There is no stack limit or ownership check, so
            // every successful press adds another.
            case "10290202":
                {
                    if(gr15_main.my_silver >= 10000)
                    {
                        gr15_main.my_silver -= 10000;
                        gr15_main.XinMengLin += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你买下了奇物.醒梦令", 0f);
                    }
                    else
                    {
                        tips_("银两不足哦.", 0f);
                    }
                }
                break;
            // The same 10000-silver purchase for RuMengLin, also without a limit.
            case "10290201":
                {
                    if (gr15_main.my_silver >= 10000)
                    {
                        gr15_main.my_silver -= 10000;
                        gr15_main.RuMengLin += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你买下了奇物.入梦令", 0f);
                    }
                    else
                    {
                        tips_("银两不足哦.", 0f);
                    }
                }
                break;
            // A 200-silver meal giving 20 my_tili, 25 my_water and 5 my_food. It uses the shared
            // Eat_cd wait like the other meals.
            case "1029010":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if(gr15_main.my_silver >= 200)
                        {
                            gr15_main.my_silver -= 200;
                            gr15_main.my_tili += 20;
                            gr15_main.my_water += 25;
                            gr15_main.my_food += 5;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("醇厚的麦香与姜汁的辛辣合奏出一缕淡淡的清甜..", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // Hands in XiaoKeRiJi for 2000 silver. The item comes from 1011030, which gives it
            // only while the count is 0, so each cycle of fetching and delivering pays once.
            case "1028010":
                {
                    if(gr15_main.XiaoKeRiJi > 0)
                    {
                        gr15_main.XiaoKeRiJi -= 1;
                        gr15_main.my_silver += 2000;
                        Panel_dialogBox.SetActive(false);
                        tips_("交出小克日记,你获得银两2000.", 0f);
                    }
                    else
                    {
                        tips_("忙着呢,一会聊", 0f);
                    }
                }
                break;
            // Upgrades the ship one level. Each material cost is jianju = Ship_CaiNiaoHao × 8 +
            // 20, and the silver cost is Ship_CaiNiaoHao × 300000, both read from the current
            // level. From level 1 the upgrade takes 28 each of GangNi, HaiSaZiPi and HaiJiaoZiGu
            // plus 300000 silver; from level 2 it takes 36 each and 600000.
            case "10270202":
                {
                    int jianju = gr15_main.Ship_CaiNiaoHao * 8 + 20;
                    // A Skill_CaiNianHaoCZSC level of 10 is needed before any cost is looked at.
                    // The purchase option 10270201 starts that skill at 1.
                    if(gr15_main.Skill_CaiNianHaoCZSC >= 10)
                    {
                        if(gr15_main.my_silver >= (gr15_main.Ship_CaiNiaoHao * 300000) && gr15_main.GangNi >= jianju && gr15_main.HaiSaZiPi >= jianju && gr15_main.HaiJiaoZiGu >= jianju)
                        {
                            // The silver cost is recomputed from Ship_CaiNiaoHao before the level
                            // is raised, so it matches the amount that was checked.
                            gr15_main.my_silver -= (gr15_main.Ship_CaiNiaoHao * 300000);
                            gr15_main.GangNi -= jianju;
                            gr15_main.HaiSaZiPi -= jianju;
                            gr15_main.HaiJiaoZiGu -= jianju;
                            // The increment comes last. Moving it above the deductions would
                            // charge the next level's price.
                            gr15_main.Ship_CaiNiaoHao += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你升级了菜鸟号海船..开启大航海时代就靠你了!", 0f);
                        }
                        else
                        {
                            tips_("升级海船所需条件不足", 0f);
                        }
                    }
                    else
                    {
                        tips_("升级海船需要菜鸟号操作手册达到Lv10", 0f);
                    }
                }
                break;
            // The first purchase of the ship, allowed only while Ship_CaiNiaoHao is 0. It needs a
            // BirdHangHaiXuKeZen permit (from 1025010), 20 HaoGan_BaiJinZen and 900000 silver.
            case "10270201":
                {
                    if(gr15_main.Ship_CaiNiaoHao == 0)
                    {
                        if(gr15_main.BirdHangHaiXuKeZen > 0 && gr15_main.HaoGan_BaiJinZen >= 20 && gr15_main.my_silver >= 900000)
                        {
                            gr15_main.HaoGan_BaiJinZen -= 20;
                            gr15_main.my_silver -= 900000;
                            // Sets the ship to level 1 and starts both related skills at 1, so the
                            // upgrade path above begins from level 1 with the skill at 1.
                            gr15_main.Ship_CaiNiaoHao = 1;
                            gr15_main.Skill_CaiNianHaoCZSC = 1;
                            gr15_main.Skill_SenFoLangHHZN = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你购买了菜鸟号海船..", 0f);
                        }
                        else
                        {
                            tips_("购买条件不足,请检查!", 0f);
                        }
                    }
                    else
                    {
                        tips_("大佬,您刚刚才买了船,这就忘了吗..", 0f);
                    }
                }
                break;
            // A delivery of 12 each of TaoMu, JinTieDin and BaiNi. It pays 5000 silver and 2
            // HaoGan_BaiJinZen.
            case "1027010":
                {
                    if(gr15_main.TaoMu >= 12 && gr15_main.JinTieDin >= 12 && gr15_main.BaiNi >= 12)
                    {
                        gr15_main.TaoMu -= 12;
                        gr15_main.JinTieDin -= 12;
                        gr15_main.BaiNi -= 12;
                        gr15_main.my_silver += 5000;
                        gr15_main.HaoGan_BaiJinZen += 2;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得银两5000,白鲸镇好感*2", 0f);
                    }
                    else
                    {
                        tips_("物资不对哦", 0f);
                    }
                }
                break;
            // A one-time skill purchase at 90000 silver. The flag must be 0, and success sets it
            // to 1, so a second attempt only gets the already-learned text. The three cases below
            // follow the same pattern with other flags.
            case "10260204":
                {
                    if (gr15_main.Skill_LaoZaMaoPenCiDaFa == 0)
                    {
                        if (gr15_main.my_silver >= 90000)
                        {
                            gr15_main.my_silver -= 90000;
                            gr15_main.Skill_LaoZaMaoPenCiDaFa = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你学到了 老杂毛碰瓷大法", 0f);
                        }
                        else
                        {
                            tips_("你的银两不足啊", 0f);
                        }

                    }
                    else
                    {
                        tips_("你已经学会了该功法,无需重复学习", 0f);
                    }
                }
                break;
            case "10260203":
                {
                    if (gr15_main.Skill_WeiCenNianJinSenGon == 0)
                    {
                        if (gr15_main.my_silver >= 90000)
                        {
                            gr15_main.my_silver -= 90000;
                            gr15_main.Skill_WeiCenNianJinSenGon = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你学到了 未成年金身功", 0f);
                        }
                        else
                        {
                            tips_("你的银两不足啊", 0f);
                        }

                    }
                    else
                    {
                        tips_("你已经学会了该功法,无需重复学习", 0f);
                    }
                }
                break;
            case "10260202":
                {
                    if(gr15_main.Skill_JinSenBinFuTiSu == 0)
                    {
                        if (gr15_main.my_silver >= 90000)
                        {
                            gr15_main.my_silver -= 90000;
                            gr15_main.Skill_JinSenBinFuTiSu = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你学到了 精神病护体术", 0f);
                        }
                        else
                        {
                            tips_("你的银两不足啊", 0f);
                        }

                    }
                    else
                    {
                        tips_("你已经学会了该功法,无需重复学习", 0f);
                    }
                }
                    break;
            // Buys one XianZa for 30000 silver. The stack check comes first, and XianZa is one of
            // the three inputs of 1036030.
            case "10260201":
                {
                    if (gr15_main.XianZa < bagMax)
                    {
                        if (gr15_main.my_silver >= 30000)
                        {
                            gr15_main.my_silver -= 30000;
                            gr15_main.XianZa++;
                            Panel_dialogBox.SetActive(false);
                            tips_("你幸运的入手了 仙楂", 0f);
                        }
                        else
                        {
                            tips_("你的银两不足哦", 0f);
                        }
                    }
                    else
                    {
                        tips_("仙楂装不下了啊,快提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // A delivery needing at least one SaLongZiJiao and one SaLongZiLin plus 2 SaMinDai,
            // paying 10000 silver. All three come from the desert fights 10160202 and 10160201.
            case "10260103":
                {
                    if(gr15_main.SaLongZiJiao > 0 && gr15_main.SaLongZiLin > 0 && gr15_main.SaMinDai >= 2)
                    {
                        gr15_main.SaLongZiJiao -= 1;
                        gr15_main.SaLongZiLin -= 1;
                        gr15_main.SaMinDai -= 2;
                        gr15_main.my_silver += 10000;
                        tips_("你获得报酬 银两*10000", 0f);
                    }
                    else
                    {
                        tips_("物资不对.", 0f);
                    }
                }
                break;
            // A delivery of 5 each of FengZiXin, SaZiHua and WuRenBin for 5000 silver. The counts
            // are checked together.
            case "10260102":
                {
                    if(gr15_main.FengZiXin >= 5 && gr15_main.SaZiHua >= 5 && gr15_main.WuRenBin >= 5)
                    {
                        gr15_main.FengZiXin -= 5;
                        gr15_main.SaZiHua -= 5;
                        gr15_main.WuRenBin -= 5;
                        gr15_main.my_silver += 5000;
                        tips_("你获得报酬 银两*5000", 0f);
                    }
                    else
                    {
                        tips_("物资不对.", 0f);
                    }
                }
                break;
            // A delivery of 5 each of HuPi, YeFuPi and EYuPi for 2000 silver. HuPi and EYuPi are
            // fight drops, and YeFuPi comes from the 1014010 search.
            case "10260101":
                {
                    if(gr15_main.HuPi >= 5 && gr15_main.YeFuPi >= 5 && gr15_main.EYuPi >= 5)
                    {
                        gr15_main.HuPi -= 5;
                        gr15_main.YeFuPi -= 5;
                        gr15_main.EYuPi -= 5;
                        gr15_main.my_silver += 2000;
                        tips_("你获得报酬 银两*2000", 0f);
                    }
                    else
                    {
                        tips_("物资不对.", 0f);
                    }
                }
                break;
            // A permanent permit costing 1000000 silver and 100 HaoGan_BaiJinZen. It is allowed
            // only while BirdHangHaiXuKeZen is 0, and the ship purchase 10270201 requires it.
            case "1025010":
                {
                    if(gr15_main.BirdHangHaiXuKeZen == 0)
                    {
                        if (gr15_main.my_silver >= 1000000 && gr15_main.HaoGan_BaiJinZen >= 100)
                        {
                            gr15_main.my_silver -= 1000000;
                            gr15_main.HaoGan_BaiJinZen -= 100;
                            gr15_main.BirdHangHaiXuKeZen = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你获得了 贝尔德帝国航海许可证", 0f);
                        }
                        else
                        {
                            tips_("办证条件不足,请检查!", 0f);
                        }
                    }
                    else
                    {
                        tips_("你已经拥有许可证,永久有效,无需重复办理.", 0f);
                    }
                }
                break;
            // A delivery of 3 each of YangTuiRou, MianFen and MiDieXiang, paying 1000 silver and 1
            // HaoGan_BaiJinZen. The panel stays open.
            case "1024030":
                {
                    if(gr15_main.YangTuiRou >= 3 && gr15_main.MianFen >= 3 && gr15_main.MiDieXiang >= 3)
                    {
                        gr15_main.YangTuiRou -= 3;
                        gr15_main.MianFen -= 3;
                        gr15_main.MiDieXiang -= 3;
                        gr15_main.my_silver += 1000;
                        gr15_main.HaoGan_BaiJinZen += 1;
                        tips_("你获得1000银两和1点白鲸镇好感..", 0f);
                    }
                    else
                    {
                        tips_("物资不对哦", 0f);
                    }
                }
                break;
            // Trades 2 XionMaoLaJiang for 1000 silver. It fails with one or none.
            case "1024020":
                {
                    if(gr15_main.XionMaoLaJiang >= 2)
                    {
                        gr15_main.XionMaoLaJiang -= 2;
                        gr15_main.my_silver += 1000;
                        tips_("你获得银两1000", 0f);
                    }
                    else
                    {
                        tips_("熊猫辣酱呢?", 0f);
                    }
                }
                    break;
            // A one-time skill that needs 16 HaoGan_BaiJinZen, my_WuXin of 60 or more and my_xueSi
            // of 10 or more. Only the favour is spent; the two stat thresholds are requirements
            // and stay untouched.
            case "1024010":
                {
                    if(gr15_main.Skill_BirdTonYonYu == 0)
                    {
                        if(gr15_main.HaoGan_BaiJinZen >= 16 && gr15_main.my_WuXin >= 60 && gr15_main.my_xueSi >= 10)
                        {
                            gr15_main.HaoGan_BaiJinZen -= 16;
                            gr15_main.Skill_BirdTonYonYu = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你学习并掌握了 贝尔德语", 0f);
                        }
                        else
                        {
                            tips_("学习条件不足!", 0f);
                        }
                    }
                    else
                    {
                        tips_("你已经入门了贝尔德语,后续深入学习就要靠你自己了.", 0f);
                    }
                }
                break;
            // A delivery of 2 TaoHuaJiu, 3 TaoMu and 4 BaiNi, paying 1200 silver and 1
            // HaoGan_BaiJinZen.
            case "1023010":
                {
                    if(gr15_main.TaoHuaJiu >= 2 && gr15_main.TaoMu >= 3 && gr15_main.BaiNi >= 4)
                    {
                        gr15_main.TaoHuaJiu -= 2;
                        gr15_main.TaoMu -= 3;
                        gr15_main.BaiNi -= 4;
                        gr15_main.my_silver += 1200;
                        gr15_main.HaoGan_BaiJinZen += 1;
                        tips_("你获得1200银两和1点白鲸镇好感...", 0f);
                    }
                    else
                    {
                        tips_("我要的东西呢?", 0f);
                    }
                }
                    break;
            // The standard fight flow. Experience is doubled and counted in Kill_Yu, and an
            // ELuanSi drops on 3..9 of Random.Range(0, 10), a 7 in 10 chance, when that stack has
            // room.
            case "1022030":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "侏儒鱼人";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if (gr15_main.ELuanSi < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.ELuanSi += 1;
                                    tips_("你获得1枚鹅卵石..", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // The standard fight flow with doubled experience and Kill_Mao. Victory can also grant
            // Skill_MiaoMiaoSuoGuGong and drop MaoBoHe.
            case "1022020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "红眼喵妖";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Mao += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            
                            // lingWu is drawn on every win, even when the skill is already known.
                            // It passes at 6..9, a 4 in 10 chance, for a player who lacks the
                            // skill.
                            int lingWu = Random.Range(0, 10);
                            if(gr15_main.Skill_MiaoMiaoSuoGuGong == 0 && lingWu > 5)
                            {
                                gr15_main.Skill_MiaoMiaoSuoGuGong = 1;
                                // The skill notice goes through _main_.dialogBox_ with id "9"
                                // after the panel was hidden above. The MaoBoHe drop that follows
                                // is still checked on the same press.
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟了喵喵缩骨功(灵巧3)", 150, "确认", "取消", 18);
                            }

                            if (gr15_main.MaoBoHe < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.MaoBoHe += 1;
                                    tips_("你获得1株猫薄荷..", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // The standard fight flow with doubled experience and Kill_Gou. A GouYan drops 7 in 10
            // times when that stack has room.
            case "1022010":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "肋腮巨犬";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Gou += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if(gr15_main.GouYan < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.GouYan += 1;
                                    tips_("你获得1颗狗眼..", 0.7f);
                                }
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A search. It needs at least 2 my_tili and spends 1, hiding the panel before the
            // roll. Random.Range(0, 6) returns 0..5: MiDieXiang on 0 or 1 (2 in 6), and MaoBoHe,
            // YeTu, YeJi or a small silver find 1 in 6 each.
            case "1021010":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        // A full stack for the rolled item yields only a message. The roll is not
                        // redrawn, so the my_tili is still spent.
                        switch (Random.Range(0, 6))
                        {                            
                            case 0:
                            case 1:
                                {
                                    if (gr15_main.MiDieXiang < bagMax)
                                    {
                                        gr15_main.MiDieXiang += 1;
                                        tips_("你发现一株迷迭香", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了迷迭香也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                    break;
                            case 2:
                                {
                                    if(gr15_main.MaoBoHe < bagMax)
                                    {
                                        gr15_main.MaoBoHe += 1;
                                        tips_("你发现一株猫薄荷", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了猫薄荷也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                    break;
                            case 3:
                                {
                                    if (gr15_main.YeTu < bagMax)
                                    {
                                        gr15_main.YeTu += 1;
                                        tips_("你抓到一只肥得跑不动路的蠢萌野兔!", 0f);
                                    }
                                    else
                                    {
                                        tips_("野兔装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                    break;
                            case 4:
                                {
                                    if (gr15_main.YeJi < bagMax)
                                    {
                                        gr15_main.YeJi += 1;
                                        tips_("你抓到一只正在发呆望天的野鸡!", 0f);
                                    }
                                    else
                                    {
                                        tips_("野鸡装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                    break;
                            case 5:
                                {
                                    // Random.Range(10, 20) gives 10..19 silver. Silver has no
                                    // stack cap, so this branch always pays.
                                    int silver = Random.Range(10, 20);
                                    gr15_main.my_silver += silver;
                                    tips_("你发现一个破损的钱袋...银两+" + silver, 0f);
                                }
                                break;
                            default:
                                {
                                    tips_("没有什么收获啊..", 0f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        tips_("你体力太低了...", 0f);
                    }
                }
                break;
            // The standard fight flow with tripled experience. Both Kill_Cong and Kill_Yu rise by
            // 1 for the same win. An EYuPi drops 7 in 10 times when there is room.
            case "1020010":
                {
                    if(gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "灰沼鳄";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 3;
                            gr15_main.Kill_Cong += 1;
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            if(gr15_main.EYuPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.EYuPi += 1;
                                    tips_("你获得1张鳄鱼皮", 0.7f);
                                }
                            }
                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Tripled experience, Kill_Mao, and a 4 in 10 chance at Skill_XiaoRouQiuQuanFa for a
            // player who lacks it. MaoBoHe drops only on 6..9 of Random.Range(0, 10), also 4 in
            // 10.
            case "1019040":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "偷鱼怪喵";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 3;
                            gr15_main.Kill_Mao += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            int lingWu = Random.Range(0, 10);
                            if (gr15_main.Skill_XiaoRouQiuQuanFa == 0 && lingWu > 5)
                            {
                                gr15_main.Skill_XiaoRouQiuQuanFa = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟了小肉球拳法(灵巧3)", 150, "确认", "取消", 18);
                            }

                            if (gr15_main.MaoBoHe < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 5)
                                {
                                    gr15_main.MaoBoHe += 1;
                                    tips_("你获得猫薄荷*1", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Needs my_tili above 2, spends 2, and raises BaiNianWangGuoGDP by 1. There is no
            // other reward, and the panel closes after each use.
            case "1019030":
                {
                    if(gr15_main.my_tili > 2)
                    {
                        gr15_main.my_tili -= 2;
                        gr15_main.BaiNianWangGuoGDP += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("唔..这么多人一起露天大释放,很不适应啊!!", 0f);
                    }
                    else
                    {
                        tips_("你的体力太低了,无法为白鲶王国贡献鸡滴屁呢", 0f);
                    }
                }
                break;
            // A one-time purchase for 10000 silver that sets NianYuQiSiHuiZang to 1. That flag
            // halves the price in 1019010 from 300 to 150.
            case "1019020":
                {
                    if (gr15_main.NianYuQiSiHuiZang == 0)
                    {
                        if(gr15_main.my_silver >= 10000)
                        {
                            gr15_main.my_silver -= 10000;
                            gr15_main.NianYuQiSiHuiZang = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("认证成功,你成为一名光荣而尊贵的鲶鱼骑士!", 0f);
                        }
                        else
                        {
                            tips_("银两不够哟", 0f);
                        }
                    }
                    else
                    {
                        tips_("尊敬的鲶鱼骑士大人!请问您有什么吩咐么?", 0f);
                    }
                }
                break;
            // A meal whose price depends on NianYuQiSiHuiZang: 300 silver at 0 and 150 at 1, with
            // the same rewards either way. A flag value other than 0 or 1, or too little silver,
            // falls to the final refusal.
            case "1019010":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.NianYuQiSiHuiZang == 0 && gr15_main.my_silver >= 300)
                        {
                            gr15_main.my_silver -= 300;
                            gr15_main.my_tili += 25;
                            gr15_main.my_food += 25;
                            gr15_main.BaiNianWangGuoGDP += 1;
                            // Both price branches also raise BaiNianWangGuoGDP and CiYu by 1, so
                            // the discount does not change these side counts.
                            gr15_main.CiYu += 1;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("体力饮食确实提升了..不过..这滋味一言难尽..", 0f);
                        }
                        else if (gr15_main.NianYuQiSiHuiZang == 1 && gr15_main.my_silver >= 150)
                        {
                            gr15_main.my_silver -= 150;
                            gr15_main.my_tili += 25;
                            gr15_main.my_food += 25;
                            gr15_main.BaiNianWangGuoGDP += 1;
                            gr15_main.CiYu += 1;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("体力饮食有提升就行,味道..嗯,并不重要..", 0f);
                        }
                        else
                        {
                            tips_("品尝所需银两不足,现在申请鲶鱼骑士永久半价品尝.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // The standard fight flow with doubled experience, counting both Kill_Cong and
            // Kill_Yu. An EYuPi drops on 5..9 of Random.Range(0, 10), a 5 in 10 chance.
            case "1018020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "鳄鱼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Cong += 1;
                            gr15_main.Kill_Yu += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if (gr15_main.EYuPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 4)
                                {
                                    gr15_main.EYuPi += 1;
                                    tips_("你获得1张鳄鱼皮", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Digging. The BaiNi stack check is the outer test, so a full stack refuses before
            // my_tili is looked at. Otherwise it needs more than 2 my_tili and spends 2 per BaiNi.
            case "1018010":
                {
                    if(gr15_main.BaiNi < bagMax)
                    {
                        if(gr15_main.my_tili > 2)
                        {
                            gr15_main.my_tili -= 2;
                            gr15_main.BaiNi += 1;
                            tips_("你挖到一份白泥.", 0f);
                        }
                        else
                        {
                            tips_("体力太低了,别去送死", 0f);
                        }
                    }
                    else
                    {
                        tips_("白泥装不下了,快去提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // A limited purchase at 15000 silver, allowed only while BaiTaoDiaoSu is 0. Success
            // sets the flag to 1, so later presses get the limit text. The next three cases repeat
            // this with their own flags.
            case "10170405":
                {
                    if(gr15_main.BaiTaoDiaoSu == 0)
                    {
                        if(gr15_main.my_silver >= 15000)
                        {
                            gr15_main.my_silver -= 15000;
                            gr15_main.BaiTaoDiaoSu = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你买到了限量版的白陶雕塑!", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("限购1件!请把机会留给别人,谢谢~", 0f);
                    }
                }
                break;
            case "10170404":
                {
                    if (gr15_main.QinQuXiaoPiBian == 0)
                    {
                        if (gr15_main.my_silver >= 15000)
                        {
                            gr15_main.my_silver -= 15000;
                            gr15_main.QinQuXiaoPiBian = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你买到了限量版的情趣小皮鞭!", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("限购1件!请把机会留给别人,谢谢~", 0f);
                    }
                }
                break;
            case "10170403":
                {
                    if (gr15_main.EPiYaoDai == 0)
                    {
                        if (gr15_main.my_silver >= 15000)
                        {
                            gr15_main.my_silver -= 15000;
                            gr15_main.EPiYaoDai = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你买到了限量版的鳄皮腰带!", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("限购1件!请把机会留给别人,谢谢~", 0f);
                    }
                }
                break;
            case "10170402":
                {
                    if (gr15_main.EPiSouHuan == 0)
                    {
                        if (gr15_main.my_silver >= 15000)
                        {
                            gr15_main.my_silver -= 15000;
                            gr15_main.EPiSouHuan = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你买到了限量版的鳄皮手环!", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("限购1件!请把机会留给别人,谢谢~", 0f);
                    }
                }
                break;
            // Buys one EYuPi for 100 silver. The stack is checked before the price, and the panel
            // stays open for repeat purchases.
            case "10170401":
                {
                    if(gr15_main.EYuPi < bagMax)
                    {
                        if (gr15_main.my_silver >= 100)
                        {
                            gr15_main.my_silver -= 100;
                            gr15_main.EYuPi += 1;
                            tips_("购买鳄鱼皮*1", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("鳄鱼皮装不下了,快去提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // A 300-silver meal giving 20 each of my_tili, my_water and my_food. It also raises
            // CiYu by 1 alongside my_danDu.
            case "1017030":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 300) {
                            gr15_main.my_silver -= 300;
                            gr15_main.my_tili += 20;
                            gr15_main.my_water += 20;
                            gr15_main.my_food += 20;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            gr15_main.CiYu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("这鱼汤..鲜倒是鲜..就是隐隐感觉似乎有一种淡淡的熟悉的怪味?", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A delivery of 6 each of Mi, MianFen, Tang and Yan for 1000 silver. It also raises
            // BangTuoWuGuoJiaCaiLi by Random.Range(50, 100), so 50..99 per delivery.
            case "1017020":
                {
                    if(gr15_main.Mi >= 6 && gr15_main.MianFen >= 6 && gr15_main.Tang >= 6 && gr15_main.Yan >= 6)
                    {
                        gr15_main.Mi -= 6;
                        gr15_main.MianFen -= 6;
                        gr15_main.Tang -= 6;
                        gr15_main.Yan -= 6;
                        gr15_main.my_silver += 1000;
                        gr15_main.BangTuoWuGuoJiaCaiLi += Random.Range(50, 100);
                        tips_("你获得银两1000,外贸储备令邦托乌国家财力得到提升..", 0f);
                    }
                    else
                    {
                        tips_("所需物资不足哦", 0f);
                    }
                }
                break;
            // Trades 5 TaoHuaJiu for 800 silver and 3 my_xiaYi, closing the panel on success.
            case "10160204":
                {
                    if(gr15_main.TaoHuaJiu >= 5)
                    {
                        gr15_main.TaoHuaJiu -= 5;
                        gr15_main.my_silver += 800;
                        gr15_main.my_xiaYi += 3;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了银两*800,侠义*3..看他样子似乎还想喝..", 0f);
                    }
                    else
                    {
                        tips_("我要的桃花酒呢?", 0f);
                    }
                }
                break;
            // The standard fight flow, but ra is drawn from Random.Range(1, 5), so it is 1..4 and
            // never 0. The victory also pays silver, counts Kill_NanRen, may drop YinZeiZuoAnGonJu
            // and may teach Skill_LiuSaDaoFa.
            case "10160203":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(1, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "沙匪";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            // ra × 10 + ra is 11 × ra, so the silver is 11, 22, 33 or 44. Because
                            // ra starts at 1 here, every win pays some silver.
                            gr15_main.my_silver += ra * 10 + ra;
                            gr15_main.Kill_NanRen += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2 + ",获得银两 " + (ra * 10 + ra), 0f);
                            // Kill_YinZe rises only together with the YinZeiZuoAnGonJu drop (5 in
                            // 10 when there is room), so it counts drops, not wins.
                            if(gr15_main.YinZeiZuoAnGonJu < bagMax)
                            {
                                if(Random.Range(0, 10) > 4)
                                {
                                    gr15_main.YinZeiZuoAnGonJu += 1;
                                    gr15_main.Kill_YinZe += 1;
                                    tips_("你顺手割鞭..算是废物利用吧!..淫贼作案工具+1", 0.7f);
                                }
                            }

                            // The && short-circuits, so the random draw happens only while
                            // Skill_LiuSaDaoFa is below 1. Once learned, no draw is made.
                            if(gr15_main.Skill_LiuSaDaoFa < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LiuSaDaoFa = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了流沙刀法(每级灵巧+2体魄+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                    break;
            // Tripled experience and Kill_Long. The drop is decided by two nested rolls of
            // Random.Range(0, 9), each 0..8.
            case "10160202":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "沙脊龙\n<color=black>地行龙,亚龙种..可那也是龙啊..会掉龙..蛋?</color>\n";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 3;
                            gr15_main.Kill_Long += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 3, 0f);
                            // The first roll passes on 6..8, 3 in 9, so two thirds of wins drop
                            // nothing here.
                            if(Random.Range(0, 9) > 5)
                            {
                                // The second roll picks the item: 5..8 (4 in 9) gives SaLongZiLin
                                // and 0..4 (5 in 9) gives SaLongZiJiao. Per win, that is 12/81 for
                                // a scale and 15/81 for a horn. A full stack for the chosen item
                                // does not fall back to the other one.
                                if(Random.Range(0, 9) > 4)
                                {
                                    if(gr15_main.SaLongZiLin < bagMax)
                                    {
                                        gr15_main.SaLongZiLin += 1;
                                        tips_("你获得1枚沙龙之鳞", 0.7f);
                                    }
                                    else
                                    {
                                        tips_("发现沙龙之鳞但捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                else
                                {
                                    if (gr15_main.SaLongZiJiao < bagMax)
                                    {
                                        gr15_main.SaLongZiJiao += 1;
                                        tips_("你获得1枚沙龙之角", 0.7f);
                                    }
                                    else
                                    {
                                        tips_("发现沙龙之角但捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Doubled experience and Kill_Cong. A SaMinDai drops on 5..9 of Random.Range(0, 10), a
            // 5 in 10 chance. SaMinDai is needed two at a time by 10260103.
            case "10160201":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "巨大沙虫\n<color=black>菊花是菊花,嘴巴也是菊花的可怕生物..</color>\n";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Cong += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if (gr15_main.SaMinDai < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 4)
                                {
                                    gr15_main.SaMinDai += 1;
                                    tips_("你获得1个沙鸣袋", 0.7f);
                                }
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A desert search costing 1 my_tili. Random.Range(0, 6) gives GanCao on 0 or 1 (2 in
            // 6), and SaZao, MiGua, SaZiHua or silver 1 in 6 each.
            case "1016010":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        switch (Random.Range(0, 6))
                        {
                            case 0:
                            case 1:
                                {
                                    if (gr15_main.GanCao < bagMax)
                                    {
                                        gr15_main.GanCao += 1;
                                        tips_("你发现一株甘草", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了甘草也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (gr15_main.SaZao < bagMax)
                                    {
                                        gr15_main.SaZao += 1;
                                        tips_("你发现一株沙枣", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了沙枣也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 3:
                                {
                                    if (gr15_main.MiGua < bagMax)
                                    {
                                        gr15_main.MiGua += 1;
                                        // YuNvYouGua rises together with MiGua and only when the
                                        // MiGua stack had room. A full stack leaves both
                                        // unchanged.
                                        gr15_main.YuNvYouGua += 1;
                                        tips_("你发现一颗蜜瓜!", 0f);
                                    }
                                    else
                                    {
                                        tips_("蜜瓜装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 4:
                                {
                                    if (gr15_main.SaZiHua < bagMax)
                                    {
                                        gr15_main.SaZiHua += 1;
                                        tips_("你发现一株沙之花!", 0f);
                                    }
                                    else
                                    {
                                        tips_("沙之花装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                    // This break sits inside the case block instead of after it.
                                    // It still ends case 4, so control never reaches case 5.
                                    break;
                                }
                            case 5:
                                {
                                    // Random.Range(50, 80) gives 50..79 silver. JianQian counts
                                    // each such find.
                                    int silver = Random.Range(50, 80);
                                    gr15_main.my_silver += silver;
                                    gr15_main.JianQian += 1;
                                    tips_("你发现一具风干的尸体...摸出银两" + silver, 0f);
                                }
                                break;
                            default:
                                {
                                    tips_("没有什么收获啊..", 0f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        tips_("你体力太低了...", 0f);
                    }
                }
                break;
            // A drink that needs 200 silver and one TaoHuaJiu, both in the same test. A shortfall
            // in either gives the same refusal text.
            case "1015030":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 200 && gr15_main.TaoHuaJiu > 0)
                        {
                            gr15_main.my_silver -= 200;
                            gr15_main.TaoHuaJiu -= 1;
                            gr15_main.my_tili += 5;
                            gr15_main.my_water += 20;
                            gr15_main.my_xinYun += 2;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("这水真便宜还加幸运..你感觉自己赚到了..", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A 500-silver drink that adds 2 to my_xinYun along with my_water and a little
            // my_tili. my_xinYun is the value 1008030, 1008020 and 1004020 compare with 60 for
            // their my_xiaYi bonus.
            case "1015020":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 500)
                        {
                            gr15_main.my_silver -= 500;
                            gr15_main.my_tili += 5;
                            gr15_main.my_water += 20;
                            gr15_main.my_xinYun += 2;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("这水清清凉凉,没有怪味...不过幸运居然真的增加了..", 0f);
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A 500-silver meal. YuNvYouGua and CiGua are raised after the tips_ call, on the same
            // success path, so they count every successful purchase.
            case "1015010":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 500)
                        {
                            gr15_main.my_silver -= 500;
                            gr15_main.my_tili += 10;
                            gr15_main.my_food += 20;
                            gr15_main.my_danDu += 1;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你抱着汪瓜大啃..嚎嚎期..", 0f);
                            gr15_main.YuNvYouGua += 1;
                            gr15_main.CiGua += 1;
                        }
                        else
                        {
                            tips_("银两不够哦.", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // The same fight pattern as 10160203: ra is 1..4, silver is 11 × ra, and Kill_NanRen
            // is counted. The YinZeiZuoAnGonJu drop is 5 in 10. The skill learned here is
            // Skill_SanHeWangQiSu.
            case "10140301":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(1, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "宝藏猎人";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.my_silver += ra * 10 + ra;
                            gr15_main.Kill_NanRen += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2 + ",获得银两 " + (ra * 10 + ra), 0f);
                            if (gr15_main.YinZeiZuoAnGonJu < bagMax)
                            {
                                if (Random.Range(0, 10) > 4)
                                {
                                    gr15_main.YinZeiZuoAnGonJu += 1;
                                    gr15_main.Kill_YinZe += 1;
                                    tips_("你顺手割鞭..算是废物利用吧!..淫贼作案工具+1", 0.7f);
                                }
                            }

                            if (gr15_main.Skill_SanHeWangQiSu < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_SanHeWangQiSu = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了山河望气术(每级悟性+3)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Doubled experience and Kill_Lang. A LangPi comes with every win that finds room,
            // because no random test guards it. Skill_LangYaPaoXiaoSa is learned with a 5 in 10
            // chance while below 1.
            case "10140203":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "灰毛锯齿狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangYaPaoXiaoSa < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangYaPaoXiaoSa = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼牙咆哮杀(每级气+2胆识+2体魄+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Base experience and Kill_Lang, with a LangPi on every win with room. The skill here
            // is Skill_LangZuaGong, the same flag several wolf fights share, so learning it once
            // stops all of their skill draws.
            case "10140202":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "恐爪狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangZuaGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangZuaGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼爪功(每级体魄+1命中+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Identical to 10140202 apart from Mname: base experience, a guaranteed LangPi with
            // room, and the shared Skill_LangZuaGong chance.
            case "10140201":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "荒野狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangZuaGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangZuaGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼爪功(每级体魄+1命中+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A steppe search costing 1 my_tili. Each of the six results of Random.Range(0, 6) is
            // a 1 in 6 chance: YeFuPi, YeTu, YangTuiRou, YangPi, FengZiXin, or 30..59 silver,
            // which also raises JianQian.
            case "1014010":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        switch (Random.Range(0, 6))
                        {
                            
                            case 0:
                                {
                                    if(gr15_main.YeFuPi < bagMax)
                                    {
                                        gr15_main.YeFuPi += 1;
                                        tips_("发现一只似乎被族群遗弃的狐狸...获得野狐皮*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了狐皮也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 1:
                                {
                                    if (gr15_main.YeTu < bagMax)
                                    {
                                        gr15_main.YeTu += 1;
                                        tips_("这里的野兔竟然不怕人!连机关木笼都省了..野兔*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("打到野兔也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (gr15_main.YangTuiRou < bagMax)
                                    {
                                        gr15_main.YangTuiRou += 1;
                                        tips_("你发现一头受伤的野羊..羊腿肉*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("羊腿肉装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 3:
                                {
                                    if (gr15_main.YangPi < bagMax)
                                    {
                                        gr15_main.YangPi += 1;
                                        tips_("你发现一头受伤的野羊..羊皮*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("羊皮装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 4:
                                {
                                    if(gr15_main.FengZiXin < bagMax)
                                    {
                                        gr15_main.FengZiXin += 1;
                                        tips_("你发现了一枚风之心!", 0f);
                                    }
                                    else
                                    {
                                        tips_("风之心装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 5:
                                {
                                    int silver = Random.Range(30, 60);
                                    gr15_main.my_silver += silver;
                                    gr15_main.JianQian += 1;
                                    tips_("你发现一具风干的尸体...摸出银两" + silver, 0f);
                                }
                                break;
                            default:
                                {
                                    tips_("没有什么收获啊..", 0f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        tips_("你体力太低了...", 0f);
                    }
                }
                    break;
            // Sold without an Eat_cd check and without setting Eat_cd, so it can be bought between
            // meals. 9999 silver adds 99 my_tili, 33 my_food and 33 my_water with no cap applied
            // here.
            case "10130203":
                {
                    if(gr15_main.my_silver >= 9999)
                    {
                        gr15_main.my_silver -= 9999;
                        gr15_main.my_tili += 99;
                        gr15_main.my_food += 33;
                        gr15_main.my_water += 33;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("榴莲味的天香丸..真是一言难尽啊..", 0f);
                    }
                    else
                    {
                        tips_("银两不足!", 0f);
                    }   
                }
                break;
            // Also outside the Eat_cd wait. 6666 silver adds 99 each to my_food and my_water but
            // no my_tili.
            case "10130202":
                {
                    if(gr15_main.my_silver >= 6666)
                    {
                        gr15_main.my_silver -= 6666;
                        gr15_main.my_food += 99;
                        gr15_main.my_water += 99;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("酸辣小面味的辟谷丹..有种越吃越饿的错觉..", 0f);
                    }
                    else
                    {
                        tips_("银两不足!", 0f);
                    }
                }
                break;
            // Crafts one Pill_PeiYuanDan_3, but only while that stack is below the cap. Six
            // requirements are tested in one condition, one Pill_PeiYuanDan_2 and 5000 silver
            // among them, so any shortfall takes nothing.
            case "10130201":
                {
                    if(gr15_main.Pill_PeiYuanDan_3 < gr15_main.Bag_Cells_Num_Max)
                    {
                        if(gr15_main.Pill_PeiYuanDan_2 >= 1 && gr15_main.MinHeSui >= 2 && gr15_main.FengZiXin >= 3 && gr15_main.JinHuaZiWan >= 4 && gr15_main.my_silver >= 5000 && gr15_main.TaoHuaJiu >= 5)
                        {
                            gr15_main.Pill_PeiYuanDan_2 -= 1;
                            gr15_main.MinHeSui -= 2;
                            gr15_main.FengZiXin -= 3;
                            gr15_main.JinHuaZiWan -= 4;
                            gr15_main.my_silver -= 5000;
                            gr15_main.TaoHuaJiu -= 5;
                            gr15_main.Pill_PeiYuanDan_3 += 1;
                            tips_("你获得一枚地级培元丹!", 0f);
                        }
                        else
                        {
                            tips_("炼制条件不足!", 0f);
                        }
                    }
                    else
                    {
                        tips_("地级培元丹已经堆满了,快提升背包堆叠上限吧!", 0f);
                    }
                }
                break;
            // A costlier search. It needs more than 5 my_tili and spends 5. Random.Range(0, 17)
            // gives 0..16, weighted by case counts: MiDieXiang 2/17, MaoBoHe 2/17, YanPi 3/17,
            // CiJin 3/17, LangWeiHua 3/17, silver 3/17 and a my_xueSi_add gain 1/17.
            case "1013010":
                {
                    if(gr15_main.my_tili > 5)
                    {
                        gr15_main.my_tili -= 5;
                        Panel_dialogBox.SetActive(false);
                        switch (Random.Range(0, 17))
                        {
                            case 0:
                            case 1:
                                {
                                    if(gr15_main.MiDieXiang < bagMax)
                                    {
                                        gr15_main.MiDieXiang += 1;
                                        tips_("你发现一株迷迭香", 0f);
                                    }
                                    else
                                    {
                                        tips_("迷迭香装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 2:
                            case 3:
                                {
                                    if (gr15_main.MaoBoHe < bagMax)
                                    {
                                        gr15_main.MaoBoHe += 1;
                                        tips_("你发现一株猫薄荷", 0f);
                                    }
                                    else
                                    {
                                        tips_("猫薄荷装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 4:
                            case 5:
                            case 6:
                                {
                                    if (gr15_main.YanPi < bagMax)
                                    {
                                        gr15_main.YanPi += 1;
                                        tips_("你发现一株砚皮", 0f);
                                    }
                                    else
                                    {
                                        tips_("砚皮装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 7:
                            case 8:
                            case 9:
                                {
                                    if (gr15_main.CiJin < bagMax)
                                    {
                                        gr15_main.CiJin += 1;
                                        tips_("你发现一株赤精", 0f);
                                    }
                                    else
                                    {
                                        tips_("赤精装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 10:
                            case 11:
                            case 12:
                                {
                                    if(gr15_main.LangWeiHua < bagMax)
                                    {
                                        gr15_main.LangWeiHua += 1;
                                        tips_("你发现了一株狼尾花", 0f);
                                    }
                                    else
                                    {
                                        tips_("狼尾花装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 13:
                            case 14:
                            case 15:
                                {
                                    // Random.Range(50, 120) gives 50..119 silver. JianQian is
                                    // counted with each find.
                                    int silver = Random.Range(50, 120);
                                    gr15_main.my_silver += silver;
                                    gr15_main.JianQian += 1;
                                    tips_("...你在一个破罐里发现银两" + silver, 0f);
                                }
                                break;
                            case 16:
                                {
                                    // The cap test reads my_xueSi but the gain goes to
                                    // my_xueSi_add. At 300 or more my_xueSi, case 16 changes
                                    // nothing and sends no message, though the 5 my_tili is
                                    // already spent.
                                    if(gr15_main.my_xueSi < 300)
                                    {
                                        gr15_main.my_xueSi_add += 1;
                                        tips_("在巨大的城市废墟间游走,思绪如龙..学识+1",0f);
                                    }
                                }
                                break;
                            default:
                                {
                                    tips_("没有什么收获啊..", 0f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        tips_("你体力不足5点还是不要冒然尝试进入遗迹...", 0f);
                    }
                }
                    break;
            // The same pattern as 10160203 with ra 1..4: 11 × ra silver, Kill_NanRen, and a 5 in
            // 10 YinZeiZuoAnGonJu drop. The skill here is Skill_JiCuJianSu at 5 in 10.
            case "10120401":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(1, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "游牧猎手";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.my_silver += ra * 10 + ra;
                            gr15_main.Kill_NanRen += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2 + ",获得银两 " + (ra * 10 + ra), 0f);
                            if (gr15_main.YinZeiZuoAnGonJu < bagMax)
                            {
                                if (Random.Range(0, 10) > 4)
                                {
                                    gr15_main.YinZeiZuoAnGonJu += 1;
                                    gr15_main.Kill_YinZe += 1;
                                    tips_("你顺手割鞭..算是废物利用吧!..淫贼作案工具+1", 0.7f);
                                }
                            }
                            if (gr15_main.Skill_JiCuJianSu < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_JiCuJianSu = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了基础箭术(每级命中+2)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Doubled experience, Kill_Lang and a guaranteed LangPi with room. The skill is
            // Skill_LangYaFenQuan, the same flag the 1005020 fight can set, so either fight
            // teaches it only once.
            case "10120303":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "绿毛巨吻狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangYaFenQuan < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangYaFenQuan = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼牙风拳(每级气+2灵巧+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Base experience, Kill_Lang, a guaranteed LangPi with room, and the shared
            // Skill_LangZuaGong chance of 5 in 10.
            case "10120302":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "锐爪狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangZuaGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangZuaGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼爪功(每级体魄+1命中+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Identical to 10120302 apart from Mname, so the wolf fights offer the same skill
            // several times until one of them grants it.
            case "10120301":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "原野狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_Lang += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.LangPi < gr15_main.Bag_Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if (gr15_main.Skill_LangZuaGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangZuaGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼爪功(每级体魄+1命中+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Base experience and Kill_TuZi. There is no item drop; Skill_LieFenTui is learned
            // when it is 0 and Random.Range(0, 10) gives 6..9, a 4 in 10 chance.
            case "10120203":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "裂风兔";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_TuZi += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if (gr15_main.Skill_LieFenTui == 0 && Random.Range(0, 10) > 5)
                            {
                                gr15_main.Skill_LieFenTui = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟了裂风腿(每级灵巧+2胆识+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Base experience and Kill_TuZi. A JiFenTuTou drops 7 in 10 times with room, announced
            // through _main_.dialogBox_ rather than tips_. Option 1035020 buys these back at 600
            // silver each.
            case "10120202":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "疾风兔";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_TuZi += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            if(gr15_main.JiFenTuTou < gr15_main.Bag_Cells_Num_Max)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.JiFenTuTou += 1;
                                    _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你收获疾风兔头!..这是..干嘛用的呢?", 150, "确认", "取消", 18);
                                }
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // The plainest fight here. A win gives base experience and Kill_TuZi with no drop or
            // skill.
            case "10120201":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "蹦蹦兔";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.Kill_TuZi += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A grassland search costing 1 my_tili. Each of the six results of Random.Range(0, 6)
            // is 1 in 6: LangPi, YeTu, YangTuiRou, YangPi, LangWeiHua, or 15..29 silver, which
            // also raises JianQian.
            case "1012010":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        switch (Random.Range(0, 6))
                        {
                            case 0:
                                {
                                    if(gr15_main.LangPi < bagMax)
                                    {
                                        gr15_main.LangPi += 1;
                                        tips_("你发现一匹刚死不久的狼,获得狼皮*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("发现了狼皮也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 1:
                                {
                                    if (gr15_main.YeTu < bagMax)
                                    {
                                        gr15_main.YeTu += 1;
                                        tips_("这里的野兔竟然不怕人!连机关木笼都省了..野兔*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("打到野兔也捡不了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (gr15_main.YangTuiRou < bagMax)
                                    {
                                        gr15_main.YangTuiRou += 1;
                                        tips_("你发现一头受伤的野羊..羊腿肉*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("羊腿肉装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 3:
                                {
                                    if (gr15_main.YangPi < bagMax)
                                    {
                                        gr15_main.YangPi += 1;
                                        tips_("你发现一头受伤的野羊..羊皮*1", 0f);
                                    }
                                    else
                                    {
                                        tips_("羊皮装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 4:
                                {
                                    if (gr15_main.LangWeiHua < bagMax)
                                    {
                                        gr15_main.LangWeiHua += 1;
                                        tips_("你发现了一株狼尾花!", 0f);
                                    }
                                    else
                                    {
                                        tips_("狼尾花装不下了啊,快提升背包堆叠上限吧!", 0f);
                                    }
                                }
                                break;
                            case 5:
                                {
                                    int silver = Random.Range(15, 30);
                                    gr15_main.my_silver += silver;
                                    gr15_main.JianQian += 1;
                                    tips_("你发现一具风干的尸体...摸出银两" + silver, 0f);
                                }
                                break;
                            default:
                                {
                                    tips_("没有什么收获啊..", 0f);
                                }
                                break;
                        }
                    }
                    else
                    {
                        tips_("你体力太低了...", 0f);
                    }
                }
                break;
            // A delivery of 5 MianFen, 6 Yan, 5 YangTuiRou and 5 CiCiGuo for 1000 silver. It
            // repeats while the items last because the panel stays open.
            case "1011050":
                {
                    if (gr15_main.MianFen >= 5 && gr15_main.Yan >= 6 && gr15_main.YangTuiRou >= 5 && gr15_main.CiCiGuo >= 5)
                    {
                        gr15_main.MianFen -= 5;
                        gr15_main.Yan -= 6;
                        gr15_main.YangTuiRou -= 5;
                        gr15_main.CiCiGuo -= 5;
                        gr15_main.my_silver += 1000;
                        tips_("..你拿到了1000银两的报酬", 0f);
                    }
                    else
                    {
                        tips_("本店要的东西呢?", 0f);
                    }
                }
                break;
            // Gives XiaoKeRiJi only while the count is 0, setting it to 1 rather than adding.
            // After 1028010 takes it back to 0, this option can hand it out again.
            case "1011030":
                {
                    if (gr15_main.XiaoKeRiJi == 0)
                    {
                        gr15_main.XiaoKeRiJi = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("那就拜托了!一直往西走就是白鲸镇...", 0f);
                    }
                    else
                    {
                        tips_("嗝儿~有机会请将我的日记交给白鲸镇旅馆街的老克莱茵,3Q", 0f);
                    }
                }
                break;
            // A 200-silver meal giving 20 my_food and 20 my_tili under the shared Eat_cd wait.
            case "1011020":
                {
                    if(gr15_main.Eat_cd <= 0)
                    {
                        if(gr15_main.my_silver >= 200)
                        {
                            gr15_main.my_silver -= 200;
                            gr15_main.my_food += 20;
                            gr15_main.my_tili += 20;
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了羊腿烩面..饮水和体力都得到了恢复", 0f);
                        }
                        else
                        {
                            tips_("客官你银两不够哟!", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A 200-silver drink giving 30 my_water and 10 my_tili, with the same Eat_cd rule.
            case "1011010":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 200)
                        {
                            gr15_main.my_silver -= 200;
                            gr15_main.my_water += 30;
                            gr15_main.my_tili += 10;
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你喝了马奶酒..饮水和体力都得到了恢复", 0f);
                        }
                        else
                        {
                            tips_("客官你银两不够哟!", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要喝太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A 40-silver drink that adds 20 my_water but lowers my_food by 4, clamped at zero.
            // With my_food at 2, it becomes 0.
            case "1010020":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.my_silver >= 40)
                        {
                            gr15_main.my_silver -= 40;
                            gr15_main.my_water += 20;
                            if (gr15_main.my_food >= 4)
                            {
                                gr15_main.my_food -= 4;
                            }
                            else
                            {
                                gr15_main.my_food = 0;
                            }
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("这酸梅汤应该是古法酿制..地道!地道!", 0f);
                        }
                        else
                        {
                            tips_("这酸梅汤需要40银两哦!", 0f);
                        }
                    }
                    else
                    {
                        tips_("不要喝太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0f);
                    }
                }
                break;
            // A one-time skill for 2000 silver, allowed only while Skill_CangQuanCuJie is 0. It is
            // set to 1 on success.
            case "1010010":
                {
                    if(gr15_main.Skill_CangQuanCuJie == 0)
                    {
                        if(gr15_main.my_silver >= 2000)
                        {
                            gr15_main.my_silver -= 2000;
                            gr15_main.Skill_CangQuanCuJie = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你入门了长拳粗解!", 0f);
                        }
                        else
                        {
                            tips_("连2000银都没有..走开走开不要耽误我感悟天地绝学!", 0f);
                        }
                    }
                    else
                    {
                        tips_("我不是已经给你了吗?", 0f);
                    }
                }
                break;
            // Trapping with a cage, in a seven-way variant. It needs JiGuanMuLon above 0 and more
            // than 1 my_tili. The my_tili is spent on every attempt, but a cage is used up only
            // when a YeJi, YeTu or YuanBaoTu is stored. The egg result and full stacks leave
            // JiGuanMuLon as it was.
            case "1009020":
                {
                        if (gr15_main.JiGuanMuLon > 0)
                        {
                            if (gr15_main.my_tili > 1)
                            {
                                gr15_main.my_tili -= 1;
                                // The bonus is Skill_YeXinZiJue_CanPian × 5 per successful result.
                                // At level 3 that adds 15 my_Exp, and at level 0 it adds nothing
                                // and the tip text switches to the other string.
                                int YeXinZuJue_HuoDe = gr15_main.Skill_YeXinZiJue_CanPian * 5;
                                string YeXinZuJue_Tips = string.Empty;
                                if (YeXinZuJue_HuoDe > 0)
                                {
                                    YeXinZuJue_Tips = "野性直觉.残篇加成,经验+" + YeXinZuJue_HuoDe;
                                }
                                else
                                {
                                    YeXinZuJue_Tips = "快去找老猎头学功法,有额外经验哦!";
                                }
                                // Random.Range(0, 7) gives 0..6: YeJi on 0 or 1 (2 in 7), YeTu on
                                // 2 or 3 (2 in 7), two eggs on 4 or 5 (2 in 7), and YuanBaoTu on 6
                                // (1 in 7).
                                switch (Random.Range(0, 7))//抓7
                                {
                                    case 0:
                                    case 1:
                                        {
                                            if (gr15_main.YeJi < bagMax)
                                            {
                                                gr15_main.YeJi += 1;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                // The cage count drops only in this stored branch. A
                                                // full YeJi stack keeps the cage for another try.
                                                gr15_main.JiGuanMuLon -= 1;
                                                tips_("运气真好,捉到一只野鸡!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("..眼睁睁看着到手的野鸡飞了..快提升背包堆叠上限吧!", 0f);
                                            }
                                        }
                                        break;
                                    case 2:
                                    case 3:
                                        {
                                            if (gr15_main.YeTu < bagMax)
                                            {
                                                gr15_main.YeTu += 1;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                gr15_main.JiGuanMuLon -= 1;
                                                tips_("运气真好,捉到一只野兔!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("..眼睁睁看着到手的野兔跑了..快提升背包堆叠上限吧!..", 0f);
                                            }
                                        }
                                        break;
                                    case 4:
                                    case 5:
                                        {
                                            // Two eggs are added at once, so the test needs
                                            // YeJiDan + 1 below bagMax, meaning YeJiDan at most
                                            // bagMax - 2. With bagMax 99, 97 becomes 99 and 98 is
                                            // refused, so the stack never passes the cap.
                                            if (gr15_main.YeJiDan + 1 < bagMax)
                                            {
                                                gr15_main.YeJiDan += 2;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                tips_("运气不错,捡到两枚野鸡蛋!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("野鸡蛋已经堆满了啊..快提升背包堆叠上限吧!", 0f);
                                            }
                                        }
                                        break;
                                    case 6:
                                        {
                                            if (gr15_main.YuanBaoTu < bagMax)
                                            {
                                                gr15_main.YuanBaoTu += 1;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                gr15_main.JiGuanMuLon -= 1;
                                                tips_("真幸运!捉到了元宝兔!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("元宝兔已经堆满咯!快提升背包堆叠上限吧!", 0f);
                                            }
                                        }
                                        break;
                                    default:
                                        {
                                            tips_("没有什么收获啊..", 0f);
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                tips_("体力太低了,小火汁..", 0f);
                            }                                                    
                        }
                        else
                        {
                            tips_("你还需要一个机关木笼!", 0f);
                        }              
                }
                break;
            // The standard flow with extra squaring. Experience is di stats + ra², silver is (ra²
            // + 2) × 2, and Kill_NanRen is counted. With ra 0..4, ra² adds 0..16 experience and
            // the silver is 4..36.
            case "1008030":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "黑水贼巡山旗";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra * ra);
                            // With ra 3: ra² = 9, so 9 + 2 = 11, and × 2 gives 22 silver. The tip
                            // repeats the same expression, so it shows 22.
                            gr15_main.my_silver += ((ra * ra) + 2) * 2;
                            gr15_main.Kill_NanRen += 1;                            
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra * ra) + ",获得银两" + ((ra * ra) + 2) * 2, 0f);
                            // HeiSuiZeBiJin drops 7 in 10 times while that stack has room. Only
                            // when it is full does the else offer a YinZeiZuoAnGonJu instead, 4 in
                            // 10, so the two drops never come on the same win.
                            if (gr15_main.HeiSuiZeBiJin < bagMax)
                            {
                                if (Random.Range(0, 10) > 2)
                                {
                                    gr15_main.HeiSuiZeBiJin += 1;
                                    _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你意外发现一条黑水贼臂巾!", 150, "确认", "取消", 18);
                                }
                            }
                            else
                            {
                                if (gr15_main.YinZeiZuoAnGonJu < bagMax)
                                {
                                    if (Random.Range(0, 10) > 5)
                                    {
                                        gr15_main.YinZeiZuoAnGonJu += 1;
                                        gr15_main.Kill_YinZe += 1;
                                        _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你收割了对手的作案工具...至于他是不是淫贼..这重要吗?\n一个死人,我说是就是..只要雷泽剑派认货就行..\n雷泽剑派那个婊子堂主怕是跟全天下男人都有仇吧,这操作溜得很,嘿嘿..", 190, "确认", "取消", 18);
                                    }
                                }
                            }

                            // A my_xiaYi bonus needs my_xinYun above 60 and Random.Range(0, 9) at
                            // 6..8, 3 in 9. my_xinYun is tested first, so players at 60 or below
                            // make no draw.
                            if (gr15_main.my_xinYun > 60 && Random.Range(0, 9) > 5)
                            {
                                gr15_main.my_xiaYi += 1;
                                tips_("你获得1点侠义!", 0.7f);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Like 1008030 but without the doubling and squaring. Experience is the base plus ra,
            // silver is ra² + 2 (2..18), and the HeiSuiZeBiJin drop is 4 in 10. The fallback to
            // YinZeiZuoAnGonJu and the my_xiaYi bonus work the same way.
            case "1008020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "黑水贼杂兵";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.my_silver += (ra * ra) + 2;
                            gr15_main.Kill_NanRen += 1;
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) + ",获得银两" + ((ra * ra) + 2), 0f);
                            if (gr15_main.HeiSuiZeBiJin < bagMax)
                            {
                                if (Random.Range(0, 10) > 5)
                                {
                                    gr15_main.HeiSuiZeBiJin += 1;
                                    _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你意外发现一条黑水贼臂巾!", 150, "确认", "取消", 18);
                                }
                            }
                            else
                            {
                                if(gr15_main.YinZeiZuoAnGonJu < bagMax)
                                {
                                    if (Random.Range(0, 10) > 5)
                                    {
                                        gr15_main.YinZeiZuoAnGonJu += 1;
                                        gr15_main.Kill_YinZe += 1;
                                        _main_.dialogBox_("9", "在与" + Mname + "的战斗中,你收割了对手的作案工具...至于他是不是淫贼..这重要吗?\n一个死人,我说是就是..只要雷泽剑派认货就行..\n雷泽剑派那个婊子堂主怕是跟全天下男人都有仇吧,这操作溜得很,嘿嘿..", 190, "确认", "取消", 18);
                                    }
                                }                                
                            }

                            if(gr15_main.my_xinYun > 60 && Random.Range(0, 9) > 5)
                            {
                                gr15_main.my_xiaYi += 1;
                                tips_("你获得1点侠义!", 0.7f);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Sells the recipe flag Item_SiPu_YuanWeiKaoYu once, for 9 FeiLieLuo, 9
            // XionMaoLaJiang, 9 CiCiGuo and 2000 silver. Option 1034010 needs this flag.
            case "1007040":
                {
                    if(gr15_main.Item_SiPu_YuanWeiKaoYu == 0)
                    {
                        if(gr15_main.FeiLieLuo >= 9 && gr15_main.XionMaoLaJiang >= 9 && gr15_main.CiCiGuo >= 9 && gr15_main.my_silver >= 2000)
                        {
                            gr15_main.FeiLieLuo -= 9;
                            gr15_main.XionMaoLaJiang -= 9;
                            gr15_main.CiCiGuo -= 9;
                            gr15_main.my_silver -= 2000;
                            gr15_main.Item_SiPu_YuanWeiKaoYu = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你获得 食谱.原味烤鱼", 0f);
                        }
                        else
                        {
                            tips_("嗯?我要的东西呢!", 0f);
                        }
                    }
                    else
                    {
                        tips_("你已经拥有 食谱.原味烤鱼", 0f);
                    }
                }
                break;
            // Meditation, shared by two ids. It needs my_souMin above 0 and my_tili, my_food and
            // my_water each at 60% of their maximum or more. Nothing is spent here; it only writes
            // the gain to gr15_event_option.bl_XiDiErWu and raises the start flag.
            case "1007030":
            case "1013030":
                {
                    if(gr15_main.my_souMin > 0)
                    {
                        // Integer division happens before the multiply. With my_tili_max 95: 95 /
                        // 10 = 9, and 9 × 6 = 54, not 57. Maxima below 10 give a threshold of 0.
                        int tl = gr15_main.my_tili_max / 10 * 6;
                        int food = gr15_main.my_food_max / 10 * 6;
                        int water = gr15_main.my_water_max / 10 * 6;
                        if(gr15_main.my_tili >= tl && gr15_main.my_food >= food && gr15_main.my_water >= water)
                        {
                            tips_("你澄净心思,逐渐进入...", 0f);
                            int XiDi_Exp = 0;
                            if(gr15_main.Skill_ZuoWangJin > 0)
                            {
                                // With the skill, the gain is (my_Lv + 1) × Skill_ZuoWangJin. At
                                // level 9 with skill level 2, that is 20. Without the skill, the
                                // else below uses my_Lv + 1 alone.
                                XiDi_Exp = (gr15_main.my_Lv + 1) * gr15_main.Skill_ZuoWangJin;
                                if(gr15_main.my_ZiGong == 1)
                                {
                                    // With my_ZiGong at 1 the gain is raised by half, using
                                    // integer division: 20 becomes 10 + 20 = 30, and 7 becomes 3 +
                                    // 7 = 10.
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp / 2 + XiDi_Exp;
                                }
                                else
                                {
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                                }                                
                            }
                            else
                            {
                                XiDi_Exp = gr15_main.my_Lv + 1;
                                if(gr15_main.my_ZiGong == 1)
                                {
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp / 2 + XiDi_Exp;
                                }
                                else
                                {
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                                }
                            }
                            // The gain is stored on gr15_event_option and the flag on gr15_main.
                            // Both are set on this path and nowhere else in this method.
                            gr15_main.bl_XiDiErWu_SenYou = 1;
                        }
                        else
                        {
                            tips_("席地而悟条件不足,请检查", 0f);
                        }
                    }
                    else
                    {
                        tips_("寿元已尽,你凭借穿越系统的法则力量维系存在,却无法继续修炼..", 0f);
                    }
                }
                break;
            // Needs my_LinQiao of 5 or more and more than 5 my_tili, and spends 5 my_tili for one
            // MinHeSui. The stack check is outermost, so a full stack refuses first. MinHeSui is
            // an input of the 10130201 craft.
            case "1007020":
                {
                    if(gr15_main.MinHeSui < gr15_main.Bag_Cells_Num_Max)
                    {
                        if(gr15_main.my_LinQiao >= 5 && gr15_main.my_tili > 5)
                        {
                            gr15_main.my_tili -= 5;
                            gr15_main.MinHeSui += 1;
                            tips_("你获得一份冥河水!", 0f);
                        }
                        else
                        {
                            tips_("兑换条件不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("冥河水已经堆满了,请提升背包堆叠上限.", 0f);
                    }
                }
                break;
            // Nested checks give separate messages for the stack, for HaoGan_HeiSuiMen below 10
            // and for LonSuoHeiNi below 25. On success, 10 favour and 25 LonSuoHeiNi become one
            // JinHuaZiWan.
            case "10060405":
                {
                    if(gr15_main.JinHuaZiWan < gr15_main.Bag_Cells_Num_Max)
                    {
                        if(gr15_main.HaoGan_HeiSuiMen >= 10)
                        {
                            if(gr15_main.LonSuoHeiNi >= 25)
                            {
                                gr15_main.HaoGan_HeiSuiMen -= 10;
                                gr15_main.LonSuoHeiNi -= 25;
                                gr15_main.JinHuaZiWan += 1;
                                Panel_dialogBox.SetActive(false);
                                tips_("你获得了一枚精华紫丸!", 0f);
                            }
                            else
                            {
                                tips_("炼制所需浓缩黑泥不足!", 0f);
                            }
                        }
                        else
                        {
                            tips_("黑水门好感不足10点..", 0f);
                        }
                    }
                    else
                    {
                        tips_("精华紫丸已经堆满了,请提升背包堆叠上限.", 0f);
                    }
                }
                break;
            // Spends 200 HaoGan_HeiSuiMen for one Pill_PeiYuanDan_2. The panel stays open, and
            // that pill is the main input of the 10130201 craft.
            case "10060404":
                {
                    if(gr15_main.Pill_PeiYuanDan_2 < gr15_main.Bag_Cells_Num_Max)
                    {
                        if(gr15_main.HaoGan_HeiSuiMen >= 200)
                        {
                            gr15_main.HaoGan_HeiSuiMen -= 200;
                            gr15_main.Pill_PeiYuanDan_2 += 1;
                            tips_("你兑换了一枚玄级培元丹!", 0f);
                        }
                        else
                        {
                            tips_("兑换条件不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("玄级培元丹已经堆满了,请提升背包堆叠上限.", 0f);
                    }
                }
                break;
            // The cheaper pill: 15 HaoGan_HeiSuiMen for one Pill_PeiYuanDan_1, also checked
            // against the stack cap first.
            case "10060403":
                {
                    if (gr15_main.Pill_PeiYuanDan_1 < gr15_main.Bag_Cells_Num_Max)
                    {
                        if (gr15_main.HaoGan_HeiSuiMen >= 15)
                        {
                            gr15_main.HaoGan_HeiSuiMen -= 15;
                            gr15_main.Pill_PeiYuanDan_1 += 1;
                            tips_("你兑换了一枚黄级培元丹!", 0f);
                        }
                        else
                        {
                            tips_("兑换条件不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("黄级培元丹已经堆满了,请提升背包堆叠上限.", 0f);
                    }
                }
                break;
            // A one-time skill for 200 HaoGan_HeiSuiMen while Skill_HeiSuiJiCuQuanFa is 0. The
            // next case teaches Skill_HeiSuiJiCuXinFa under the same terms.
            case "10060402":
                {
                    if(gr15_main.Skill_HeiSuiJiCuQuanFa == 0)
                    {
                        if(gr15_main.HaoGan_HeiSuiMen >= 200)
                        {
                            gr15_main.HaoGan_HeiSuiMen -= 200;
                            gr15_main.Skill_HeiSuiJiCuQuanFa = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你入门了黑水基础拳法!", 0f);
                        }
                        else
                        {
                            tips_("兑换条件不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("请不要重复学习.", 0f);
                    }
                }
                break;
            case "10060401":
                {
                    if(gr15_main.Skill_HeiSuiJiCuXinFa == 0)
                    {
                        if(gr15_main.HaoGan_HeiSuiMen >= 200)
                        {
                            gr15_main.HaoGan_HeiSuiMen -= 200;
                            gr15_main.Skill_HeiSuiJiCuXinFa = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你入门了黑水基础心法!",0f);
                        }
                        else
                        {
                            tips_("兑换条件不足..", 0f);
                        }
                    }
                    else
                    {
                        tips_("请不要重复学习.", 0f);
                    }
                }
                break;
            // Hands in one HeiSuiZeBiJin for 1 HaoGan_HeiSuiMen. The panel stays open, so a stack
            // can be turned in one press at a time. HeiSuiZeBiJin drops from the 1008020 and
            // 1008030 fights.
            case "1006030":
                {
                    if(gr15_main.HeiSuiZeBiJin > 0)
                    {
                        gr15_main.HeiSuiZeBiJin -= 1;
                        gr15_main.HaoGan_HeiSuiMen += 1;
                        tips_("嗯...黑水门好感+1", 0f);
                    }
                    else
                    {
                        tips_("本门要的东西在哪?", 0f);
                    }
                }
                break;
            // A delivery of 9 each of YuMi, Jiang and CiCiGuo for 5 HaoGan_HeiSuiMen.
            case "10060204":
                {
                    if(gr15_main.YuMi >= 9 && gr15_main.Jiang >= 9 && gr15_main.CiCiGuo >= 9)
                    {
                        gr15_main.YuMi -= 9;
                        gr15_main.Jiang -= 9;
                        gr15_main.CiCiGuo -= 9;
                        gr15_main.HaoGan_HeiSuiMen += 5;
                        Panel_dialogBox.SetActive(false);
                        tips_("嗯...黑水门好感+5", 0f);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0f);
                    }
                }
                break;
            // Trades 5 ZuYeQin for 3 HaoGan_HeiSuiMen and closes the panel.
            case "10060203":
                {
                    if(gr15_main.ZuYeQin >= 5)
                    {
                        gr15_main.ZuYeQin -= 5;
                        gr15_main.HaoGan_HeiSuiMen += 3;
                        Panel_dialogBox.SetActive(false);
                        tips_("嗯...黑水门好感+3", 0f);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0f);
                    }
                }
                break;
            // Trades 2 WuRenBin for 2 HaoGan_HeiSuiMen without closing the panel.
            case "10060202":
                {
                    if (gr15_main.WuRenBin >= 2)
                    {
                        gr15_main.WuRenBin -= 2;
                        gr15_main.HaoGan_HeiSuiMen += 2;
                        tips_("嗯...黑水门好感+2", 0f);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0f);
                    }
                }
                break;
            // Trades 9 JiuCai for 1 HaoGan_HeiSuiMen and closes the panel.
            case "10060201":
                {
                    if(gr15_main.JiuCai >= 9)
                    {
                        gr15_main.JiuCai -= 9;
                        gr15_main.HaoGan_HeiSuiMen += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("嗯...黑水门好感+1", 0f);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0f);
                    }
                }
                break;
            // Unlike the fights above, this case sets the enemy stats itself on every press, so
            // the reward is fixed by these numbers: (50 + 35 + 45 + ra) × 2, which is 260..268 for
            // ra 0..4. Wins count both Kill_Mao and Kill_LaoHu.
            case "1005030":
                {
                    if(gr15_main.my_tili > 1)
                    {
                        di_GJ = 50;
                        di_FY = 35;
                        di_MJ = 45;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "吊睛白额虎";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra) * 2;
                            tips_("...战斗胜利! " + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) * 2, 0f);
                            gr15_main.Kill_Mao += 1;
                            gr15_main.Kill_LaoHu += 1;
                            // Random.Range(0, 9) at 4..8 (5 in 9) picks HuPi, and 0..3 (4 in 9)
                            // picks HuBian. A full stack of the picked item gives nothing and does
                            // not switch to the other.
                            if(Random.Range(0, 9) > 3)
                            {
                                if(gr15_main.HuPi < bagMax)
                                {
                                    gr15_main.HuPi += 1;
                                    tips_("你获得1张虎皮!", 0.7f);
                                }
                            }
                            else
                            {
                                if(gr15_main.HuBian < bagMax)
                                {
                                    gr15_main.HuBian += 1;
                                    tips_("你获得1条虎鞭!", 0.7f);
                                }
                            }
                            
                            // Skill_MenHuLuoDiSi is learned on 5..9 of Random.Range(0, 10), 5 in
                            // 10, only while it is below 1.
                            if(gr15_main.Skill_MenHuLuoDiSi < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_MenHuLuoDiSi = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了猛虎落地势(悟性+3)", 150, "确认", "取消", 18);
                            }                            
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Also sets its own enemy stats, 35, 15 and 20, so a win pays 70 + ra, 70..74
            // experience. A LangPi comes with every win that finds room. The skill flag is
            // Skill_LangYaFenQuan, shared with 10120303.
            case "1005020":
                {
                    if(gr15_main.my_tili > 1)
                    {
                        di_GJ = 35;
                        di_FY = 15;
                        di_MJ = 20;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "饥饿孤狼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            tips_("...战斗胜利! " + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            gr15_main.Kill_Lang += 1;
                            if(gr15_main.LangPi < bagMax)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            if(gr15_main.Skill_LangYaFenQuan < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangYaFenQuan = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼牙风拳(气+2灵巧+1)", 150, "确认", "取消", 18);
                            }

                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Woodcutting, shared by two ids. It needs room for MuTou, more than 1 my_tili and at
            // least one DaCuiHaoBangSou. Tools_Num counts uses of the current tool: each swing
            // adds 1 until it reaches 40, and the next swing resets it to 0 and uses up one tool.
            case "1005010":                
            case "1009010":
                {
                    if (gr15_main.MuTou < bagMax)
                    {
                        if (gr15_main.my_tili > 1)
                        {
                            if (gr15_main.DaCuiHaoBangSou > 0)
                            {
                                gr15_main.my_tili -= 1;
                                // Starting from Tools_Num 0, swings 1..40 raise it to 40 and swing
                                // 41 resets it and removes a tool, so each tool lasts 41 swings.
                                // The wood is still given on the swing that uses the tool up.
                                if (gr15_main.Tools_Num < 40)
                                {
                                    gr15_main.Tools_Num += 1;
                                }
                                else
                                {
                                    gr15_main.Tools_Num = 0;
                                    gr15_main.DaCuiHaoBangSou -= 1;
                                }
                                gr15_main.MuTou += 1;
                                // With && the egg stack is checked only after the roll. Values
                                // 5..8 of Random.Range(0, 9), 4 in 9, add one YeJiDan when there
                                // is room, next to the wood.
                                if (Random.Range(0, 9) > 4 && gr15_main.YeJiDan < bagMax)
                                {
                                    gr15_main.YeJiDan += 1;
                                    tips_("你获得木头*1,顺便还发现1枚野鸡蛋..", 0f);
                                }
                                else
                                {
                                    tips_("你获得木头*1", 0f);
                                }
                            }
                            else
                            {
                                tips_("你还需要一件羡鱼镇黑科技-多用途万能工具:大锤好帮手!", 0f);
                            }

                        }
                        else
                        {
                            tips_("怎么也得有个一两点体力吧!", 0f);
                        }
                    }
                    else
                    {
                        tips_("背包中的木头已堆满,请提升背包堆叠上限!", 0f);
                    }
                }
                break;
            // Sets enemy stats 15, 25 and 10, so a win gives 50 + ra, 50..54 experience, and
            // Kill_Zu. A YeZuCangYa comes with every win that finds room, and Skill_ZuTuGong is
            // learned 5 in 10 while below 1.
            case "1004030":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        di_GJ = 15;
                        di_FY = 25;
                        di_MJ = 10;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "长牙野猪";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0f);
                            gr15_main.Kill_Zu += 1;
                            if(gr15_main.YeZuCangYa < bagMax)
                            {
                                gr15_main.YeZuCangYa += 1;
                                tips_("你获得1枚野猪长牙!", 0.7f);
                            }
                            if(gr15_main.Skill_ZuTuGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_ZuTuGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的较量中,你领悟出了猪突功(胆识+2)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Sets enemy stats 16, 8 and 4, so a win gives 28 + ra, 28..32 experience, and ra² + 2
            // silver (2..18). A TieQuanMen_MuPai drops on 6..9, 4 in 10, with room. Kill_NanRen is
            // raised last, after the bonus checks.
            case "1004020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        di_GJ = 16;
                        di_FY = 8;
                        di_MJ = 4;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "游荡山贼";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ + ra);
                            gr15_main.my_silver += (ra * ra + 2);
                            tips_("...战斗胜利!" + "获得经验 " + (di_GJ + di_FY + di_MJ + ra) + ",获得银两" + (ra * ra + 2), 0f);

                            if(gr15_main.TieQuanMen_MuPai < bagMax)
                            {
                                if(Random.Range(0, 10) > 5)
                                {
                                    gr15_main.TieQuanMen_MuPai += 1;
                                    _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你意外发现一枚铁拳门木牌!", 150, "确认", "取消", 18);
                                }
                            }                            

                            // The same my_xiaYi bonus as the 1008020 fights: my_xinYun above 60,
                            // then a 3 in 9 draw.
                            if (gr15_main.my_xinYun > 60 && Random.Range(0, 9) > 5)
                            {
                                gr15_main.my_xiaYi += 1;
                                tips_("你获得1点侠义!", 0.7f);
                            }
                            gr15_main.Kill_NanRen += 1;
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // A robbery needing my_TiPo of 5 or more and more than 2 my_tili. It spends 2 my_tili
            // and lowers my_xiaYi by 5 + my_Lv / 10, using integer division. At level 25 that is 5
            // + 2 = 7, with 25 × 5 + (10..29) = 135..154 silver gained.
            case "1004010":
                {
                    if(gr15_main.my_TiPo >= 5)
                    {
                        if(gr15_main.my_tili > 2)
                        {
                            gr15_main.my_tili -= 2;
                            // No lower bound is applied, so my_xiaYi can fall below zero through
                            // repeated robberies.
                            gr15_main.my_xiaYi -= 5 + gr15_main.my_Lv / 10;
                            int silver = gr15_main.my_Lv * 5 + Random.Range(10, 30);
                            gr15_main.my_silver += silver;
                            Panel_dialogBox.SetActive(false);

                            tips_("..做山贼是不是很刺激?..抢到银两*" + silver + "..侠义-" + (5 + gr15_main.my_Lv / 10), 0f);
                            // The roll comes first, so a draw is made even when the
                            // YinZeiZuoAnGonJu stack is full. Values 5..8 of Random.Range(0, 9), 4
                            // in 9, add one and raise Kill_YinZe.
                            if(Random.Range(0, 9) > 4 && gr15_main.YinZeiZuoAnGonJu < bagMax)
                            {
                                gr15_main.YinZeiZuoAnGonJu += 1;
                                _main_.dialogBox_("9", "呵..这客商也不是个好东西..收割获得 淫贼作案工具..", 150, "确认", "取消", 18);
                                gr15_main.Kill_YinZe += 1;
                            }                            
                        }
                        else
                        {
                            tips_("体力太低了!安全起见,回去补给恢复一番吧!", 0f);
                        }

                    }
                    else
                    {
                        tips_("体魄太低..小心被剽悍行商反杀了哟!", 0f);
                    }
                }
                break;
            // Sets enemy stats 10, 2 and 6. The reward here leaves out ra, so every win gives
            // exactly 18 experience and Kill_Mao. Skill_ErLianNao is learned 4 in 10 while below
            // 1.
            case "1003030":
                {
                    if(gr15_main.my_tili > 1)
                    {
                        di_GJ = 10;
                        di_FY = 2;
                        di_MJ = 6;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "狡诈山猫";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ);
                            tips_("...战斗胜利! " + "获得经验 " + (di_GJ + di_FY + di_MJ), 0f);
                            gr15_main.Kill_Mao += 1;
                            if(gr15_main.Skill_ErLianNao < 1 && Random.Range(0, 10) > 5)
                            {
                                gr15_main.Skill_ErLianNao = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了二连挠(灵巧+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Sets enemy stats 4, 2 and 1 and leaves ra out of the reward, so each win gives
            // exactly 7 experience and Kill_Gou. Skill_FengGouQuan is learned 5 in 10 while below
            // 1.
            case "1003020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        di_GJ = 4;
                        di_FY = 2;
                        di_MJ = 1;
                        me_GJ = gr15_main.my_gonJi;
                        me_FY = gr15_main.my_fangYu;
                        me_MJ = gr15_main.my_minJie;
                        int ra = Random.Range(0, 5);
                        gr15_main.my_tili -= 1;
                        string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";
                        string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";
                        string btnYes = "攻击";
                        string Mname = "瘸腿野狗";
                        if (di_HP > 0 && me_HP > 0)
                        {
                            Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                        }
                        else if (di_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp += (di_GJ + di_FY + di_MJ);
                            tips_("...战斗胜利! " + "获得经验 " + (di_GJ + di_FY + di_MJ), 0f);
                            gr15_main.Kill_Gou += 1;
                            if(gr15_main.Skill_FengGouQuan < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_FengGouQuan = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了疯狗拳(体魄+1)", 150, "确认", "取消", 18);
                            }

                            // The stack is tested before the roll, so a full GouYan stack makes no
                            // draw. Otherwise Random.Range(0, 9) at 7 or 8, 2 in 9, adds one.
                            if(gr15_main.GouYan < bagMax && Random.Range(0, 9) > 6)
                            {
                                gr15_main.GouYan += 1;
                                tips_("你获得1颗狗眼!", 0.7f);
                            }
                        }
                        else if (me_HP <= 0)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("战斗失败...", 0f);
                            gr15_main.NiBuXinLe += 1;
                        }
                    }
                    else
                    {
                        Panel_dialogBox.SetActive(false);
                        tips_("体力太低,你可耻的匿了...", 0f);
                        gr15_main.NiBuXinLe += 1;
                    }
                }
                break;
            // Gathering TaoMu with the same tool wear as woodcutting. Here the stack checks come
            // after the swing, so a full stack still costs the my_tili and one use of the tool.
            case "1002020":
                {
                    if (gr15_main.my_tili > 1)
                    {
                        if (gr15_main.DaCuiHaoBangSou > 0)
                        {
                            gr15_main.my_tili -= 1;
                            if (gr15_main.Tools_Num < 40)
                            {
                                gr15_main.Tools_Num += 1;
                            }
                            else
                            {
                                gr15_main.Tools_Num = 0;
                                gr15_main.DaCuiHaoBangSou -= 1;
                            }
                            // Random.Range(0, 9) at 4..8, 5 in 9, gives TaoMu, and 0..3, 4 in 9,
                            // gives MuTou instead. Each result is checked only against its own
                            // stack.
                            if (Random.Range(0, 9) > 3)
                            {
                                if(gr15_main.TaoMu < bagMax)
                                {
                                    gr15_main.TaoMu += 1;
                                    tips_("你获得桃木*1..", 0f);
                                }
                                else
                                {
                                    tips_("背包中的桃木已堆满,请提升背包堆叠上限!", 0f);
                                }                                
                            }
                            else
                            {
                                if (gr15_main.MuTou < bagMax)
                                {
                                    gr15_main.MuTou += 1;
                                    tips_("可惜,手抖了一下,桃木变木头..木头*1", 0f);
                                }
                                else
                                {
                                    tips_("背包中的木头已堆满,请提升背包堆叠上限!", 0f);
                                }                                    
                            }
                        }
                        else
                        {
                            tips_("你还需要一件羡鱼镇黑科技-多用途万能工具:大锤好帮手!", 0f);
                        }

                    }
                    else
                    {
                        tips_("怎么也得有个一两点体力吧!", 0f);
                    }
                }
                break;
            // Gathers two TaoHua per press for 1 my_tili. The test TaoHua + 1 < bagMax keeps the
            // stack at or below bagMax after adding 2: with bagMax 99, 97 becomes 99 and 98 is
            // refused.
            case "1002010":
                {
                    if(gr15_main.TaoHua + 1 < bagMax)
                    {
                        if(gr15_main.my_tili > 1)
                        {
                            gr15_main.my_tili -= 1;
                            gr15_main.TaoHua += 2;
                            tips_("你采到两朵桃花..咳!不知道会不会让你的桃花运旺起来?", 0f);
                        }
                        else
                        {
                            tips_("体力太低了,小火汁..", 0f);
                        }
                    }
                    else
                    {
                        tips_("桃花已经堆满了,快去提升背包堆叠上限吧!", 0f);
                    }
                }
                    break;
            // Sells the recipe flag Item_SiPu_BaDouMiZiRouPai once, for 40000 silver. Later
            // presses only get the already-owned text.
            case "1001010":
                {
                    if(gr15_main.Item_SiPu_BaDouMiZiRouPai == 0)
                    {
                        if(gr15_main.my_silver >= 40000)
                        {
                            gr15_main.my_silver -= 40000;
                            gr15_main.Item_SiPu_BaDouMiZiRouPai = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你入手了食谱.巴豆秘制肉排.如果好吃请为我宣传宣传", 0f);
                        }
                        else
                        {
                            tips_("银两不够..", 0f);
                        }
                    }
                    else
                    {
                        tips_("你不用重复购买,如果配方有调整我也会用神奇的量子技术为你更新的...", 0f);
                    }                   
                }
                break;          
            // Trapping, shared by three ids, in a three-way variant. Unlike 1009020, the cage is
            // used up before the roll, so a full stack still costs a JiGuanMuLon and the my_tili.
            case "1000020":
            case "1002030":
            case "1007010":
                {
                        if (gr15_main.JiGuanMuLon > 0)
                        {
                            if (gr15_main.my_tili > 1)
                            {
                                gr15_main.my_tili -= 1;
                                gr15_main.JiGuanMuLon -= 1;
                                // The bonus is Skill_YeXinZiJue_CanPian × 5 per stored catch, as
                                // in 1009020. It is added to my_Exp only in the branches that
                                // store something.
                                int YeXinZuJue_HuoDe = gr15_main.Skill_YeXinZiJue_CanPian * 5;
                                string YeXinZuJue_Tips = string.Empty;
                                if (YeXinZuJue_HuoDe > 0)
                                {
                                    YeXinZuJue_Tips = "野性直觉.残篇加成,经验+" + YeXinZuJue_HuoDe;
                                }
                                else
                                {
                                    YeXinZuJue_Tips = "快去找老猎头学功法,有额外经验哦!";
                                }
                                // Random.Range(0, 3) gives 0..2: YeJi, YeTu or two YeJiDan, 1 in 3
                                // each. There is no rarer fourth result as in the seven-way
                                // variant.
                                switch (Random.Range(0, 3))//抓3
                                {
                                    case 0:
                                        {
                                            if (gr15_main.YeJi < bagMax)
                                            {
                                                gr15_main.YeJi += 1;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                tips_("运气真好,捉到一只野鸡!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("..眼睁睁看着到手的野鸡飞了..快提升背包堆叠上限吧!", 0f);
                                            }
                                        }
                                        break;
                                    case 1:
                                        {
                                            if (gr15_main.YeTu < bagMax)
                                            {
                                                gr15_main.YeTu += 1;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                tips_("运气真好,捉到一只野兔!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("..眼睁睁看着到手的野兔跑了..快提升背包堆叠上限吧!..", 0f);
                                            }
                                        }
                                        break;
                                    case 2:
                                        {
                                            // The same two-at-once cap as in 1009020: YeJiDan must
                                            // be at most bagMax - 2 before the 2 are added.
                                            if (gr15_main.YeJiDan + 1 < bagMax)
                                            {
                                                gr15_main.YeJiDan += 2;
                                                gr15_main.my_Exp += YeXinZuJue_HuoDe;
                                                tips_("运气不错,捡到两枚野鸡蛋!" + YeXinZuJue_Tips, 0f);
                                            }
                                            else
                                            {
                                                tips_("野鸡蛋已经堆满了啊..快提升背包堆叠上限吧!", 0f);
                                            }
                                        }
                                        break;
                                    default:
                                        {
                                            tips_("没有什么收获啊..", 0f);
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                tips_("体力太低了,小火汁..", 0f);
                            }

                        }
                        else
                        {
                            tips_("你还需要一个机关木笼!", 0f);
                        }
                }
                break;
            // A second woodcutting body with the same checks in the same order as 1005010: stack,
            // then my_tili, then tool. It shares the 41-swing tool wear and the 4 in 9 egg bonus.
            case "1000010":
                {
                    if(gr15_main.MuTou < bagMax)
                    {
                        if (gr15_main.my_tili > 1)
                        {
                            if (gr15_main.DaCuiHaoBangSou > 0)
                            {
                                gr15_main.my_tili -= 1;
                                if (gr15_main.Tools_Num < 40)
                                {
                                    gr15_main.Tools_Num += 1;
                                }
                                else
                                {
                                    gr15_main.Tools_Num = 0;
                                    gr15_main.DaCuiHaoBangSou -= 1;
                                }
                                gr15_main.MuTou += 1;
                                if (Random.Range(0, 9) > 4 && gr15_main.YeJiDan < bagMax)
                                {
                                    gr15_main.YeJiDan += 1;
                                    tips_("你获得木头*1,顺便还发现1枚野鸡蛋..", 0f);
                                }
                                else
                                {
                                    tips_("你获得木头*1", 0f);
                                }
                            }
                            else
                            {
                                tips_("你还需要一件羡鱼镇黑科技-多用途万能工具:大锤好帮手!", 0f);
                            }

                        }
                        else
                        {
                            tips_("怎么也得有个一两点体力吧!", 0f);
                        }
                    }
                    else
                    {
                        tips_("背包中的木头已堆满,请提升背包堆叠上限!", 0f);
                    }
                }
                break;
        }

        
        
        // Runs after every case, including ids that matched none, and after cases that hid the
        // panel or opened a dialog through _main_.dialogBox_. Any early return added to a case
        // would skip it.
        YiChu_F();
    }
}
