/*
 * Applies the effect of the dialog option named by gr15_main.dialogBox_id. EventOption_Run
 * switches on that string and runs one case. The case checks stats, items, silver, my_tili, the
 * shared Eat_cd cooldown or the bag cap, then changes the static fields of gr15_main and reports
 * the result through tips_. Some cases chain to another dialog through _main_.dialogBox_. Others
 * set gr15_main.event_ID and send Event_Show_F to the ScriptBox object to change scene. Fight
 * cases hand each round to Battle_f. After the switch, every path ends in YiChu_F.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gr15_event_option : MonoBehaviour
{
    /// <summary>
    /// One call performs one action for the current dialogBox_id; an id with no matching label
    /// changes nothing and only reaches the YiChu_F call at the end. Most refusals only show a tip
    /// and leave the dialog open so the player can retry. A few refusal paths also change fields:
    /// the fight cases, 17001 and 32001. Successful cases usually close Panel_dialogBox, but many
    /// repeatable trades and shop purchases leave it open so the same option can be pressed again.
    /// </summary>
    public void EventOption_Run()
    {

        // Herb price shared by the 1100201–1100206 shop cases, worked out before the switch so
        // every herb uses the same value. It is 16 silver once HaoGan_XianYuZen reaches 200,
        // otherwise 20. At exactly 199 the price is still 20; at 200 it drops to 16.
        int yaoCai_Price = 0;
        if(gr15_main.HaoGan_XianYuZen >= 200)
        {
            yaoCai_Price = 16;
        }
        else
        {
            yaoCai_Price = 20;
        }

        // How far my_tili sits below my_tili_max, taken before the switch so it reflects my_tili
        // as it was when the call began. The two 13001xx cases price a full refill from it, and a
        // value of 0 or less makes them refuse. Cases that change my_tili do not update this
        // local.
        int my_tili_Lack = gr15_main.my_tili_max - gr15_main.my_tili;

        // Local copy of the bag cap. Most gains are guarded by count < Cells_Num_Max before adding
        // one, and a few use count + 1 <= Cells_Num_Max, which is the same test for integers.
        // Either way, a one-step gain can bring a stack up to the cap but not past it.
        int Cells_Num_Max = gr15_main.Bag_Cells_Num_Max;

        // Ids are strings that mix numeric codes with named keys such as YanTanZon. Labels must
        // match exactly. Several ids chain to each other through _main_.dialogBox_, so renaming a
        // label also means updating the id string passed in any dialogBox_ call that leads to it.
        switch (gr15_main.dialogBox_id)
        {
            // Learning Skill_DanDuXinJin: all three item counts are checked together and only then
            // all deducted, so a partial stock loses nothing. Any value of 1 or more in
            // Skill_DanDuXinJin blocks a second attempt before the items are even looked at.
            case "53002":
                if (gr15_main.Skill_DanDuXinJin < 1)
                {
                    // The costs here (42, 19 and 19) must match the subtractions below. If a
                    // threshold were lowered without lowering its subtraction, a counter could go
                    // negative.
                    if (gr15_main.GuiHuaFu >= 42 && gr15_main.MinHeSui >= 19 && gr15_main.JinHuaZiWan >= 19)
                    {
                        gr15_main.GuiHuaFu -= 42;
                        gr15_main.MinHeSui -= 19;
                        gr15_main.JinHuaZiWan -= 19;
                        gr15_main.Skill_DanDuXinJin = 1;
                        // The dialog closes only on success. The refusal branches below leave it
                        // open, so the player can gather the missing items and press again.
                        Panel_dialogBox.SetActive(false);
                        tips_("丹毒心经重出江湖! 毒王出世,天下无常!", 0);
                    }
                    else
                    {
                        tips_("条件不足!", 0);
                    }
                }
                else
                {
                    tips_("你已入门 丹毒心经,无需重复学习", 0);
                }

                break;
            // Turns 49 my_danDu into one GuiHuaFu, gated on my_WuXin and my_xueSi of at least 100
            // each. The bag-cap test comes first, so a full GuiHuaFu stack shows the cap tip even
            // when the stats would fail. The dialog is never closed here, so the option can be
            // pressed repeatedly while my_danDu lasts.
            case "53001":
                if (gr15_main.GuiHuaFu < Cells_Num_Max)
                {
                    if (gr15_main.my_WuXin >= 100 && gr15_main.my_xueSi >= 100 && gr15_main.my_danDu >= 49)
                    {
                        gr15_main.my_danDu -= 49;
                        gr15_main.GuiHuaFu += 1;
                        
                        tips_("嗯?!这鬼画符吸收丹毒后才能揭下?有玄机!", 0);
                    }
                    else
                    {
                        tips_("..没有任何发现,看来还有什么隐藏条件未满足..", 0);
                    }
                }
                else
                {
                    tips_("鬼画符堆满了..请提升背包的堆叠上限吧!", 0);
                }
                break;
            // Fight against one foe; each call is one round. While di_HP and me_HP are both above
            // 0, Battle_f plays the round. Once either is at 0 or below, the next call settles the
            // fight instead. my_tili is spent on every call that passes the check, including the
            // settling one.
            case "52003":
                if (gr15_main.my_tili > 1)
                {
                    // me_GJ, me_FY and me_MJ are refreshed from my_gonJi, my_fangYu and my_minJie
                    // on every call, so Battle_f always works with the current player values even
                    // if gr15_main changed between rounds.
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    // ra is 0..4 because the int overload of Random.Range excludes its upper
                    // bound. It goes to Battle_f during a round. On the settling call it is a
                    // fresh roll that is added to the experience reward, so the reward includes a
                    // value Battle_f never saw.
                    int ra = Random.Range(0, 5);
                    gr15_main.my_tili -= 1;

                    // me_Weak and di_Weak are message prefixes and btnYes a button label, all
                    // handed to Battle_f unchanged. Mname is also reused in the follow-up dialog
                    // below when a skill is learned.
                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "野狼";

                    // The branch is chosen from the HP values left by earlier rounds. This case
                    // reads di_HP and me_HP but never writes them, so which branch runs depends
                    // entirely on Battle_f and any other code that sets them.
                    if (di_HP > 0 && me_HP > 0)
                    {
                        // Battle_f receives the current dialogBox_id, the round roll and the four
                        // strings. Nothing after this call in the case runs on a round, so rewards
                        // are only granted on a later call.
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        // Victory is tested before defeat. If both HP values were at 0 or below at
                        // once, the player is treated as the winner.
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            // Reward is di_GJ + di_FY + di_MJ + ra. For example, foe stats 10, 8
                            // and 6 with ra 3 give 27 experience. The same expression is repeated
                            // in the tip, so the number shown matches the number added.
                            gr15_main.my_Exp = gr15_main.my_Exp + (di_GJ + di_FY + di_MJ + ra);

                            tips_("...战斗胜利! 获得经验 " + (di_GJ + di_FY + di_MJ + ra), 0);

                            // Kill_Lang counts every win, whether or not the drop below fits in
                            // the bag.
                            gr15_main.Kill_Lang += 1;

                            // The LangPi drop is skipped with no tip when the stack is at the cap.
                            // Its tip passes 0.7f as the second argument, where the main result
                            // tip passes 0.
                            if (gr15_main.LangPi < Cells_Num_Max)
                            {
                                gr15_main.LangPi += 1;
                                tips_("你获得1张狼皮!", 0.7f);
                            }
                            // Random.Range(0, 10) > 4 is true for 5..9, a 5-in-10 chance. It is
                            // only rolled while Skill_LangZuaGong is below 1, because &&
                            // short-circuits. On success the skill is set and a follow-up dialog
                            // with id "9" is opened.
                            if (gr15_main.Skill_LangZuaGong < 1 && Random.Range(0, 10) > 4)
                            {
                                gr15_main.Skill_LangZuaGong = 1;
                                _main_.dialogBox_("9", "在与" + Mname + "的战斗中,\n你领悟出了狼爪功(每级体魄+1命中+1)", 150, "确认", "取消", 18);
                            }
                        }
                        else
                        {
                            // Reached only when di_HP is still above 0. If me_HP is also above 0
                            // here nothing happens, but the outer test makes that combination land
                            // in Battle_f instead.
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    // Refusal when my_tili is 1 or less. Unlike most refusals, it closes the
                    // dialog and adds to NiBuXinLe, the same counter a lost fight increases.
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }
                break;
            // Spends 1 my_tili, then rolls 0..8. Values 0..3 each try one item (1 in 9 each), and
            // the other five values give nothing. So 5 in 9 presses yield nothing even with room
            // in the bag, and a full stack of the rolled item still costs the my_tili.
            case "52002":
                if (gr15_main.my_tili > 1)
                {
                    gr15_main.my_tili -= 1;

                    switch (Random.Range(0, 9))
                    {
                        case 0:
                            if (gr15_main.YeJi < Cells_Num_Max)
                            {
                                gr15_main.YeJi += 1;
                                tips_("运气真好,捉到一只野鸡!", 0);
                            }
                            else
                            {
                                tips_("什么也没发现..", 0);
                            }
                            break;
                        case 1:
                            if (gr15_main.YeTu < Cells_Num_Max)
                            {
                                gr15_main.YeTu += 1;
                                tips_("运气真好,捉到一只野兔!", 0);
                            }
                            else
                            {
                                tips_("什么也没发现..", 0);
                            }
                            break;
                        case 2:
                            if (gr15_main.YeJiDan < Cells_Num_Max)
                            {
                                gr15_main.YeJiDan += 1;
                                tips_("运气还行,捡到一枚野鸡蛋!", 0);
                            }
                            else
                            {
                                tips_("什么也没发现..", 0);
                            }
                            break;
                        case 3:
                            if (gr15_main.CiCiGuo < Cells_Num_Max)
                            {
                                gr15_main.CiCiGuo += 1;
                                tips_("发现刺刺果..还不错啦!", 0);
                            }
                            else
                            {
                                tips_("什么也没发现..", 0);
                            }
                            break;
                        default:
                            tips_("没有什么收获啊..", 0);
                            break;
                    }
                }
                else
                {
                    tips_("体力太低了,小火汁..", 0);
                }


                break;
            // Here the cap is checked before my_tili, so a full CiCiGuo stack costs nothing. A
            // find needs the 0..8 roll to land on 4..8, a 5-in-9 chance. The my_tili is spent
            // whether or not the roll succeeds.
            case "52001":
                if (gr15_main.CiCiGuo < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        if (Random.Range(0, 9) > 3)
                        {
                            gr15_main.CiCiGuo += 1;

                            tips_("你发现了刺刺果!", 0);
                        }
                        else
                        {
                            tips_("什么也没发现..", 0);
                        }

                    }
                    else
                    {
                        tips_("体力太低了.", 0);
                    }
                }
                else
                {
                    tips_("刺刺果已经堆满了,请提升背包堆叠上限..", 0);
                }
                break;
            // Requires 500 silver and more than 20 my_tili up front so the penalty branch can
            // always be paid. The bonus branch needs my_xinYun above 95 and Random.Range(0, 9 +
            // my_linJue) == 2, so its odds shrink as my_linJue grows. At my_linJue 1 the chance is
            // 1 in 10; at 91 it is 1 in 100.
            case "51003":
                if (gr15_main.my_silver >= 500 && gr15_main.my_tili > 20)
                {
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.my_xinYun > 95 && Random.Range(0, 9 + gr15_main.my_linJue) == 2)
                    {
                        // With the lucky roll and my_linJue at 100 or more, only a tip is shown
                        // and nothing is spent. Below 100 it costs 20 my_tili but no silver, and
                        // it raises my_linJue_Other rather than my_linJue itself.
                        if (gr15_main.my_linJue < 100)
                        {
                            gr15_main.my_tili -= 20;
                            gr15_main.my_linJue_Other += 1;
                            tips_("在这种极致的刺激下..基因锁短暂松动..灵觉+1", 0);
                        }
                        else
                        {
                            tips_("这种刺激烈度已经不能提升你的灵觉了..", 0);
                        }
                    }
                    else
                    {
                        // Any miss, including a my_xinYun of 95 or less, takes this branch and
                        // pays both penalties.
                        gr15_main.my_silver -= 500;
                        gr15_main.my_tili -= 20;
                        tips_("被抓了个现形..为了避免被扒光游街,只得乖乖挨罚..", 0);
                    }
                }
                else
                {
                    tips_("请确保银两和体力足够承担被抓现行的后果!", 0);
                }
                break;
            // roll is 0..my_xinYun-1, so higher my_xinYun makes the costly outcomes rarer. Below 5
            // (with my_food above 1) costs 2 my_tili and 2 my_food. Below 20 costs 2 my_tili,
            // below 50 costs 1, and 50 or more costs nothing. Every tier adds 8 my_water. At
            // my_xinYun 100 the split is 5, 15, 30 and 50 in 100; at 40 the free tier is
            // unreachable.
            case "51002":
                if (gr15_main.my_tili > 2)
                {
                    int roll = Random.Range(0, gr15_main.my_xinYun);
                    Panel_dialogBox.SetActive(false);
                    // When my_food is 1 or less, a roll below 5 falls through to the next tier.
                    // This branch therefore never drives my_food below 0: a value of 2 becomes
                    // exactly 0.
                    if (roll < 5 && gr15_main.my_food > 1)
                    {
                        gr15_main.my_tili -= 2;
                        gr15_main.my_food -= 2;
                        gr15_main.my_water += 8;
                        tips_("饮水+8..好倒霉啊!喝了脏水拉得虚脱..体力-2,饮食-2", 0);
                    }
                    else
                    {
                        if (roll < 20)
                        {
                            gr15_main.my_tili -= 2;
                            gr15_main.my_water += 8;
                            tips_("喝了不干净的水,饮水+8,体力-2", 0);
                        }
                        else
                        {
                            if (roll < 50)
                            {
                                gr15_main.my_tili -= 1;
                                gr15_main.my_water += 8;
                                tips_("这水可能不太干净..饮水+8,体力-1", 0);
                            }
                            else
                            {
                                gr15_main.my_water += 8;
                                tips_("喝了这种脏水也没事,我这是百毒不侵了吗...饮水+8", 0);
                            }
                        }
                    }
                }
                else
                {
                    tips_("体力太低了,还是不要喝这水,不安全..", 0);
                }

                break;
            // Spends 2 my_tili, then uses two separate 0..8 rolls. 4 in 9 reach the inner roll,
            // which gives DaRouXia on 4 in 9 and DaRouXie otherwise; the remaining 5 in 9 go to
            // ELuanSi. Overall: DaRouXia 16/81, DaRouXie 20/81, ELuanSi 45/81. A full stack still
            // costs the my_tili.
            case "51001":
                if (gr15_main.my_tili > 2)
                {
                    gr15_main.my_tili -= 2;
                    if (Random.Range(0, 9) > 4)
                    {
                        if (Random.Range(0, 9) > 4)
                        {
                            if (gr15_main.DaRouXia < Cells_Num_Max)
                            {
                                gr15_main.DaRouXia += 1;
                                tips_("你摸到一条活蹦乱跳的大肉虾!", 0);
                            }
                            else
                            {
                                tips_("背包的大肉虾满了哟!快提升背包堆叠上限吧!", 0);
                            }
                        }
                        else
                        {
                            if (gr15_main.DaRouXie < Cells_Num_Max)
                            {
                                gr15_main.DaRouXie += 1;
                                tips_("你摸到一只张牙舞爪的大肉蟹!", 0);
                            }
                            else
                            {
                                tips_("背包的大肉蟹满了哟!快提升背包堆叠上限吧!", 0);
                            }
                        }
                    }
                    else
                    {
                        if (gr15_main.ELuanSi < Cells_Num_Max)
                        {
                            gr15_main.ELuanSi += 1;
                            tips_("你摸到了一枚漂亮的鹅卵石.", 0);
                        }
                        else
                        {
                            tips_("背包的鹅卵石满了哟!快提升背包堆叠上限吧!", 0);
                        }
                    }


                }
                else
                {
                    tips_("体力太低,还是不要轻易下水的好!", 0);
                }
                break;
            // Trades exactly 100 my_dogshit for 12 silver per press; anything over 100 stays and
            // is reported in the tip. 1004 is the same trade for 10 silver, and 11001 turns the
            // same 100 into LonSuoHeiNi instead.
            case "50002":
                if (gr15_main.my_dogshit >= 100)
                {
                    gr15_main.my_dogshit -= 100;
                    gr15_main.my_silver += 12;
                    tips_("你用100份狗屎换来银两*12..背包中剩余狗屎 " + gr15_main.my_dogshit, 0);
                }
                else
                {
                    tips_("狗屎100份起收.", 0);
                }
                break;
            // Pays 20 silver and 1 my_tili and closes the dialog, then picks one of five crops
            // with equal 1-in-5 odds. If the picked crop's stack is full, only the full tip is
            // shown and the payment is kept.
            case "50001":
                if (gr15_main.my_tili > 1)
                {
                    if (gr15_main.my_silver >= 20)
                    {
                        gr15_main.my_silver -= 20;
                        gr15_main.my_tili--;
                        Panel_dialogBox.SetActive(false);
                        switch (Random.Range(0, 5))
                        {
                            case 0:
                                if (gr15_main.Cong < Cells_Num_Max)
                                {
                                    gr15_main.Cong += 1;
                                    tips_("咦!偷到了葱啊!恭喜恭喜~快赏他一砖头让他偷菜圆满!", 0);
                                }
                                else
                                {
                                    tips_("背包里的葱满了啊,快提升背包堆叠上限吧!", 0);
                                }
                                break;
                            case 1:
                                if (gr15_main.JiuCai < Cells_Num_Max)
                                {
                                    gr15_main.JiuCai += 1;
                                    tips_("咦!偷到了韭菜啊!恭喜恭喜~快赏他一棒子让他偷菜圆满!", 0);
                                }
                                else
                                {
                                    tips_("背包里的韭菜满了啊,快提升背包堆叠上限吧!", 0);
                                }
                                break;
                            case 2:
                                if (gr15_main.FanQue < Cells_Num_Max)
                                {
                                    gr15_main.FanQue += 1;
                                    tips_("咦!偷到了蕃茄!恭喜恭喜~快赏他一粪叉让他偷菜圆满!", 0);
                                }
                                else
                                {
                                    tips_("背包里的蕃茄满了啊,快提升背包堆叠上限吧!", 0);
                                }
                                break;
                            case 3:
                                if (gr15_main.YuMi < Cells_Num_Max)
                                {
                                    gr15_main.YuMi += 1;
                                    tips_("咦!偷到了玉米!恭喜恭喜~快赏他一锄头让他偷菜圆满!", 0);
                                }
                                else
                                {
                                    tips_("背包里的玉米满了啊,快提升背包堆叠上限吧!", 0);
                                }
                                break;
                            case 4:
                                if (gr15_main.Jiang < Cells_Num_Max)
                                {
                                    gr15_main.Jiang += 1;
                                    tips_("咦!偷到了姜!恭喜恭喜~快赏他一砖头让他偷菜圆满!", 0);
                                }
                                else
                                {
                                    tips_("背包里的姜满了啊,快提升背包堆叠上限吧!", 0);
                                }
                                break;

                        }
                    }
                    else
                    {
                        tips_("20银两合法玩偷菜!这价格简直赚到了!", 0);
                    }
                }
                else
                {
                    tips_("体力太低,难以体会偷菜被暴打的刺激!", 0);
                }

                break;
            // Uses up the SiSenEnCi pass bought in 49001. The gain to each of my_tili, my_food and
            // my_water is my_xinYun / 5 (integer division) plus HaoGan_SiShen capped at my_Lv. For
            // example, my_xinYun 47, HaoGan_SiShen 12 and my_Lv 8 give 9 + 8 = 17.
            case "4900101":
                if (gr15_main.Eat_cd <= 0)
                {
                    int haoGan = 0;
                    int endTili1 = 0;
                    string endLog1 = string.Empty;

                    // haoGan becomes the smaller of HaoGan_SiShen and my_Lv. When they are equal
                    // the else branch runs and gives the same number, so the cap never raises the
                    // bonus above either value.
                    if (gr15_main.HaoGan_SiShen > gr15_main.my_Lv)
                    {
                        haoGan = gr15_main.my_Lv;
                    }
                    else
                    {
                        haoGan = gr15_main.HaoGan_SiShen;
                    }

                    endTili1 = gr15_main.my_xinYun / 5 + haoGan;
                    gr15_main.my_tili += endTili1;
                    gr15_main.my_food += endTili1;
                    gr15_main.my_water += endTili1;

                    // Eat_cd is set to 30 here and in every other meal case, so all meals share
                    // one cooldown. Each meal case refuses while it is above 0 and quotes the
                    // remaining value in its tip.
                    gr15_main.Eat_cd = 30;
                    // YiChu_F is called here and again after the switch, so it runs twice on this
                    // path, the first time right after the three stats grow.
                    YiChu_F();
                    Button_SiSenEnCi.SetActive(false);
                    Panel_dialogBox.SetActive(false);
                    // Hiding Button_SiSenEnCi and clearing SiSenEnCi_OnOff together keeps the
                    // button and the flag in step. 49001 sets both on purchase and tests the
                    // button, not the flag.
                    gr15_main.SiSenEnCi_OnOff = 0;

                    // Random.Range(0, 9) > 5 is true for 6..8, a 3-in-9 chance of +1
                    // HaoGan_SiShen. Otherwise endLog1 stays empty and the tip simply ends after
                    // the stat text.
                    if (Random.Range(0, 9) > 5)
                    {
                        gr15_main.HaoGan_SiShen += 1;
                        endLog1 = "食神好感+1";
                    }

                    tips_("这鸡腿..没啥味道..体食水各+" + endTili1 + "..如果没溢出的话.." + endLog1, 0);

                    // CiJiBa counts uses of this meal. 48002 and 45002 also increase it.
                    gr15_main.CiJiBa += 1;
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // The purchase is blocked while Button_SiSenEnCi is active, so only one pass can be
            // held at a time. It reads the button's activeSelf rather than SiSenEnCi_OnOff, which
            // is why 4900101 must hide the button when the pass is used.
            case "49001":
                if (!Button_SiSenEnCi.activeSelf)
                {
                    if (gr15_main.my_silver >= 1314)
                    {
                        // 1314 silver buys one pass; the money is taken before the button is
                        // shown, and both happen only after the balance check.
                        gr15_main.my_silver -= 1314;

                        Button_SiSenEnCi.SetActive(true);
                        gr15_main.SiSenEnCi_OnOff = 1;

                        Panel_dialogBox.SetActive(false);
                        tips_("感谢食神的恩赐..阿门..阿弥..食神万岁..", 0);
                    }
                    else
                    {
                        tips_("捐资不足1314银两无法获得食神恩赐哦", 0);
                    }
                }
                else
                {
                    tips_("食神恩赐你尚未使用,不要太贪心哟!", 0);
                }
                break;
            // Meal gated by the shared Eat_cd: 500 silver for +10 my_tili and +10 my_food.
            // my_xinYun rises by 1 only while it is below 100, so it stops at exactly 100. Like
            // the other paid meals, it also adds 1 my_danDu.
            case "48002":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 500)
                    {
                        gr15_main.my_silver = gr15_main.my_silver - 500;
                        gr15_main.my_tili += 10;
                        gr15_main.my_food += 10;
                        if (gr15_main.my_xinYun < 100)
                        {
                            gr15_main.my_xinYun += 1;
                        }
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("握了个三叶草!..加幸运的传说竟然是真?!", 0);
                        gr15_main.CiJiBa += 1;
                    }
                    else
                    {
                        tips_("随缘鸡爪套餐加料版需要500银哦!", 0);
                    }
                }
                else
                {
                    tips_("不要啃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Turn-in of one YeJi, one ZaZiJi and one MaoBoHe for 400 silver. All three are
            // checked first and deducted together. The dialog stays open, so the trade repeats
            // while stock lasts.
            case "48001":
                if (gr15_main.YeJi > 0 && gr15_main.ZaZiJi > 0 && gr15_main.MaoBoHe > 0)
                {
                    gr15_main.YeJi -= 1;
                    gr15_main.ZaZiJi -= 1;
                    gr15_main.MaoBoHe -= 1;
                    gr15_main.my_silver += 400;

                    tips_("你收到报酬400银两", 0);
                }
                else
                {
                    tips_("需要的物资不对啊!", 0);
                }
                break;
            // Drink for 60 silver: +20 my_water, and my_food drops by 5 but is floored at 0. With
            // my_food 3 it becomes 0, not -2.
            case "47003":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 60)
                    {
                        gr15_main.my_silver -= 60;
                        gr15_main.my_water += 20;
                        if (gr15_main.my_food >= 5)
                        {
                            gr15_main.my_food -= 5;
                        }
                        else
                        {
                            gr15_main.my_food = 0;
                        }

                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("一口茶,一闭目,舌尖轮回千百世..", 0);
                    }
                    else
                    {
                        tips_("这茶需要60银两哦!", 0);
                    }
                }
                else
                {
                    tips_("不要喝太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 100 silver for +10 my_tili and +5 to my_food and my_water. The cooldown is checked
            // before the silver, so an active Eat_cd refuses even a player who could pay.
            case "47002":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 100)
                    {
                        gr15_main.my_silver = gr15_main.my_silver - 100;
                        gr15_main.my_tili += 10;
                        gr15_main.my_food += 5;
                        gr15_main.my_water += 5;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("这肾王酒与那桃花酒各有千秋,如同那..那..抱歉词穷了", 0);
                    }
                    else
                    {
                        tips_("这酒需100银两哦!", 0);
                    }
                }
                else
                {
                    tips_("不要喝太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Turn-in of 5 ShanZa, one ZuYeQin and one ZuSuWang for 300 silver. Like the other
            // turn-ins, every item is checked before any is deducted, and the dialog stays open so
            // the trade can repeat.
            case "47001":
                if (gr15_main.ShanZa >= 5 && gr15_main.ZuYeQin > 0 && gr15_main.ZuSuWang > 0)
                {
                    gr15_main.ShanZa -= 5;
                    gr15_main.ZuYeQin -= 1;
                    gr15_main.ZuSuWang -= 1;
                    gr15_main.my_silver += 300;

                    tips_("你获得了姬掌柜给的300银两报酬", 0);
                }
                else
                {
                    tips_("需要提交的物资不对哟!", 0);
                }
                break;
            // Sells 6 ShanZa for 5 silver per press. 1100304 pays 5 silver for a single ShanZa, so
            // the two rates differ sixfold.
            case "46003":
                if (gr15_main.ShanZa >= 6)
                {
                    gr15_main.ShanZa -= 6;
                    gr15_main.my_silver += 5;
                    tips_("酸..酸..好带劲!还想要啊...", 0);
                }
                else
                {
                    tips_("山楂呢?", 0);
                }
                break;
            // Inn rest: needs my_food and my_water above 10, because both drop by exactly 10. The
            // price is 200 with a SanZaKeZanYouHuiJuan voucher and 250 without. The voucher is
            // only spent once the payment check passes, so a failed payment keeps it.
            case "46001":
                if (gr15_main.my_food > 10 && gr15_main.my_water > 10)
                {
                    int endSilver = 0;
                    if (gr15_main.SanZaKeZanYouHuiJuan > 0)
                    {
                        endSilver = 200;
                    }
                    else
                    {
                        endSilver = 250;
                    }

                    // The same voucher test is repeated inside, so the price and the voucher
                    // deduction always agree for this call.
                    if (gr15_main.my_silver >= endSilver)
                    {
                        if (gr15_main.SanZaKeZanYouHuiJuan > 0)
                        {
                            gr15_main.SanZaKeZanYouHuiJuan -= 1;
                        }
                        gr15_main.my_silver -= endSilver;
                        gr15_main.my_tili += 50;
                        gr15_main.my_food -= 10;
                        gr15_main.my_water -= 10;
                        Panel_dialogBox.SetActive(false);
                        tips_("支付银两 "+ endSilver + ",在客栈好好休息一下..", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("你的饮食或饮水太低了!冒然睡去会死掉的..", 0);
                }
                break;
            // The voucher cap is checked before silver. Holding a full stack of
            // SanZaKeZanYouHuiJuan blocks this meal entirely until one is spent at 46001.
            case "45002":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.SanZaKeZanYouHuiJuan < Cells_Num_Max)
                    {
                        if (gr15_main.my_silver >= 300)
                        {
                            gr15_main.my_silver -= 300;
                            // 300 silver gives +20 my_tili and +30 my_food. my_water drops by 5,
                            // floored at 0 the same way 47003 floors my_food.
                            gr15_main.my_tili += 20;
                            gr15_main.my_food += 30;
                            if (gr15_main.my_water >= 5)
                            {
                                gr15_main.my_water -= 5;
                            }
                            else
                            {
                                gr15_main.my_water = 0;
                            }

                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            gr15_main.SanZaKeZanYouHuiJuan += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("!!这滋味太...太令人难忘了!好想搬家..山楂客栈优惠券+1", 0);
                            gr15_main.CiJiBa += 1;
                        }
                        else
                        {
                            tips_("品尝需要300银两哦!", 0);
                        }
                    }
                    else
                    {
                        tips_("请前往山楂客栈消费之后再继续品尝哟~", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Turn-in of two each of four items for 200 silver; all four are tested before any is
            // taken.
            case "4500102":
                if (gr15_main.ZaZiJi >= 2 && gr15_main.ShanZa >= 2 && gr15_main.ShanZaZi >= 2 && gr15_main.ZuDan >= 2)
                {
                    gr15_main.ZaZiJi -= 2;
                    gr15_main.ShanZa -= 2;
                    gr15_main.ShanZaZi -= 2;
                    gr15_main.ZuDan -= 2;
                    gr15_main.my_silver += 200;

                    tips_("你获得了姬掌柜给的200银两报酬", 0);
                }
                else
                {
                    tips_("需要提交的物资不对哟!", 0);
                }
                break;
            // Turn-in of two each of five items for 1000 silver, checked as one combined condition
            // and then deducted in the same order.
            case "4500101":
                if (gr15_main.FeiLieLuo >= 2 && gr15_main.ZangZiRou >= 2 && gr15_main.DaPangHuoYu >= 2 && gr15_main.DaDou >= 2 && gr15_main.CiJin >= 2)
                {
                    gr15_main.FeiLieLuo -= 2;
                    gr15_main.ZangZiRou -= 2;
                    gr15_main.DaPangHuoYu -= 2;
                    gr15_main.DaDou -= 2;
                    gr15_main.CiJin -= 2;
                    gr15_main.my_silver += 1000;

                    tips_("你获得了姬掌柜给的1000银两报酬", 0);
                }
                else
                {
                    tips_("需要提交的物资不对哦!", 0);
                }
                break;
            // Both XianZa and ShanZa must have room, since either can be granted. With my_xinYun
            // at least 96 and my_linJue at least 99, a 0..8 roll below 2 (2 in 9) gives XianZa.
            // Every other path gives ShanZa. The 5 my_tili is spent before the roll.
            case "44001":
                if (gr15_main.XianZa < Cells_Num_Max && gr15_main.ShanZa < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 5)
                    {
                        gr15_main.my_tili -= 5;
                        if (gr15_main.my_xinYun >= 96 && gr15_main.my_linJue >= 99)
                        {
                            if (Random.Range(0, 9) < 2)
                            {
                                gr15_main.XianZa += 1;

                                tips_("何其幸运!你真的发现一枚仙楂!", 0);
                            }
                            else
                            {
                                gr15_main.ShanZa += 1;

                                tips_("..捡到一枚山楂.", 0);
                            }
                        }
                        else
                        {
                            gr15_main.ShanZa += 1;

                            tips_("捡到一枚山楂..", 0);
                        }

                    }
                    else
                    {
                        tips_("寻找仙楂可费神,你当前体力太低了..", 0);
                    }
                }
                else
                {
                    tips_("请确保背包中的山楂和仙楂有更高的堆叠上限!", 0);
                }

                break;
            // Each catch uses one JiGuanMuLon: 6 in 9 target YeJi and 3 in 9 ZaZiJi. The cage is
            // only deducted when the catch fits in the bag, but my_tili is spent and the dialog
            // closed either way.
            case "43003":
                if (gr15_main.my_tili > 1)
                {
                    if (gr15_main.JiGuanMuLon > 0)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        if (Random.Range(0, 9) > 2)
                        {
                            if (gr15_main.YeJi < Cells_Num_Max)
                            {
                                gr15_main.YeJi += 1;
                                gr15_main.JiGuanMuLon -= 1;

                                tips_("你捉到了一只野鸡!", 0);
                            }
                            else
                            {
                                tips_("野鸡装不下了,快去提升堆叠上限吧", 0);
                            }
                        }
                        else
                        {
                            if (gr15_main.ZaZiJi < Cells_Num_Max)
                            {
                                gr15_main.ZaZiJi += 1;
                                gr15_main.JiGuanMuLon -= 1;

                                tips_("太棒了!你竟然捉到了楂子鸡!", 0);
                            }
                            else
                            {
                                tips_("楂子鸡装不下了,快去提升堆叠上限吧", 0);
                            }
                        }
                    }
                    else
                    {
                        tips_("你还需要一个机关木笼!", 0);
                    }
                }
                else
                {
                    tips_("怎么也得有个一两点体力吧!", 0);
                }
                break;
            // Gathers one ShanZaZi for 1 my_tili. The cap is checked first, then my_tili, and the
            // dialog stays open for repeated presses.
            case "43002":
                if (gr15_main.ShanZaZi < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        gr15_main.ShanZaZi += 1;
                        
                        tips_("你折下一段鲜嫩的山楂枝!", 0);
                    }
                    else
                    {
                        tips_("体力太低了..", 0);
                    }
                }
                else
                {
                    tips_("背包中的山楂枝已堆满,请提升背包堆叠上限!", 0);
                }

                break;
            // Same pattern as 43002 for ShanZa: cap first, then more than 1 my_tili, then +1
            // ShanZa. There is no random element.
            case "43001":
                if (gr15_main.ShanZa < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        gr15_main.ShanZa += 1;

                        tips_("你摘到一枚山楂!", 0);
                    }
                    else
                    {
                        tips_("体力太低了..", 0);
                    }
                }
                else
                {
                    tips_("背包中的山楂已堆满,请提升背包堆叠上限!", 0);
                }

                break;
            // Gates in order: bag room, LeiFengXia_RenZhen, Skill_LeiZeJianQi, then 100
            // HaoGan_LeiZeJianPai. The tip names the first gate that fails. Only the favour is
            // spent, so the exchange can be repeated while favour and bag room last.
            case "42005":
                if (gr15_main.Pill_PeiYuanDan_2 < Cells_Num_Max)
                {
                    if (gr15_main.LeiFengXia_RenZhen > 0)
                    {
                        if (gr15_main.Skill_LeiZeJianQi > 0)
                        {
                            if (gr15_main.HaoGan_LeiZeJianPai >= 100)
                            {
                                gr15_main.HaoGan_LeiZeJianPai -= 100;
                                gr15_main.Pill_PeiYuanDan_2 += 1;

                                Panel_dialogBox.SetActive(false);
                                tips_("你换到一枚玄级培元丹!", 0);
                            }
                            else
                            {
                                tips_("兑换需要雷泽剑派好感100点", 0);
                            }
                        }
                        else
                        {
                            tips_("换丹需先习得雷泽剑气!", 0);
                        }
                    }
                    else
                    {
                        tips_("只有本门认证雷风侠方可换丹!", 0);
                    }
                }
                else
                {
                    tips_("背包中的玄级培元丹已堆满,请提升背包堆叠上限!", 0);
                }
                break;
            // Skill_LeiZeJianQi is learned once and needs both sword skills at level 9 or more
            // plus 500 HaoGan_LeiZeJianPai. Only the favour is spent; the skill levels are
            // thresholds and are not changed.
            case "4200403":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.Skill_LeiZeJianQi == 0)
                    {
                        if (gr15_main.Skill_GangLeiJianFa >= 9 && gr15_main.Skill_RouZeJianFa >= 9)
                        {
                            if (gr15_main.HaoGan_LeiZeJianPai >= 500)
                            {
                                gr15_main.HaoGan_LeiZeJianPai -= 500;
                                gr15_main.Skill_LeiZeJianQi = 1;
                                Panel_dialogBox.SetActive(false);
                                tips_("你习得功法 雷泽剑气!", 0);
                            }
                            else
                            {
                                tips_("学习条件不足,需要雷泽剑派好感500+", 0);
                            }
                        }
                        else
                        {
                            tips_("需要刚雷剑法和柔泽剑法分别修至9级+", 0);
                        }
                    }
                    else
                    {
                        tips_("你已习得该功法.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可获得学习契机!", 0);
                }
                break;
            // One-time skill for 200 HaoGan_LeiZeJianPai, gated by LeiFengXia_RenZhen. Its level 9
            // is one of the two required by 4200403.
            case "4200402":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.Skill_RouZeJianFa == 0)
                    {
                        if (gr15_main.HaoGan_LeiZeJianPai >= 200)
                        {
                            gr15_main.HaoGan_LeiZeJianPai -= 200;
                            gr15_main.Skill_RouZeJianFa = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你习得功法 柔泽剑法!", 0);
                        }
                        else
                        {
                            tips_("学习条件不足", 0);
                        }
                    }
                    else
                    {
                        tips_("你已习得该功法.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可获得学习契机!", 0);
                }
                break;
            // Twin of 4200402 for Skill_GangLeiJianFa at the same 200-favour price. Both skills
            // start at level 1 here.
            case "4200401":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.Skill_GangLeiJianFa == 0)
                    {
                        if (gr15_main.HaoGan_LeiZeJianPai >= 200)
                        {
                            gr15_main.HaoGan_LeiZeJianPai -= 200;
                            gr15_main.Skill_GangLeiJianFa = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你习得功法 刚雷剑法!", 0);
                        }
                        else
                        {
                            tips_("学习条件不足", 0);
                        }
                    }
                    else
                    {
                        tips_("你已习得该功法.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可获得学习契机!", 0);
                }
                break;
            // Repeatable: each YinZeiZuoAnGonJu handed in gives +1 HaoGan_LeiZeJianPai. The items
            // come from the 2220101, 2210101 and 2210102 fights.
            case "42003":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.YinZeiZuoAnGonJu > 0)
                    {
                        gr15_main.YinZeiZuoAnGonJu -= 1;
                        gr15_main.HaoGan_LeiZeJianPai += 1;

                        tips_("雷泽剑派好感+1", 0);
                    }
                    else
                    {
                        tips_("你的淫贼作案工具呢?在哪?", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可接取任务!", 0);
                }
                break;
            // Bulk staples for favour: 20 each of Mi, MianFen, Tang and Yan give +5
            // HaoGan_LeiZeJianPai. Those staples are sold at 5 silver each in the 10002xx cases.
            case "4200203":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.Mi >= 20 && gr15_main.MianFen >= 20 && gr15_main.Tang >= 20 && gr15_main.Yan >= 20)
                    {
                        gr15_main.Mi -= 20;
                        gr15_main.MianFen -= 20;
                        gr15_main.Tang -= 20;
                        gr15_main.Yan -= 20;
                        gr15_main.HaoGan_LeiZeJianPai += 5;
                        Panel_dialogBox.SetActive(false);
                        tips_("雷泽剑派好感+5", 0);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可接取任务!", 0);
                }

                break;
            // Five JinTieDin and five TaoMu give +3 favour. JinTieDin is refined from SenTieDin at
            // 8002.
            case "4200202":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.JinTieDin >= 5 && gr15_main.TaoMu >= 5)
                    {
                        gr15_main.JinTieDin -= 5;
                        gr15_main.TaoMu -= 5;
                        gr15_main.HaoGan_LeiZeJianPai += 3;
                        Panel_dialogBox.SetActive(false);
                        tips_("雷泽剑派好感+3", 0);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可接取任务!", 0);
                }
                break;
            // Five HuPi and five HuGu give +2 favour. Every 42002xx turn-in requires
            // LeiFengXia_RenZhen before the items are looked at.
            case "4200201":
                if (gr15_main.LeiFengXia_RenZhen > 0)
                {
                    if (gr15_main.HuPi >= 5 && gr15_main.HuGu >= 5)
                    {
                        gr15_main.HuPi -= 5;
                        gr15_main.HuGu -= 5;
                        gr15_main.HaoGan_LeiZeJianPai += 2;
                        Panel_dialogBox.SetActive(false);
                        tips_("雷泽剑派好感+2", 0);
                    }
                    else
                    {
                        tips_("所需物资不足.", 0);
                    }
                }
                else
                {
                    tips_("只有本门认证雷风侠方可接取任务!", 0);
                }
                break;
            // Sets LeiFengXia_RenZhen to 1 for 5000 silver with my_xiaYi at least 100. Every
            // 4200xxx case plus 42003 and 42005 checks this flag. my_xiaYi is only a threshold
            // here and is not spent.
            case "42001":
                if (gr15_main.LeiFengXia_RenZhen < 1)
                {
                    if (gr15_main.my_xiaYi >= 100 && gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.LeiFengXia_RenZhen = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("雷风侠 认证成功!", 0);
                    }
                    else
                    {
                        tips_("认证条件不足,请检查!", 0);
                    }
                }
                else
                {
                    tips_("侠义如风,常伴吾身,加油吧,雷风侠同志!", 0);
                }

                break;
            // Climb: all four stats must be at least 90 and my_tili above 30, and the 30 my_tili
            // is spent before the roll. Success when Random.Range(0, 150) < my_xinYun, so
            // my_xinYun 100 gives 100 in 150 and 60 gives 60 in 150.
            case "40002":
                if (gr15_main.Pill_PeiYuanDan_2 < Cells_Num_Max)
                {
                    if (gr15_main.my_TiPo >= 90 && gr15_main.my_LinQiao >= 90 && gr15_main.my_MinZon >= 90 && gr15_main.my_DanSi >= 90)
                    {
                        if (gr15_main.my_tili > 30)
                        {
                            gr15_main.my_tili -= 30;
                            Panel_dialogBox.SetActive(false);
                            if (Random.Range(0, 150) < gr15_main.my_xinYun)
                            {
                                gr15_main.Pill_PeiYuanDan_2 += 1;
                                tips_("太棒了!你在山顶捡到一枚玄级培元丹!", 0);
                            }
                            else
                            {
                                tips_("..这次没甚收获,去菜市口找黄大仙改个运再来!我偏不信..", 0);
                            }
                        }
                        else
                        {
                            tips_("你尚未做好攀爬准备.", 0);
                        }
                    }
                    else
                    {
                        tips_("你尚未做好攀爬准备.", 0);
                    }
                }
                else
                {
                    tips_("背包中的玄级培元丹已堆满,请提升背包堆叠上限!", 0);
                }
                break;
            // Lower tier of 40002: stat floor 30, cost 10 my_tili, success when Random.Range(0,
            // 120) < my_xinYun. At my_xinYun 100 that is 100 in 120.
            case "40001":
                if (gr15_main.Pill_PeiYuanDan_1 < Cells_Num_Max)
                {
                    if (gr15_main.my_TiPo >= 30 && gr15_main.my_LinQiao >= 30 && gr15_main.my_MinZon >= 30 && gr15_main.my_DanSi >= 30)
                    {
                        if (gr15_main.my_tili > 10)
                        {
                            gr15_main.my_tili -= 10;
                            Panel_dialogBox.SetActive(false);
                            if (Random.Range(0, 120) < gr15_main.my_xinYun)
                            {
                                gr15_main.Pill_PeiYuanDan_1 += 1;
                                tips_("总算没白跑!你在山腰捡到一枚黄级培元丹!", 0);
                            }
                            else
                            {
                                tips_("..这次没甚收获,去菜市口找黄大仙改个运再来!我就不信..", 0);
                            }
                        }
                        else
                        {
                            tips_("你尚未做好攀爬准备.", 0);
                        }
                    }
                    else
                    {
                        tips_("你尚未做好攀爬准备.", 0);
                    }
                }
                else
                {
                    tips_("背包中的黄级培元丹已堆满,请提升背包堆叠上限!", 0);
                }
                break;
            // One-time skill needing my_WuXin at least 120 and 600 HaoGan_XieYueGuan; only the
            // favour is spent. The cheaper 3900301 is not a prerequisite.
            case "3900302":
                if (gr15_main.Skill_ZiCiTianYa == 0)
                {
                    if (gr15_main.my_WuXin >= 120 && gr15_main.HaoGan_XieYueGuan >= 600)
                    {
                        gr15_main.HaoGan_XieYueGuan -= 600;
                        gr15_main.Skill_ZiCiTianYa = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你习得功法 咫尺天涯!", 0);
                    }
                    else
                    {
                        tips_("学习条件不足!", 0);
                    }
                }
                else
                {
                    tips_("你已学会该功法.", 0);
                }
                break;
            // One-time skill for 300 HaoGan_XieYueGuan with my_WuXin at least 60. The favour is
            // raised one point per 200 silver at 39001.
            case "3900301":
                if (gr15_main.Skill_FuNiuTaYue == 0)
                {
                    if (gr15_main.my_WuXin >= 60 && gr15_main.HaoGan_XieYueGuan >= 300)
                    {
                        gr15_main.HaoGan_XieYueGuan -= 300;
                        gr15_main.Skill_FuNiuTaYue = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你习得功法 拂柳踏月!", 0);
                    }
                    else
                    {
                        tips_("学习条件不足!", 0);
                    }
                }
                else
                {
                    tips_("你已学会该功法.", 0);
                }
                break;
            // Both outcomes cost 500 silver. exp is (my_Lv + 1) * 10. The better outcome needs
            // my_WuXin over 260 and a 0..my_xinYun-1 roll above 80, which is impossible at
            // my_xinYun 81 or less. Otherwise a quarter is granted by integer division: my_Lv 5
            // gives 60 or 15.
            case "39002":
                if (gr15_main.my_silver >= 500)
                {
                    int exp = (gr15_main.my_Lv + 1) * 10;
                    if (gr15_main.my_WuXin > 260 && Random.Range(0, gr15_main.my_xinYun) > 80)
                    {
                        gr15_main.my_silver -= 500;
                        gr15_main.my_daoXing_Other += 1;
                        gr15_main.my_Exp += exp;
                        Panel_dialogBox.SetActive(false);
                        tips_("读道经明至理,道心+1,经验+" + exp, 0);
                    }
                    else
                    {
                        gr15_main.my_silver -= 500;
                        gr15_main.my_Exp += exp / 4;
                        Panel_dialogBox.SetActive(false);
                        tips_("阅道经,经验+" + exp / 4 + ",遗憾道心未提升..", 0);
                    }
                }
                else
                {
                    tips_("登放鹤楼需500银..经典免费阅览", 0);
                }
                break;
            // Each press trades 200 silver for +1 HaoGan_XieYueGuan. 600 favour for 3900302
            // therefore costs 120000 silver.
            case "39001":
                if (gr15_main.my_silver >= 200)
                {
                    gr15_main.my_silver -= 200;
                    gr15_main.HaoGan_XieYueGuan += 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("斜月观好感+1", 0);
                }
                else
                {
                    tips_("施主..200银起,随意即可..", 0);
                }

                break;
            // DaCuiYouHuiJuan is used as a 0/1 flag here. 2900201 halves the hammer price while it
            // is above 0 and resets it to 0 on any purchase, so a new coupon can be taken after
            // each buy.
            case "38003":
                if (gr15_main.DaCuiYouHuiJuan == 0)
                {
                    gr15_main.DaCuiYouHuiJuan = 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("你领了一张大锤半价优惠券!", 0);
                }
                else
                {
                    tips_("你已经有了哟!不要多领,把机会留给别人吧!", 0);
                }
                break;
            // Each use with a DaCuiHaoBangSou raises Tools_Num. On the press after it reaches 40,
            // the counter resets to 0 and one DaCuiHaoBangSou is consumed, so one tool covers 41
            // presses. The counter is shared with 37001. A find is 8 in 9.
            case "38002":
                if (gr15_main.TieKuangSi < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        if (gr15_main.DaCuiHaoBangSou > 0)
                        {
                            gr15_main.my_tili -= 1;
                            Panel_dialogBox.SetActive(false);

                            // The tool is consumed on the reset press itself, but that press still
                            // gets its roll, so the last use of a tool is not wasted.
                            if (gr15_main.Tools_Num < 40)
                            {
                                gr15_main.Tools_Num += 1;
                            }
                            else
                            {
                                gr15_main.Tools_Num = 0;
                                gr15_main.DaCuiHaoBangSou -= 1;
                            }

                            if (Random.Range(0, 9) > 0)
                            {
                                gr15_main.TieKuangSi += 1;
                                tips_("拜好帮手所赐,你发现了铁矿石!", 0);
                            }
                            else
                            {
                                tips_("很遗憾,没有什么发现..", 0);
                            }
                        }
                        else
                        {
                            tips_("你还需要一件羡鱼镇黑科技-多用途万能工具:大锤好帮手!", 0);
                        }
                        
                    }
                    else
                    {
                        tips_("怎么也得有个一两点体力吧!", 0);
                    }
                }
                else
                {
                    tips_("背包中的铁矿石已堆满,请提升背包堆叠上限!", 0);
                }
                
                break;
            // No tool needed, but the odds are Random.Range(0, 200) < my_xinYun, at most 100 in
            // 200 at my_xinYun 100. That is well below the 8 in 9 of 38002.
            case "38001":
                if (gr15_main.TieKuangSi < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);
                        if (Random.Range(0, 200) < gr15_main.my_xinYun)
                        {
                            gr15_main.TieKuangSi += 1;
                            tips_("运气不错!抢到一块铁矿石!", 0);
                        }
                        else
                        {
                            tips_("哎呀!看错了!只是一块破石头!", 0);
                        }
                    }
                    else
                    {
                        tips_("怎么也得有个一两点体力吧!", 0);
                    }
                }
                else
                {
                    tips_("背包中的铁矿石已堆满,请提升背包堆叠上限!", 0);
                }
                break;
            // Cage catch: 7 in 9 give ZuSu. Otherwise a 0..4 roll above 2 (2 in 5) gives ZuSuWang,
            // and the rest give ZuYeQin. Overall ZuSu 7/9, ZuSuWang 4/45, ZuYeQin 6/45. The cage
            // is only spent when the catch fits.
            case "37002":
                if (gr15_main.my_tili > 1)
                {
                    if (gr15_main.JiGuanMuLon > 0)
                    {
                        gr15_main.my_tili -= 1;
                        Panel_dialogBox.SetActive(false);

                        if (Random.Range(0, 9) > 1)
                        {
                            if (gr15_main.ZuSu < Cells_Num_Max)
                            {
                                gr15_main.ZuSu += 1;
                                gr15_main.JiGuanMuLon -= 1;

                                tips_("你成功捕捉到一只竹鼠!", 0);
                            }
                            else
                            {
                                tips_("竹鼠装不下了,快去提升堆叠上限吧", 0);
                            }
                        }
                        else
                        {
                            if (Random.Range(0, 5) > 2)
                            {
                                if (gr15_main.ZuSuWang < Cells_Num_Max)
                                {
                                    gr15_main.ZuSuWang += 1;
                                    gr15_main.JiGuanMuLon -= 1;

                                    tips_("太棒了!你抓到了一只竹鼠王!!", 0);
                                }
                                else
                                {
                                    tips_("竹鼠王装不下了,快去提升堆叠上限吧", 0);
                                }
                            }
                            else
                            {
                                if (gr15_main.ZuYeQin < Cells_Num_Max)
                                {
                                    gr15_main.ZuYeQin += 1;
                                    gr15_main.JiGuanMuLon -= 1;

                                    tips_("真是意外之喜,你竟然捕到一条竹叶青!!据说药铺在收?", 0);
                                }
                                else
                                {
                                    tips_("竹叶青装不下了,快去提升堆叠上限吧", 0);
                                }
                            }
                        }

                    }
                    else
                    {
                        tips_("你还需要一个机关木笼!", 0);
                    }
                }
                else
                {
                    tips_("怎么也得有个一两点体力吧!", 0);
                }

                break;
            // Uses the same DaCuiHaoBangSou wear counter, Tools_Num, as 38002. Presses here and
            // there both advance one tool toward its replacement. A ZuDan find is 6 in 9.
            case "37001":

                if (gr15_main.ZuDan < Cells_Num_Max)
                {
                    if (gr15_main.my_tili > 1)
                    {
                        if (gr15_main.DaCuiHaoBangSou > 0)
                        {
                            gr15_main.my_tili -= 1;
                            Panel_dialogBox.SetActive(false);

                            if (gr15_main.Tools_Num < 40)
                            {
                                gr15_main.Tools_Num += 1;
                            }
                            else
                            {
                                gr15_main.Tools_Num = 0;
                                gr15_main.DaCuiHaoBangSou -= 1;
                            }

                            if (Random.Range(0, 9) > 2)
                            {
                                gr15_main.ZuDan += 1;

                                tips_("你发现了竹蛋!", 0);
                            }
                            else
                            {
                                tips_("很遗憾,没有发现..", 0);
                            }
                        }
                        else
                        {
                            tips_("你还需要一件羡鱼镇黑科技-多用途万能工具:大锤好帮手!", 0);
                        }
                        
                    }
                    else
                    {
                        tips_("怎么也得有个一两点体力吧!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }

                break;
            // Top rung of four one-time skills bought with HaoGan_TieQuanMen at 100, 400, 800 and
            // 1600. Each rung only checks its own flag and the favour, so none requires the one
            // below.
            case "3600404":
                if (gr15_main.Skill_LiuXinTieQuan == 0)
                {
                    if (gr15_main.HaoGan_TieQuanMen >= 1600)
                    {
                        gr15_main.HaoGan_TieQuanMen -= 1600;
                        gr15_main.Skill_LiuXinTieQuan = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你学到了 流星铁拳!", 0);
                    }
                    else
                    {
                        tips_("兑换所需铁拳门好感不足!", 0);
                    }
                }
                else
                {
                    tips_("你已经学会该功法", 0);
                }
                break;
            // 800 favour for Skill_YunTieQuan. Favour comes from the 36002xx turn-ins and 36003.
            case "3600403":
                if (gr15_main.Skill_YunTieQuan == 0)
                {
                    if (gr15_main.HaoGan_TieQuanMen >= 800)
                    {
                        gr15_main.HaoGan_TieQuanMen -= 800;
                        gr15_main.Skill_YunTieQuan = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你学到了 陨铁拳!", 0);
                    }
                    else
                    {
                        tips_("兑换所需铁拳门好感不足!", 0);
                    }
                }
                else
                {
                    tips_("你已经学会该功法", 0);
                }



                break;
            // 400 favour for Skill_SuiSiQuan; the flag check comes first, so a learned skill never
            // costs favour again.
            case "3600402":
                if (gr15_main.Skill_SuiSiQuan == 0)
                {
                    if (gr15_main.HaoGan_TieQuanMen >= 400)
                    {
                        gr15_main.HaoGan_TieQuanMen -= 400;
                        gr15_main.Skill_SuiSiQuan = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你学到了 碎石拳!", 0);
                    }
                    else
                    {
                        tips_("兑换所需铁拳门好感不足!", 0);
                    }
                }
                else
                {
                    tips_("你已经学会该功法", 0);
                }
                break;
            // Cheapest rung: 100 HaoGan_TieQuanMen for Skill_SaGuoQuan.
            case "3600401":
                if (gr15_main.Skill_SaGuoQuan == 0)
                {
                    if (gr15_main.HaoGan_TieQuanMen >= 100)
                    {
                        gr15_main.HaoGan_TieQuanMen -= 100;
                        gr15_main.Skill_SaGuoQuan = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你学到了 砂锅拳!", 0);
                    }
                    else
                    {
                        tips_("兑换所需铁拳门好感不足!", 0);
                    }
                }
                else
                {
                    tips_("你已经学会该功法", 0);
                }

                break;
            // Each TieQuanMen_MuPai handed in gives +1 HaoGan_TieQuanMen. The refusal tip is shown
            // whenever none are held.
            case "36003":
                if (gr15_main.TieQuanMen_MuPai > 0)
                {
                    gr15_main.TieQuanMen_MuPai -= 1;
                    gr15_main.HaoGan_TieQuanMen += 1;

                    tips_("铁拳门好感*1", 0);
                }
                else
                {
                    tips_("郊外击杀山贼盗匪均有几率掉落铁拳门木牌", 0);
                }
                break;
            // Eight each of Mi, MianFen, Yan and Tang give +10 favour, the best staple rate among
            // these turn-ins.
            case "3600204":
                if (gr15_main.Mi >= 8 && gr15_main.MianFen >= 8 && gr15_main.Yan >= 8 && gr15_main.Tang >= 8)
                {
                    gr15_main.Mi -= 8;
                    gr15_main.MianFen -= 8;
                    gr15_main.Yan -= 8;
                    gr15_main.Tang -= 8;
                    gr15_main.HaoGan_TieQuanMen += 10;

                    tips_("铁拳门好感*10", 0);
                }
                else
                {
                    tips_("需要的物资不对哦", 0);
                }
                break;
            // Two JinTieDin give +5 favour. The dialog stays open, as in all 36002xx cases.
            case "3600203":
                if (gr15_main.JinTieDin >= 2)
                {
                    gr15_main.JinTieDin -= 2;
                    gr15_main.HaoGan_TieQuanMen += 5;

                    tips_("铁拳门好感*5", 0);
                }
                else
                {
                    tips_("需要的物资不对哦", 0);
                }
                break;
            // Two LangPi give +2 favour. LangPi drops from the 52003 fight and sells at 4001xx for
            // 30 silver each.
            case "3600202":
                if (gr15_main.LangPi >= 2)
                {
                    gr15_main.LangPi -= 2;
                    gr15_main.HaoGan_TieQuanMen += 2;

                    tips_("铁拳门好感*2", 0);
                }
                else
                {
                    tips_("需要的物资不对哦", 0);
                }
                break;
            // Two YangPi give +1 favour, the lowest rate of the set.
            case "3600201":
                if (gr15_main.YangPi >= 2)
                {
                    gr15_main.YangPi -= 2;
                    gr15_main.HaoGan_TieQuanMen += 1;

                    tips_("铁拳门好感*1", 0);
                }
                else
                {
                    tips_("需要的物资不对哦", 0);
                }
                break;
            // Fixed-price shop items at 200 silver each, from 3500101 to 3500105. Each checks room
            // before silver and leaves the dialog open for repeat purchases.
            case "3500105":
                if (gr15_main.WuRenBin < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.WuRenBin += 1;
                        gr15_main.my_silver -= 200;

                        tips_("五仁饼+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            // FeiLieLuo is one of the items turned in at 4500101.
            case "3500104":
                if (gr15_main.FeiLieLuo < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.FeiLieLuo += 1;
                        gr15_main.my_silver -= 200;

                        tips_("费列罗+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            case "3500103":
                if (gr15_main.XionMaoLaJiang < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.XionMaoLaJiang += 1;
                        gr15_main.my_silver -= 200;
                        tips_("熊猫辣酱+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            // MaoBoHe is one of the three items turned in at 48001.
            case "3500102":
                if (gr15_main.MaoBoHe < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.MaoBoHe += 1;
                        gr15_main.my_silver -= 200;
                        tips_("猫薄荷+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }

                break;
            case "3500101":
                if (gr15_main.MiDieXiang < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.MiDieXiang += 1;
                        gr15_main.my_silver -= 200;
                        tips_("迷迭香+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            // Stake of 1000 silver and 1 my_tili. A win returns 2000, net +1000, when a
            // 0..my_xinYun-1 roll exceeds 70. It can only win with my_xinYun 72 or more; at 100
            // the chance is 29 in 100.
            case "34002":
                if (gr15_main.my_tili > 1)
                {
                    if (gr15_main.my_silver >= 1000)
                    {
                        gr15_main.my_tili -= 1;
                        gr15_main.my_silver -= 1000;
                        if (Random.Range(0, gr15_main.my_xinYun) > 70)
                        {
                            gr15_main.my_silver += 2000;
                            tips_("银两+2000.小伙汁手气好啊!再来再来!红光满面,财神附体!", 0);
                        }
                        else
                        {
                            tips_("别灰心,这一把只是垫垫手气,下一把转运!", 0);
                        }
                    }
                    else
                    {
                        tips_("1000银赌一次,买定离手!", 0);
                    }
                }
                else
                {
                    tips_("开局前,你得保证体力至少得有个两三点吧,猝死不管埋哦!", 0);
                }

                break;
            // Stake of 200 silver; a win returns 400 when the roll exceeds 60. Wins need my_xinYun
            // 62 or more; at 100 the chance is 39 in 100.
            case "34001":
                if (gr15_main.my_tili > 1)
                {
                    if (gr15_main.my_silver >= 200)
                    {
                        gr15_main.my_tili -= 1;
                        gr15_main.my_silver -= 200;
                        if (Random.Range(0, gr15_main.my_xinYun) > 60)
                        {
                            gr15_main.my_silver += 400;
                            tips_("银两+400.小伙汁手气好啊!再来再来!红光满面,财神光照!", 0);
                        }
                        else
                        {
                            tips_("别灰心,这一把只是垫垫手气,下一把转运!", 0);
                        }
                    }
                    else
                    {
                        tips_("200银赌一次,买定离手!", 0);
                    }
                }
                else
                {
                    tips_("开局前,你得保证体力至少得有个两三点吧,猝死不管埋哦!", 0);
                }

                break;
            // Each press trades 10 HaoGan_QinPinSi for one less EGun. The EGun > 0 test stops it
            // at 0. 6003 adds 1000 EGun at once, which would take 10000 favour to clear.
            case "3300401":
                if (gr15_main.HaoGan_QinPinSi >= 10 && gr15_main.EGun > 0)
                {
                    gr15_main.HaoGan_QinPinSi -= 10;
                    gr15_main.EGun -= 1;

                    tips_("你消除了一点恶业...尚余恶业 " + gr15_main.EGun, 0);
                }
                else
                {
                    tips_("好感不足是无法消业的..而且需知恶业是除不尽的..", 0);
                }
                break;
            // Neither my_xiaYi nor HaoGan_QinPinSi is spent; both are only thresholds, at 200 and
            // 500. The skill flag is the only change.
            case "33004":
                if (gr15_main.Skill_JinGangJiaSa == 0)
                {
                    if (gr15_main.my_xiaYi >= 200 && gr15_main.HaoGan_QinPinSi >= 500)
                    {
                        gr15_main.Skill_JinGangJiaSa = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你入门了功法 金刚袈裟!", 0);
                    }
                    else
                    {
                        tips_("施主学习条件不足,阿弥陀佛..", 0);
                    }
                }
                else
                {
                    tips_("金刚袈裟你已入门,继续努力修炼下去吧!", 0);
                }

                break;
            // Converts 1000 my_Exp and one TaoHuaJiu into 12 GongFaJinLianCi. The item is checked
            // before the experience, so missing wine gives the item tip even with enough
            // experience.
            case "33003":
                if (gr15_main.TaoHuaJiu > 0)
                {
                    if (gr15_main.my_Exp >= 1000)
                    {
                        gr15_main.my_Exp -= 1000;
                        gr15_main.GongFaJinLianCi += 12;
                        gr15_main.TaoHuaJiu -= 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你送出桃花酒,用1000经验转化获得12点功法经验!", 0);
                    }
                    else
                    {
                        tips_("需要经验1000点哦", 0);
                    }
                    
                }
                else
                {
                    tips_("这小和尚要的桃花酒呢..", 0);
                }

                break;
            // Mirrors 39002: both outcomes cost 500 silver. The better outcome needs my_xueSi over
            // 300 and a luck roll above 80, and raises my_huiGeng_Other with full exp. Otherwise
            // exp / 4 is granted; my_Lv 9 gives 100 or 25.
            case "33002":
                if (gr15_main.my_silver >= 500)
                {
                    int exp = (gr15_main.my_Lv + 1) * 10;
                    if (gr15_main.my_xueSi > 300 && Random.Range(0, gr15_main.my_xinYun) > 80)
                    {
                        gr15_main.my_silver -= 500;
                        gr15_main.my_huiGeng_Other += 1;
                        gr15_main.my_Exp += exp;
                        Panel_dialogBox.SetActive(false);
                        tips_("遍览佛经,启发前世宿慧,慧根+1,经验+" + exp, 0);
                    }
                    else
                    {
                        gr15_main.my_silver -= 500;
                        gr15_main.my_Exp += exp / 4;
                        Panel_dialogBox.SetActive(false);
                        tips_("遍览佛经,经验+" + exp / 4 + ",遗憾慧根未增长..", 0);

                    }
                }
                else
                {
                    tips_("静室洒扫等用度需500银..典籍免费阅览", 0);
                }
                break;
            // Pays 200 silver for +1 HaoGan_QinPinSi. Then the same dialog id is reopened straight
            // away with the new favour value built into its text, so repeated donations keep
            // showing the current total.
            case "33001":
                if (gr15_main.my_silver >= 200)
                {
                    gr15_main.my_silver -= 200;
                    gr15_main.HaoGan_QinPinSi += 1;
                    Panel_dialogBox.SetActive(false);

                    tips_("青萍寺好感+1!", 0);
                    _main_.dialogBox_("33001", "阿弥陀佛...施主既来此,便是与我佛有缘..佛说,欲度人先度己,来来来,去上柱香吧..\n上香并捐银200.青萍寺好感+1\n\n<color=red>青萍寺好感 " + gr15_main.HaoGan_QinPinSi + "</color>", 200, "确认", "取消",18);
                }
                else
                {
                    tips_("..这位施主,是200银..", 0);
                }

                break;
            // At 500 HaoGan_XianYuZen or more, only BiMengGen is counted and the dialog stays
            // open. Below it, my_tili drops by 2, but any value of 2 or less is set to 1 instead,
            // so 5 becomes 3 while 2 and 0 both become 1.
            case "32001":
                if (gr15_main.HaoGan_XianYuZen >= 500)
                {
                    tips_("老爷不在,如要拜访请先备上名帖.", 0);
                    gr15_main.BiMengGen += 1;
                }
                else
                {
                    if (gr15_main.my_tili > 2)
                    {
                        gr15_main.my_tili -= 2;
                    }
                    else
                    {
                        gr15_main.my_tili = 1;
                    }
                    Panel_dialogBox.SetActive(false);
                    tips_("噼哩啪啦……'滚！哪来的刁民！'哼！走着瞧！你捂着肿脸快速离去", 0);
                }
                break;
            // Pearl for 1200 silver with the dialog left open. 2100102 sells the same item for
            // 1000 and closes the dialog.
            case "31001":
                if (gr15_main.FenZenZu < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 1200)
                    {
                        gr15_main.FenZenZu += 1;
                        gr15_main.my_silver -= 1200;

                        tips_("粉珍珠+1", 0);
                    }
                    else
                    {
                        tips_("银子不够哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            // Crafts a JiGuanMuLon from one MuTou and 10 silver. Cages are consumed by the catches
            // in 43003 and 37002, but only when the catch fits in the bag.
            case "3000204":
                if (gr15_main.JiGuanMuLon < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 10 && gr15_main.MuTou > 0)
                    {
                        gr15_main.my_silver -= 10;
                        gr15_main.MuTou -= 1;
                        gr15_main.JiGuanMuLon += 1;

                        tips_("你获得了机关木笼*1", 0);
                    }
                    else
                    {
                        tips_("现场制作需要银两和木头哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                
                break;
            // One-time purchases use a 0/1 flag, checked before the price. Buying sets it to 1,
            // which switches the case to its sold-out tip.
            case "3000203":
                if (gr15_main.TaoMuBuKeMiaoSu == 0)
                {
                    if (gr15_main.my_silver >= 20000)
                    {
                        gr15_main.my_silver -= 20000;
                        gr15_main.TaoMuBuKeMiaoSu = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了桃木'不可描述'", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("抱歉啊,最后一件都已经被你买走啦!", 0);
                }
                break;
            // Same single-purchase pattern as 3000203, at 15000 silver.
            case "3000202":
                if (gr15_main.KaiGuangTaoMuJian == 0)
                {
                    if (gr15_main.my_silver >= 15000)
                    {
                        gr15_main.my_silver -= 15000;
                        gr15_main.KaiGuangTaoMuJian = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了开光桃木剑!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("此乃爆款,限购1份哦!", 0);
                }

                break;
            // Needs 6000 silver and 10 FenZenZu, both spent together. The pearls come from 31001
            // or 2100102.
            case "3000201":
                if (gr15_main.TaoMuSouZuo == 0)
                {
                    if (gr15_main.my_silver >= 6000 && gr15_main.FenZenZu >= 10)
                    {
                        gr15_main.my_silver -= 6000;
                        gr15_main.FenZenZu -= 10;
                        gr15_main.TaoMuSouZuo = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了桃木手镯!", 0);
                    }
                    else
                    {
                        tips_("定做需要珍珠和银两哦!", 0);
                    }
                }
                else
                {
                    tips_("制作不易,限购1份哦!", 0);
                }

                break;
            // Sells seven YangPi for 200 silver. The dialog stays open, like the other 30001xx
            // sales.
            case "3000104":
                if (gr15_main.YangPi >= 7)
                {
                    gr15_main.YangPi -= 7;
                    gr15_main.my_silver += 200;
                    tips_("银两+200", 0);
                }
                else
                {
                    tips_("羊皮呢?", 0);
                }

                break;
            // Four YeNiuJin for 300 silver, 75 each. 1100302 buys a single YeNiuJin for 68.
            case "3000103":
                if (gr15_main.YeNiuJin >= 4)
                {
                    gr15_main.YeNiuJin -= 4;
                    gr15_main.my_silver += 300;
                    tips_("银两+300", 0);
                }
                else
                {
                    tips_("野牛筋呢?", 0);
                }

                break;
            // Three TaoMu for 100 silver.
            case "3000102":
                if (gr15_main.TaoMu >= 3)
                {
                    gr15_main.TaoMu -= 3;
                    gr15_main.my_silver += 100;
                    tips_("银两+100", 0);
                }
                else
                {
                    tips_("桃木呢?", 0);
                }

                break;
            // Six MuTou for 50 silver. MuTou is also used one at a time by the cage craft in
            // 3000204.
            case "3000101":
                if (gr15_main.MuTou >= 6)
                {
                    gr15_main.MuTou -= 6;
                    gr15_main.my_silver += 50;
                    tips_("银两+50", 0);
                }
                else
                {
                    tips_("木头呢?", 0);
                }

                break;
            // Armour pieces follow the one-time flag pattern at 15000 silver each. Buying one does
            // not affect the others.
            case "2900204":
                if (gr15_main.TieLinJia == 0)
                {
                    if (gr15_main.my_silver >= 15000)
                    {
                        gr15_main.my_silver -= 15000;
                        gr15_main.TieLinJia = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了铁鳞甲!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("客官,此款火爆,存货有限,每人限购1份哦!", 0);
                }

                break;
            case "2900203":
                if (gr15_main.TieHuJian == 0)
                {
                    if (gr15_main.my_silver >= 15000)
                    {
                        gr15_main.my_silver -= 15000;
                        gr15_main.TieHuJian = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了铁护肩!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("客官,此款火爆,存货有限,每人限购1份哦!", 0);
                }

                break;
            case "2900202":
                if (gr15_main.TieHuBi == 0)
                {
                    if (gr15_main.my_silver >= 15000)
                    {
                        gr15_main.my_silver -= 15000;
                        gr15_main.TieHuBi = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了铁护臂!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("客官,此款火爆,存货有限,每人限购1份哦!", 0);
                }

                break;
            // Needs at least 2 HaoGan_XianYuZen because each purchase spends 2. The price is 90
            // with the coupon and 180 without. The coupon is cleared on any purchase instead of
            // being decremented, so it covers exactly one hammer.
            case "2900201":
                if (gr15_main.HaoGan_XianYuZen >= 2)
                {
                    if (gr15_main.DaCuiHaoBangSou < Cells_Num_Max)
                    {
                        // daCui_Price is fixed before the silver check, so the check and the
                        // deduction always use the same price.
                        int daCui_Price = 0;
                        if (gr15_main.DaCuiYouHuiJuan > 0)
                        {
                            daCui_Price = 90;
                        }
                        else
                        {
                            daCui_Price = 180;
                        }

                        if (gr15_main.my_silver >= daCui_Price)
                        {
                            gr15_main.my_silver = gr15_main.my_silver - daCui_Price;
                            gr15_main.DaCuiHaoBangSou += 1;
                            gr15_main.DaCuiYouHuiJuan = 0;
                            gr15_main.HaoGan_XianYuZen -= 2;

                            tips_("支付银两 "+ daCui_Price + ",购得大锤好帮手*1", 0);
                        }
                        else
                        {
                            tips_("银两不足哦!", 0);
                        }
                    }
                    else
                    {
                        tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                    }
                }
                else
                {
                    tips_("购买大锤好帮手还需要至少2点羡鱼镇好感哟!", 0);
                }

                break;
            // Two YuanBaoTu, two ZaZiJi and ten TaoHuaJiu for 2000 silver; the dialog closes on
            // success.
            case "29002":
                if (gr15_main.YuanBaoTu >= 2 && gr15_main.ZaZiJi >= 2 && gr15_main.TaoHuaJiu >= 10)
                {
                    gr15_main.YuanBaoTu -= 2;
                    gr15_main.ZaZiJi -= 2;
                    gr15_main.TaoHuaJiu -= 10;
                    gr15_main.my_silver += 2000;
                    Panel_dialogBox.SetActive(false);
                    tips_("银两+2000", 0);
                }
                else
                {
                    tips_("不对哦,你再检查检查", 0);
                }
                break;
            // Smelts two TieKuangSi into one SenTieDin. Only SenTieDin needs room; the ore is
            // simply spent.
            case "29001":
                if (gr15_main.SenTieDin < Cells_Num_Max)
                {
                    if (gr15_main.TieKuangSi >= 2)
                    {
                        gr15_main.TieKuangSi -= 2;
                        gr15_main.SenTieDin += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你交出两块铁矿石,获得一块生铁锭!", 0);
                    }
                    else
                    {
                        tips_("需要铁矿石两块哦", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }

                 
                break;
            // Needs my_WuXin at least 66 and my_xinYun at least 88 before the 250000 silver is
            // even checked. Both stats are thresholds only.
            case "28001":
                if (gr15_main.Skill_SuanHonCen == 0)
                {
                    if (gr15_main.my_WuXin >= 66 && gr15_main.my_xinYun >= 88)
                    {
                        if (gr15_main.my_silver >= 250000)
                        {
                            gr15_main.my_silver -= 250000;
                            gr15_main.Skill_SuanHonCen = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你学到了仙门秘术 算红尘!", 0);
                        }
                        else
                        {
                            tips_("你的银子不够!", 0);
                        }

                    }
                    else
                    {
                        tips_("你不是它的天命之子..", 0);
                    }
                }
                else
                {
                    tips_("功法这种东西一经售出概不退换哦..哦..你要新功法?嗯,会有的", 0);
                }

                break;
            // Six one-time clothing items from 2700201 to 2700206 share this pattern, each with
            // its own flag. Only this one costs 15000; the rest cost 5000.
            case "2700206":
                if (gr15_main.YanYuBuWaWa == 0)
                {
                    if (gr15_main.my_silver >= 15000)
                    {
                        gr15_main.my_silver -= 15000;
                        gr15_main.YanYuBuWaWa = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            case "2700205":
                if (gr15_main.NinLuoPa == 0)
                {
                    if (gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.NinLuoPa = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            case "2700204":
                if (gr15_main.YeXinXiangPiXionYi == 0)
                {
                    if (gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.YeXinXiangPiXionYi = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            case "2700203":
                if (gr15_main.XiYuFenBiJiNi == 0)
                {
                    if (gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.XiYuFenBiJiNi = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            case "2700202":
                if (gr15_main.WenSiFangJin == 0)
                {
                    if (gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.WenSiFangJin = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            case "2700201":
                if (gr15_main.SiJinXiangLang == 0)
                {
                    if (gr15_main.my_silver >= 5000)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.SiJinXiangLang = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("先生好眼光!", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("先生,此款火爆,每人限购1份哦!要不看看别的?", 0);
                }

                break;
            // Two CanJian and one HuPi for 120 silver, closing the dialog.
            case "27001":
                if (gr15_main.CanJian >= 2 && gr15_main.HuPi > 0)
                {
                    gr15_main.CanJian -= 2;
                    gr15_main.HuPi -= 1;
                    gr15_main.my_silver += 120;
                    Panel_dialogBox.SetActive(false);
                    tips_("交出虎皮和蚕茧,银两+120!", 0);
                }
                else
                {
                    tips_("东西不对哦?", 0);
                }


                break;
            // One YeFuPi and one YangPi for 100 silver.
            case "26001":
                if (gr15_main.YeFuPi > 0 && gr15_main.YangPi > 0)
                {
                    gr15_main.YeFuPi -= 1;
                    gr15_main.YangPi -= 1;
                    gr15_main.my_silver += 100;
                    Panel_dialogBox.SetActive(false);
                    tips_("交出羊皮和野狐皮,银两+100!", 0);
                }
                else
                {
                    tips_("本店要的东西呢?", 0);
                }
                break;

            // Needs my_xiaYi at least 100, HaoGan_YangWeiBiaoJu at least 100 and 50000 silver.
            // Only the silver is spent.
            case "25001":
                if (gr15_main.Skill_PiSanDao == 0)
                {
                    if (gr15_main.my_xiaYi >= 100 && gr15_main.HaoGan_YangWeiBiaoJu >= 100 && gr15_main.my_silver >= 50000)
                    {
                        gr15_main.my_silver -= 50000;
                        gr15_main.Skill_PiSanDao = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("劈山刀虽是师傅早年所创..配你倒也绰绰有余!多多习练吧!", 0);
                    }
                    else
                    {
                        tips_("授业条件未满足!", 0);
                    }
                }
                else
                {
                    tips_("你已习得劈山刀,好好练吧!", 0);
                }

                break;
            // Nothing is spent. The skill needs my_xiaYi at least 50 and HaoGan_ZangLaoGe at least
            // 500; the favour is raised by one per use of 2400203 or 2400102.
            case "24003":
                if (gr15_main.Skill_WuLangBaGuaGun == 0)
                {
                    if (gr15_main.my_xiaYi >= 50)
                    {
                        if (gr15_main.HaoGan_ZangLaoGe >= 500)
                        {
                            gr15_main.Skill_WuLangBaGuaGun = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("加油吧!说起来老哥我近来在棍法一道上又有了新的思路...", 0);
                        }
                        else
                        {
                            tips_("嗯?五郎八卦棍!?被发现了?不过俺和你不熟,授艺之事休要再提!", 0);
                        }
                    }
                    else
                    {
                        tips_("张老哥操起案桌上的巨大擀面杖,冷冷道.本店不欢迎你,滚!", 0);
                    }
                }
                else
                {
                    tips_("业精于勤而荒于嬉..笨人就要多努力..", 0);
                }

                break;
            // The 24002xx meals check Eat_cd first, then my_xiaYi of at least 50, then silver.
            // This one alone also raises HaoGan_ZangLaoGe, by 1.
            case "2400203":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_xiaYi >= 50)
                    {
                        if (gr15_main.my_silver >= 150)
                        {
                            gr15_main.my_silver -= 150;
                            gr15_main.my_tili += 15;
                            gr15_main.my_food += 20;
                            gr15_main.HaoGan_ZangLaoGe += 1;
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("男默女泪的好面,给个皇帝也不换!张老哥点头,小火汁有眼光,好感+1", 0);
                        }
                        else
                        {
                            tips_("小店利薄,恕不赊欠", 0);
                        }
                    }
                    else
                    {
                        tips_("张老哥操起案桌上的巨大擀面杖,冷冷道.本店不欢迎你,滚!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 40 silver for +7 my_tili and +18 my_food, plus the usual cooldown and +1 my_danDu.
            case "2400202":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_xiaYi >= 50)
                    {
                        if (gr15_main.my_silver >= 40)
                        {
                            gr15_main.my_silver -= 40;
                            gr15_main.my_tili += 7;
                            gr15_main.my_food += 18;
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("..羊肉嫩!面片弹!汤头鲜!爽!", 0);
                        }
                        else
                        {
                            tips_("小店利薄,恕不赊欠", 0);
                        }
                    }
                    else
                    {
                        tips_("张老哥操起案桌上的巨大擀面杖,冷冷道.本店不欢迎你,滚!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Cheapest of the three: 15 silver for +2 my_tili and +12 my_food.
            case "2400201":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_xiaYi >= 50)
                    {
                        if (gr15_main.my_silver >= 15)
                        {
                            gr15_main.my_silver -= 15;
                            gr15_main.my_tili += 2;
                            gr15_main.my_food += 12;
                            gr15_main.Eat_cd = 30;
                            gr15_main.my_danDu += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("..又麻又辣,过瘾!", 0);
                        }
                        else
                        {
                            tips_("小店利薄,恕不赊欠", 0);
                        }
                    }
                    else
                    {
                        tips_("张老哥操起案板上的巨大擀面杖,冷冷道.本店不欢迎你,滚!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Two each of Cong, ZhuLePai and YangTuiRou give 500 silver and +1 HaoGan_ZangLaoGe.
            case "2400102":
                if (gr15_main.Cong >= 2 && gr15_main.ZhuLePai>=2 && gr15_main.YangTuiRou>=2)
                {
                    gr15_main.Cong -= 2;
                    gr15_main.ZhuLePai -= 2;
                    gr15_main.YangTuiRou -= 2;
                    gr15_main.my_silver += 500;
                    gr15_main.HaoGan_ZangLaoGe += 1;

                    Panel_dialogBox.SetActive(false);
                    tips_("哎哟帮我大忙了!这是500银!好感+1", 0);
                }
                else
                {
                    tips_("我急需的食材你带来了吗?", 0);
                }

                break;
            // Five each of MianFen, Yan and HuangGua give 150 silver; no favour is granted.
            case "2400101":
                if (gr15_main.MianFen >= 5 && gr15_main.Yan >= 5 && gr15_main.HuangGua >= 5)
                {
                    gr15_main.MianFen -= 5;
                    gr15_main.Yan -= 5;
                    gr15_main.HuangGua -= 5;
                    gr15_main.my_silver += 150;

                    Panel_dialogBox.SetActive(false);
                    tips_("哎哟帮我大忙了!这是150银!", 0);
                }
                else
                {
                    tips_("我急需的食材你带来了吗?", 0);
                }

                break;
            // Requires my_Lv at least 5. A 500 silver deposit sets PinPinWuQiXiaoMuXia to 1, and
            // while the flag is non-zero the case refuses a second job.
            case "23002":
                if (gr15_main.my_Lv >= 5)
                {
                    if (gr15_main.PinPinWuQiXiaoMuXia == 0)
                    {
                        if (gr15_main.my_silver >= 500)
                        {
                            gr15_main.my_silver -= 500;
                            gr15_main.PinPinWuQiXiaoMuXia = 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("把镖货送到龙口客栈,快去吧!", 0);
                        }
                        else
                        {
                            tips_("需要押金500银哦!", 0);
                        }
                    }
                    else
                    {
                        tips_("镖货还没送去龙口客栈么?", 0);
                    }
                }
                else
                {
                    tips_("等级不足5级的话,不能接镖哦!", 0);
                }
                break;
            // Eleven YeJiDan for 150 silver.
            case "2300105":
                if (gr15_main.YeJiDan >= 11)
                {
                    gr15_main.YeJiDan -= 11;
                    gr15_main.my_silver += 150;
                    Panel_dialogBox.SetActive(false);
                    tips_("给出野鸡蛋,银两*150", 0);
                }
                else
                {
                    tips_("我要的野鸡蛋呢?", 0);
                }
                break;
            case "2300104":
                if (gr15_main.Tang >= 5 && gr15_main.ShanZa >= 5)
                {
                    gr15_main.Tang -= 5;
                    gr15_main.ShanZa -= 5;
                    gr15_main.my_silver += 100;
                    Panel_dialogBox.SetActive(false);
                    tips_("给出糖和山楂,银两*100", 0);
                }
                else
                {
                    tips_("糖和山楂呢?", 0);
                }
                break;
            case "2300103":
                if (gr15_main.HuBian > 0 && gr15_main.HuGu > 0)
                {
                    gr15_main.HuBian -= 1;
                    gr15_main.HuGu -= 1;
                    gr15_main.my_silver += 270;
                    Panel_dialogBox.SetActive(false);
                    tips_("给出虎鞭和虎骨,银两*270", 0);
                }
                else
                {
                    tips_("虎鞭和虎骨呢?", 0);
                }
                break;
            // One ZuSuWang and two ZuDan for 120 silver.
            case "2300102":
                if (gr15_main.ZuSuWang > 0 && gr15_main.ZuDan>=2)
                {
                    gr15_main.ZuSuWang -= 1;
                    gr15_main.ZuDan -= 2;
                    gr15_main.my_silver += 120;
                    Panel_dialogBox.SetActive(false);
                    tips_("给出竹鼠王和竹蛋,银两*120", 0);
                }
                else
                {
                    tips_("竹鼠王和竹蛋呢?", 0);
                }
                break;
            // Five CunJinRuanGu and five TaoHuaJiu for 1000 silver.
            case "2300101":
                if (gr15_main.CunJinRuanGu >= 5 && gr15_main.TaoHuaJiu >= 5)
                {
                    gr15_main.CunJinRuanGu -= 5;
                    gr15_main.TaoHuaJiu -= 5;
                    gr15_main.my_silver += 1000;
                    Panel_dialogBox.SetActive(false);
                    tips_("给出寸金软骨和桃花酒,银两*1000", 0);
                }
                else
                {
                    tips_("咱要的东西呢?", 0);
                }


                break;
            // Only offered when my_xiaYi is below -500. The +500 moves, for example, -600 to -100,
            // above the threshold, so it cannot be used again until my_xiaYi drops below -500 once
            // more.
            case "2220106":
                if (gr15_main.my_xiaYi < -500)
                {
                    if (gr15_main.RuMengLin > 0 && gr15_main.XinMengLin > 0 && gr15_main.GuiHuaFu >= 35)
                    {
                        gr15_main.RuMengLin -= 1;
                        gr15_main.XinMengLin -= 1;
                        gr15_main.GuiHuaFu -= 35;
                        gr15_main.my_xiaYi += 500;
                        Panel_dialogBox.SetActive(false);
                        tips_("你的侠义提升了500!!", 0);
                    }
                    else
                    {
                        tips_("你没有带来渔夫需要的东西..", 0);
                    }
                }
                else
                {
                    tips_("渔夫看着你摇摇头..欲言又止..", 0);
                }
                break;
            // No checks. Jiang_SkipNum is set to 10..17 and event_ID to 222 before Event_Show_F is
            // sent, so the receiver sees the new values. 22002 uses the same sequence with 221.
            case "2230101":
                gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                gr15_main.event_ID = 222;
                Panel_dialogBox.SetActive(false);
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                tips_("小船载着你离开了极乐岛...", 0);
                break;
            // Restores my_tili straight to my_tili_max for 20 TaoMu, however much is missing. At
            // full my_tili it refuses without spending.
            case "2220105":
                if (gr15_main.my_tili < gr15_main.my_tili_max)
                {
                    if (gr15_main.TaoMu >= 20)
                    {
                        gr15_main.TaoMu -= 20;
                        gr15_main.my_tili = gr15_main.my_tili_max;
                        Panel_dialogBox.SetActive(false);
                        tips_("体力得到了全面恢复!", 0);
                    }
                    else
                    {
                        tips_("我要的桃木呢?", 0);
                    }
                }
                else
                {
                    tips_("你的体力无须回复.", 0);
                }
                break;
            // 25 ZuSuWang for one XianZa, with the room check first. The dialog stays open.
            case "2220104":
                if (gr15_main.XianZa < Cells_Num_Max)
                {
                    if (gr15_main.ZuSuWang >= 25)
                    {
                        gr15_main.ZuSuWang -= 25;
                        gr15_main.XianZa += 1;
                        tips_("你获得1枚仙楂!", 0);
                    }
                    else
                    {
                        tips_("我要的竹鼠王呢?", 0);
                    }
                }
                else
                {
                    tips_("仙楂装不下了啊,快提升背包堆叠上限吧!", 0);
                }
                break;
            // Fight with the same round and settle structure as 52003, but ra is 2..6 and the
            // reward is doubled.
            case "2220103":
                if (gr15_main.my_tili > 1)
                {
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    // Random.Range(2, 7) yields 2..6, so the bonus part of the reward here is
                    // never 0, unlike the 0..4 fights.
                    int ra = Random.Range(2, 7);
                    gr15_main.my_tili -= 1;

                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "穷大胆渔夫\n<color=black>嗯?这渔夫手里拿的竟是鬼画符?!</color>\n";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            // With foe stats 10, 8 and 6 and ra 4, this adds (10 + 8 + 6 + 4) * 2
                            // = 56 experience. A win also costs 50 my_xiaYi, which is how 2220106
                            // becomes reachable.
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra) * 2);

                            gr15_main.my_xiaYi -= 50;

                            tips_("嗯,你赢了.侠义-50,获得经验" + ((di_GJ + di_FY + di_MJ + ra) * 2), 0);

                            // GuiHuaFu drops on 7 in 9 (2..8 of 0..8) when there is room. That is
                            // the item 2220106 needs 35 of and 53002 needs 42 of.
                            if (gr15_main.GuiHuaFu < Cells_Num_Max && Random.Range(0, 9) > 1)
                            {
                                gr15_main.GuiHuaFu += 1;
                                tips_("你获得了鬼画符*1", 0.7f);
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }

                break;
            // Scene change with no cost: event_ID 411, then Event_Show_F. Here the message is sent
            // before the dialog is closed, the reverse of the order in 2230101.
            case "YanTanZon":
                gr15_main.event_ID = 411;
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                Panel_dialogBox.SetActive(false);
                tips_("你深吸一口气,潜入砚潭..", 0);
                break;
            // Boss fight with ra 2..6 and triple experience. With foe stats 20, 15 and 10 and ra
            // 5, the win gives (20 + 15 + 10 + 5) * 3 = 150.
            case "YanTanZunZe_JiaoZan":
                if (gr15_main.my_tili > 1)
                {
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    int ra = Random.Range(2, 7);
                    gr15_main.my_tili -= 1;

                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "砚潭尊者\n<color=black>肋生肉翅,七寸处贴着金色符箓的黑鳞巨蛇.</color>\n";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra) * 3);

                            tips_("战斗胜利,获得经验" + ((di_GJ + di_FY + di_MJ + ra) * 3), 0);

                            // Fragment drop on 5 in 9 (4..8) while ZuSenRiJi_SuiPian is below 10.
                            // The 2220201 fight stops dropping at 5, so only this fight can take
                            // the count from 5 up to 10.
                            if (gr15_main.ZuSenRiJi_SuiPian < 10 && Random.Range(0, 9) > 3)
                            {
                                
                                gr15_main.ZuSenRiJi_SuiPian += 1;
                                tips_("符箓?..你获得主神日记.碎片*1", 0.7f);
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }
                break;
            // Same layout as YanTanZunZe_JiaoZan. It feeds the same ZuSenRiJi_SuiPian counter but
            // only while it is below 5.
            case "2220201":
                if (gr15_main.my_tili > 1)
                {
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    int ra = Random.Range(2, 7);
                    gr15_main.my_tili -= 1;

                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "金银老祖\n<color=black>额生黑角,七寸处贴着金色符箓的大蛇.</color>\n";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra) * 3);

                            tips_("战斗胜利,获得经验" + ((di_GJ + di_FY + di_MJ + ra) * 3), 0);

                            if (gr15_main.ZuSenRiJi_SuiPian < 5 && Random.Range(0, 9) > 3)
                            {
                                
                                gr15_main.ZuSenRiJi_SuiPian += 1;
                                tips_("符箓?..你获得主神日记.碎片*1", 0.7f);
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }

                break;
            // Doubled experience with ra 2..6. GuiMao drops on 6 in 9 (3..8) while below the cap.
            case "2220102":

                if (gr15_main.my_tili > 1)
                {
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    int ra = Random.Range(2, 7);
                    gr15_main.my_tili -= 1;

                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "湖仙人\n<color=black>龟头长着茂密绿毛的大水龟,防御强悍.</color>\n";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra) * 2);

                            tips_("战斗胜利,获得经验" + ((di_GJ + di_FY + di_MJ + ra) * 2), 0);

                            if (gr15_main.GuiMao < Cells_Num_Max && Random.Range(0, 9) > 2)
                            {
                                gr15_main.GuiMao += 1;
                                tips_("你获得了湖仙人的龟毛*1", 0.7f);
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }


                break;
            // ra is 0..4. The reward is triple experience plus ra * 200 + ra silver, so ra 3 gives
            // 603 and ra 0 gives none. Kill_NanRen counts every win here.
            case "2220101":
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

                    string Mname = "海捕大盗";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra) * 3);
                            gr15_main.my_silver += (ra * 200 + ra);
                            gr15_main.Kill_NanRen += 1;

                            tips_("...战斗胜利!获得经验 " + ((di_GJ + di_FY + di_MJ + ra) * 3)+",获得银两"+ (ra * 200 + ra), 0);

                            // On 5 in 10, with room, YinZeiZuoAnGonJu and Kill_YinZe both rise by
                            // 1. Those items feed 42003.
                            if (gr15_main.YinZeiZuoAnGonJu < Cells_Num_Max && Random.Range(0, 10) > 4)
                            {
                                gr15_main.YinZeiZuoAnGonJu += 1;
                                gr15_main.Kill_YinZe += 1;
                                tips_("你顺手割鞭..算是废物利用吧!..淫贼作案工具+1", 0.7f);
                                
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }
                break;
            // Spends 2 my_tili, then rolls 0..4: values 0, 1 and 2 each try one catch (1 in 5
            // each), and 3 or 4 give nothing. A full stack for the rolled catch keeps the my_tili
            // spent.
            case "22102":
                if (gr15_main.my_tili > 2)
                {
                    gr15_main.my_tili -= 2;
                    int roll = Random.Range(0, 5);
                    if (roll == 0)
                    {
                        if (gr15_main.DaRouXie < Cells_Num_Max)
                        {
                            gr15_main.DaRouXie += 1;
                            
                            tips_("你钓到一只大肉蟹!", 0);
                        }
                        else
                        {
                            tips_("大肉蟹装不下了啊,快提升背包堆叠上限吧!", 0);
                        }
                    }
                    else if (roll == 1)
                    {
                        if (gr15_main.DaRouXia < Cells_Num_Max)
                        {
                            gr15_main.DaRouXia += 1;
                            
                            tips_("你钓到一只大肉虾!", 0);
                        }
                        else
                        {
                            tips_("大肉虾装不下了啊,快提升背包堆叠上限吧!", 0);
                        }
                    }
                    else if (roll == 2)
                    {
                        if (gr15_main.DaPangHuoYu < Cells_Num_Max)
                        {
                            gr15_main.DaPangHuoYu += 1;
                            
                            tips_("你钓到一条大胖活鱼!", 0);
                        }
                        else
                        {
                            tips_("大胖活鱼装不下了啊,快提升背包堆叠上限吧!", 0);
                        }
                    }
                    else
                    {
                        tips_("真遗憾..什么收获也没有..", 0);
                    }
                }
                else
                {
                    tips_("体力太低了", 0);
                }
                break;
            // Single experience with ra 2..6 and silver ra * 100 + ra, so 202 to 606. Each win
            // costs 20 my_xiaYi. The YinZeiZuoAnGonJu drop needs the 0..8 roll to equal 2, a
            // 1-in-9 chance.
            case "2210102":
                if (gr15_main.my_tili > 1)
                {
                    me_GJ = gr15_main.my_gonJi;
                    me_FY = gr15_main.my_fangYu;
                    me_MJ = gr15_main.my_minJie;
                    int ra = Random.Range(2, 7);
                    gr15_main.my_tili -= 1;

                    string me_Weak = "你攻击无力,对方仅受到轻微擦伤,生命-1,剩余生命 ";

                    string di_Weak = "对方攻击无力,你只受到轻微擦伤,生命-1,剩余生命 ";

                    string btnYes = "攻击";

                    string Mname = "沧支商旅\n<color=black>带有不少银两财货,劫掠会掉侠义哦..</color>\n";

                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra));
                            gr15_main.my_silver += (ra * 100 + ra);
                            gr15_main.my_xiaYi -= 20;
                            gr15_main.Kill_NanRen += 1;
                            tips_("虽然赢了,但没什么可开心的.侠义-20,获得经验" + ((di_GJ + di_FY + di_MJ + ra)) + ",获得银两" + (ra * 100 + ra), 0);

                            if (gr15_main.YinZeiZuoAnGonJu < Cells_Num_Max && Random.Range(0, 9) == 2)
                            {
                                gr15_main.YinZeiZuoAnGonJu += 1;
                                gr15_main.Kill_YinZe += 1;
                                tips_("你顺手割了肥胖商贾的鞭...权当作淫贼作案工具+1", 0.7f);
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }
                break;
            // Single experience with ra 0..4 and no silver. It shares the 5-in-10 YinZeiZuoAnGonJu
            // drop of 2220101.
            case "2210101":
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

                    string Mname = "沧支水贼";


                    if (di_HP > 0 && me_HP > 0)
                    {
                        Battle_f(gr15_main.dialogBox_id, ra, me_Weak, di_Weak, btnYes, Mname);
                    }
                    else
                    {
                        if (di_HP < 1)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.my_Exp = gr15_main.my_Exp + ((di_GJ + di_FY + di_MJ + ra));
                            gr15_main.Kill_NanRen += 1;

                            tips_("...战斗胜利!获得经验 " + ((di_GJ + di_FY + di_MJ + ra)), 0);

                            if (gr15_main.YinZeiZuoAnGonJu < Cells_Num_Max && Random.Range(0, 10) > 4)
                            {
                                gr15_main.YinZeiZuoAnGonJu += 1;
                                gr15_main.Kill_YinZe += 1;
                                tips_("你顺手割鞭..算是废物利用吧!..淫贼作案工具+1", 0.7f);
                                
                            }
                        }
                        else
                        {
                            if (me_HP < 1)
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("战斗失败...", 0);
                                gr15_main.NiBuXinLe += 1;
                            }
                        }
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    tips_("体力太低,你可耻的匿了...", 0);
                    gr15_main.NiBuXinLe += 1;
                }
                break;
            // Requires my_tili above 20 but spends none of it. It takes 1000 silver, sets
            // Jiang_SkipNum to 10..17 and event_ID to 221, then sends Event_Show_F.
            case "22002":
                if (gr15_main.my_tili > 20)
                {
                    if (gr15_main.my_silver >= 1000)
                    {
                        gr15_main.my_silver -= 1000;
                        gr15_main.Jiang_SkipNum = Random.Range(10, 18);
                        gr15_main.event_ID = 221;

                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                        tips_("小船载着你迎着涛涛江水而去...", 0);
                    }
                    else
                    {
                        tips_("你没有船啊!", 0);
                    }
                }
                else
                {
                    tips_("体力太低还是不要勉强了", 0);
                }
                break;
            // 1000 silver per FenZenZu, with the room check before the silver check.
            case "2100102":
                if (gr15_main.FenZenZu < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 1000)
                    {
                        gr15_main.FenZenZu += 1;
                        gr15_main.my_silver -= 1000;
                        Panel_dialogBox.SetActive(false);
                        tips_("粉珍珠+1", 0);
                    }
                    else
                    {
                        tips_("只要1000银,舔狗极品粉珍珠带回家!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }

                break;
            // 30 silver per DaPangHuoYu; the dialog closes on each purchase.
            case "2100101":
                if (gr15_main.DaPangHuoYu < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 30)
                    {
                        gr15_main.DaPangHuoYu += 1;
                        gr15_main.my_silver -= 30;
                        Panel_dialogBox.SetActive(false);
                        tips_("大胖活鱼+1", 0);
                    }
                    else
                    {
                        tips_("只要30银,大胖活鱼带回家!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }
                break;
            // Most expensive of the three 20003xx meals: 2000 silver for +300 my_tili and +90 to
            // my_food and my_water, plus the shared cooldown and +1 my_danDu.
            case "2000303":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 2000)
                    {
                        //吃东西加血
                        gr15_main.my_tili = gr15_main.my_tili+ 300;
                        gr15_main.my_food = gr15_main.my_food + 90;
                        gr15_main.my_water = gr15_main.my_water + 90;
                        gr15_main.my_silver -= 2000;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("好一桌珍馐美食!不愧是接待领导舔狗上司推荐四颗星啊!", 0);
                    }
                    else
                    {
                        //铜钱不足
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 600 silver for +100 my_tili, +60 my_food and +30 my_water.
            case "2000302":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 600)
                    {
                        //吃东西加血
                        gr15_main.my_tili = gr15_main.my_tili + 100;
                        gr15_main.my_food = gr15_main.my_food + 60;
                        gr15_main.my_water = gr15_main.my_water + 30;
                        gr15_main.my_silver -= 600;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("水里游的,嫩!地里长的,鲜!", 0);
                    }
                    else
                    {
                        //铜钱不足
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 120 silver for +20 my_tili, +20 my_food and +10 my_water.
            case "2000301":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 120)
                    {
                        //吃东西加血
                        gr15_main.my_tili = gr15_main.my_tili + 20;
                        gr15_main.my_food = gr15_main.my_food + 20;
                        gr15_main.my_water = gr15_main.my_water + 10;
                        gr15_main.my_silver -= 120;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("虽然是什锦杂烩,却是荤素搭配,口感层次分明...", 0);
                    }
                    else
                    {
                        //铜钱不足
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }
                break;
            // Buys one TaoHuaJiu for 99 silver. Several turn-ins need it in bulk, such as 38 for
            // TanSiNvFeiZei_1 and 10 for 29002.
            case "20002":
                if (gr15_main.TaoHuaJiu < Cells_Num_Max)
                {
                    if (gr15_main.my_silver >= 99)
                    {
                        gr15_main.my_silver -= 99;
                        gr15_main.TaoHuaJiu += 1;
                        tips_("啧..别说喝了,真是连多闻几口都舍不得啊!桃花酒+1", 0);
                    }
                    else
                    {
                        tips_("银两不足哦!", 0);
                    }
                }
                else
                {
                    tips_("放不下了哦,快去提升背包可堆叠上限吧!", 0);
                }

                break;
            // Nine item types checked in one condition and deducted together for 1200 silver. The
            // dialog stays open, so the trade repeats while every type still has enough.
            case "20001":
                if (gr15_main.YangTuiRou >= 2 && gr15_main.TaoHua >= 5 && gr15_main.YeNiuJin >= 2 && gr15_main.ZuSu >= 2 && gr15_main.MianFen >= 2 && gr15_main.QueZi >= 2 && gr15_main.BaoCai >= 2 && gr15_main.KuGua >= 2 && gr15_main.CiJin >= 2)
                {
                    //交东西,加银两
                    gr15_main.YangTuiRou -= 2;
                    gr15_main.TaoHua -= 5;
                    gr15_main.YeNiuJin -= 2;
                    gr15_main.ZuSu -= 2;
                    gr15_main.MianFen -= 2;
                    gr15_main.QueZi -= 2;
                    gr15_main.BaoCai -= 2;
                    gr15_main.KuGua -= 2;
                    gr15_main.CiJin -= 2;
                    gr15_main.my_silver = gr15_main.my_silver + 1200;
                    tips_("这是1200银两!小火汁你是最棒的!请继续发货不要停!", 0);
                }
                else
                {
                    tips_("物资不对哟,你再检查检查?", 0);
                }

                break;
            // Sets erNiuWuGuan_VIP to 1 once for 9999 silver. 19003 and 19002 charge less when it
            // is above 0.
            case "1900502":
                if (gr15_main.erNiuWuGuan_VIP < 1)
                {
                    if (gr15_main.my_silver >= 9999)
                    {
                        gr15_main.my_silver -= 9999;
                        gr15_main.erNiuWuGuan_VIP = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("欢迎您!尊贵的终身威爱屁阁下~", 0);
                    }
                    else
                    {
                        tips_("办理本馆终身威爱屁现只需银两9999", 0);
                    }
                }
                else
                {
                    tips_("你已经是本馆的终身威爱屁了", 0);
                }
                break;
            // Nine GouSen, nine HuGu and 500 silver for one Pill_PeiYuanDan_1, with the room check
            // first.
            case "1900501":
                if (gr15_main.Pill_PeiYuanDan_1 < Cells_Num_Max)
                {
                    if (gr15_main.GouSen >= 9 && gr15_main.HuGu >= 9 && gr15_main.my_silver >= 500)
                    {
                        gr15_main.GouSen -= 9;
                        gr15_main.HuGu -= 9;
                        gr15_main.my_silver -= 500;
                        gr15_main.Pill_PeiYuanDan_1 += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你换得1枚黄级培元丹!", 0);
                    }
                    else
                    {
                        tips_("兑换所需条件不足,请检查.", 0);
                    }
                }
                else
                {
                    tips_("黄级培元丹放不下,你需要提升背包可堆叠上限了..", 0);
                }
                break;
            // Two prices for the same skill: 50000 silver when erNiuWuGuan_VIP is above 0,
            // otherwise 200000. The VIP branch is tested first, and the else branch covers either
            // status without enough silver.
            case "19003":
                if (gr15_main.Skill_ManNiuJin < 1)
                {
                    if (gr15_main.erNiuWuGuan_VIP > 0 && gr15_main.my_silver >= 50000)
                    {
                        Panel_dialogBox.SetActive(false);
                        gr15_main.my_silver -= 50000;
                        gr15_main.Skill_ManNiuJin = 1;

                        tips_("在牛二师傅的悉心指导下,蛮牛劲顺利入门!", 0);
                    }
                    else if (gr15_main.erNiuWuGuan_VIP < 1 && gr15_main.my_silver >= 200000)
                    {
                        Panel_dialogBox.SetActive(false);
                        gr15_main.my_silver -= 200000;
                        gr15_main.Skill_ManNiuJin = 1;

                        tips_("在武馆大师兄的教导下,蛮牛劲顺利入门!", 0);
                    }
                    else
                    {
                        tips_("银两不足!二牛武馆终身威爱屁学习蛮牛劲只需要5万银!", 0);
                    }
                    
                }
                else
                {
                    tips_("师傅领进门,修行靠个人..蛮牛劲后续提升就靠你自己了", 0);
                }

                break;
            // Needs my_Exp above 100, not at least 100, so exactly 100 is refused even though 100
            // is what is spent. VIP holders pay 5 silver per conversion and others pay 10.
            case "19002":
                if (gr15_main.my_Exp > 100)
                {
                    if (gr15_main.erNiuWuGuan_VIP > 0 && gr15_main.my_silver >= 5)
                    {
                        gr15_main.my_silver -= 5;
                        gr15_main.my_Exp -= 100;
                        gr15_main.GongFaJinLianCi += 1;
                        tips_("转化成功,功法经验+1.", 0);
                    }
                    else if (gr15_main.erNiuWuGuan_VIP < 1 && gr15_main.my_silver >= 10)
                    {
                        gr15_main.my_silver -= 10;
                        gr15_main.my_Exp -= 100;
                        gr15_main.GongFaJinLianCi += 1;
                        
                        tips_("转化成功,功法经验+1.快去办理终身威爱屁吧!转化费用半价哦!", 0);
                    }
                    else
                    {
                        tips_("银两不足!二牛武馆终身威爱屁每次转化只需要5银!", 0);
                    }

                }
                else
                {
                    tips_("需要至少100点角色经验用于转化功法经验.", 0);
                }
                break;
            // Seven conditions checked together, including five each of Yan and SenTieDin; all are
            // deducted for 500 silver.
            case "19001":
                if (gr15_main.MuTou > 0 && gr15_main.LangPi > 0 && gr15_main.HuGu > 0 && gr15_main.YeNiuJin > 0 && gr15_main.YanPi > 0 && gr15_main.Yan >= 5 && gr15_main.SenTieDin >= 5)
                {
                    gr15_main.MuTou -= 1;
                    gr15_main.LangPi -= 1;
                    gr15_main.HuGu -= 1;
                    gr15_main.YeNiuJin -= 1;
                    gr15_main.YanPi -= 1;
                    gr15_main.Yan -= 5;
                    gr15_main.SenTieDin -= 5;
                    gr15_main.my_silver += 500;
                    Panel_dialogBox.SetActive(false);
                    tips_("小火汁干得漂亮,这是500银,你收好.", 0);
                }
                else
                {
                    tips_("需要提交的物资数量不对哦!", 0);
                }

                break;
            // Scene switch to event_ID 161. LiKaiDaNao switches to 160, so the two ids form a
            // matching enter and leave pair.
            case "DaNaoTanJian_1":
                gr15_main.event_ID = 161;
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                Panel_dialogBox.SetActive(false);
                tips_("在看守的指引下,你进入大牢..", 0);
                break;
            // Switch to event_ID 410; YanTanZon uses 411.
            case "YanTan_SangFu":
                gr15_main.event_ID = 410;
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                Panel_dialogBox.SetActive(false);
                tips_("你离开砚潭..", 0);
                break;
            // Switch to event_ID 160 with no cost or checks.
            case "LiKaiDaNao":
                gr15_main.event_ID = 160;
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                Panel_dialogBox.SetActive(false);
                tips_("你离开大牢..", 0);
                
                break;
            // Sets the XinPianYaoSi flag to 1 for 5000 silver and 38 TaoHuaJiu. The refusal tip
            // names only the wine, but the silver is part of the same check.
            case "TanSiNvFeiZei_1":
                if (gr15_main.my_silver >= 5000 && gr15_main.TaoHuaJiu >= 38)
                {
                    gr15_main.my_silver -= 5000;
                    gr15_main.TaoHuaJiu -= 38;
                    gr15_main.XinPianYaoSi = 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("女飞贼醉眼惺忪,这..是..砚潭附近找到..送你..芯片钥匙*1", 0);
                }
                else
                {
                    tips_("桃花酒呢?", 0);
                }

                break;
            // Above 50 my_tili, it spends 50 and raises my_xueSi_add when Random.Range(0,
            // my_xueSi) < 40. With my_xueSi from 1 to 40 every roll passes; at 80 the chance is 40
            // in 80. At 50 or less, my_tili is set to 1 instead.
            case "17001":
                if (gr15_main.my_tili > 50)
                {
                    Panel_dialogBox.SetActive(false);
                    gr15_main.my_tili -= 50;
                    if (Random.Range(0, gr15_main.my_xueSi) < 40)
                    {
                        gr15_main.my_xueSi_add += 1;
                        _main_.dialogBox_("9", "幸运的你偶遇塞外三大神捕和京城四大名捕在此调研交流刑讯心得,你尚未发言便被乱棍打成猪头..\n\n但你凭借过人的毅力,在昏迷之前挣扎着提出了自己独到的见解,凶神恶煞们眼前一亮,便与趴在地上,浑身浴血的猪头深入交流了一番..\n\n<color=red>体力-50,学识+1</color>", 240, "确认", "取消",18);
                        
                        
                    }
                    else
                    {
                        _main_.dialogBox_("9", "幸运的你偶遇塞外三大神捕和京城四大名捕在此调研交流刑讯心得,你连发言的机会都木有就被乱棍打晕,扔了出来..", 150, "确认", "取消",18);
                    }
                }
                else
                {
                    Panel_dialogBox.SetActive(false);
                    gr15_main.my_tili = 1;
                    _main_.dialogBox_("9", "幸运的你偶遇塞外三大神捕和京城四大名捕在此调研交流刑讯心得,你连发言的机会都木有就被乱棍打出..\n身受重伤..", 150, "确认", "取消",18);
                }
                break;
            // One HuBian for 150 silver and +1 my_xiaYi, repeatable while stock lasts.
            case "1600202":
                if (gr15_main.HuBian > 0)
                {
                    gr15_main.HuBian -= 1;
                    gr15_main.my_silver += 150;
                    gr15_main.my_xiaYi += 1;
                    tips_("上缴虎鞭,银两*150,侠义+1", 0);
                }
                else
                {
                    tips_("想领赏银?咱们汪大人要的呃不官府要的虎鞭呢?", 0);
                }
                break;
            // One YeZuCangYa for 80 silver and +1 my_xiaYi.
            case "1600201":
                if (gr15_main.YeZuCangYa > 0)
                {
                    gr15_main.YeZuCangYa -= 1;
                    gr15_main.my_silver += 80;
                    gr15_main.my_xiaYi += 1;
                    tips_("上缴野猪长牙,银两*80,侠义+1", 0);
                }
                else
                {
                    tips_("想领赏银?野猪长牙呢?", 0);
                }
                break;
            // Five-item turn-in for 300 silver, closing the dialog on success.
            case "15004":
                if (gr15_main.Tang >= 5 && gr15_main.QiuHuanHua >= 2 && gr15_main.LangWeiHua >= 2 && gr15_main.HuGu >= 2 && gr15_main.ShanZa >= 2)
                {
                    gr15_main.Tang -= 5;
                    gr15_main.QiuHuanHua -= 2;
                    gr15_main.LangWeiHua -= 2;
                    gr15_main.HuGu -= 2;
                    gr15_main.ShanZa -= 2;
                    gr15_main.my_silver += 300;
                    Panel_dialogBox.SetActive(false);
                    tips_("'以后也要卖给我们哟!大量收!',银两*300", 0);
                }
                else
                {
                    tips_("货不对哦!你再检查检查.", 0);
                }
                break;
            // Drink for 60 silver: +30 my_water, +5 my_food and +5 my_tili. RiCangBuSen counts
            // uses.
            case "1500303":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 60)
                    {
                        gr15_main.my_silver -= 60;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        gr15_main.my_water += 30;
                        gr15_main.my_food += 5;
                        gr15_main.my_tili += 5;
                        Panel_dialogBox.SetActive(false);
                        tips_("听说药力很强?味道还可以..就是药味重了些儿..", 0);
                        gr15_main.RiCangBuSen += 1;
                    }
                    else
                    {
                        //铜钱不足
                        tips_("客官,你的银子不足啊!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 30 silver for +20 my_water, +3 my_food and +1 my_tili.
            case "1500302":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 30)
                    {
                        gr15_main.my_silver -= 30;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        gr15_main.my_water += 20;
                        gr15_main.my_food += 3;
                        gr15_main.my_tili += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("能喝又能吃,就是枣子煮太烂没有嚼头..", 0);
                    }
                    else
                    {
                        //铜钱不足
                        tips_("客官,你的银子不足啊!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 9 silver for +8 my_water. It still sets the full 30 Eat_cd and adds my_danDu like
            // the larger meals.
            case "1500301":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 9)
                    {
                        gr15_main.my_silver -= 9;
                        gr15_main.Eat_cd = 30;
                        gr15_main.my_danDu += 1;
                        gr15_main.my_water += 8;
                        Panel_dialogBox.SetActive(false);
                        tips_("咕咚咕咚..好喝..水里还有花瓣咦..", 0);
                    }
                    else
                    {
                        //铜钱不足
                        tips_("客官,你的银子不足啊!", 0);
                    }
                }
                else
                {
                    tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 666 silver and xinYun_Add of 1..8. On 7 in 10, my_xinYun rises by that amount unless
            // the sum would reach 100, in which case it is set to 100. On 3 in 10 it falls unless
            // the result would reach 0, in which case it is set to 0. For example, 95 plus 5 is
            // not below 100, so it becomes exactly 100.
            case "14004":
                if (gr15_main.my_silver >= 666)
                {
                    int xinYun_Add = Random.Range(1, 9);
                    gr15_main.my_silver -= 666;
                    if (Random.Range(0, 10) > 2)
                    {
                        if (gr15_main.my_xinYun + xinYun_Add < 100)
                        {
                            gr15_main.my_xinYun += xinYun_Add;
                            // HaoGan_HuangDaXian rises by 1 on all four branches, so the favour
                            // depends only on paying.
                            gr15_main.HaoGan_HuangDaXian += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("恭喜!你的运气提升了"+ xinYun_Add + "点,当前幸运 " + gr15_main.my_xinYun+"..黄大仙好感+1", 0);
                        }
                        else
                        {
                            gr15_main.my_xinYun = 100;
                            gr15_main.HaoGan_HuangDaXian += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("恭喜!在黄大仙的卖力施法下,幸运直接爆棚至100!!黄大仙好感+1", 0);
                        }
                        
                    }
                    else
                    {
                        if (gr15_main.my_xinYun - xinYun_Add > 0)
                        {
                            gr15_main.my_xinYun -= xinYun_Add;
                            gr15_main.HaoGan_HuangDaXian += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("唔..你的运气下降了" + xinYun_Add + "点,当前幸运 " + gr15_main.my_xinYun + "..黄大仙好感+1", 0);
                        }
                        else
                        {
                            gr15_main.my_xinYun = 0;
                            gr15_main.HaoGan_HuangDaXian += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("唔!恶运0!太可怕了!赶紧请黄大仙作法抢救一下!!黄大仙好感+1", 0);
                        }

                    }
                }
                else
                {
                    tips_("本大仙一旦运转改命法力..需大量吃鸡都方可补回..无银666免谈!", 0);
                }
                break;
            // The price grows with the square of my_WuXin: at my_WuXin 100 it is 100 * 100 + 5000
            // = 15000, and at 200 it is 45000. It is refused while my_WuXin_Temp is above 0, and a
            // purchase sets it to 50.
            case "14003":
                if (gr15_main.my_WuXin_Temp <= 0)
                {
                    if (gr15_main.my_silver >= gr15_main.my_WuXin * gr15_main.my_WuXin + 5000)
                    {
                        gr15_main.my_silver = gr15_main.my_silver - (gr15_main.my_WuXin * gr15_main.my_WuXin + 5000);
                        gr15_main.my_WuXin_Temp = 50;
                        Panel_dialogBox.SetActive(false);
                        tips_("50点悟性已加持.只有3分钟(退出即消失),赶紧该干嘛!", 0);
                    }
                    else
                    {
                        tips_("银两呢?我跟你港,发动嫁衣神功消耗好大嘎!木几十个猪蹄补不肥来!", 0);
                    }
                }
                else
                {
                    tips_("你已经获得拆借悟性的加持了..", 0);
                }
                break;
            // Four items, two each, for one HaoRenKa. HaoRenKa has no room check, unlike most
            // gains in this method.
            case "1400203":
                if (gr15_main.YeJiDan >= 2 && gr15_main.KuGua >= 2 && gr15_main.ZangZiRou >= 2 && gr15_main.TaoHuaJiu >= 2)
                {
                    gr15_main.YeJiDan -= 2;
                    gr15_main.KuGua -= 2;
                    gr15_main.ZangZiRou -= 2;
                    gr15_main.TaoHuaJiu -= 2;
                    gr15_main.HaoRenKa += 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("..老乞丐送你一张自制的好人卡..有玄机!此卡竟能突破堆叠上限!?", 0);
                }
                else
                {
                    tips_("我好惨啊!如今的人好没爱心,眼睁睁看着我饿死在闹市街头...", 0);
                }

                break;
            // Sets Skill_GuSenYiZi to 1 for 660000 silver.
            case "1400201":
                if (gr15_main.my_silver >= 660000)
                {
                    gr15_main.my_silver -= 660000;
                    gr15_main.Skill_GuSenYiZi = 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("古神一指重出江湖! 称霸天下指月可待.", 0);
                }
                else
                {
                    tips_("大人,66万银一本神级功法,小老儿我亏到奈何桥了好吗!",0);
                }


                break;
            // Highest of four tiers: 99 silver, my_WuXin at least 300 and a roll of at least 85 on
            // 0..my_xinYun-1, which is 15 in 100 at my_xinYun 100. The silver is spent whether or
            // not the skill is learned.
            case "1400104":
                if (gr15_main.my_silver >= 99)
                {
                    gr15_main.my_silver -= 99;
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.my_WuXin >= 300 && Random.Range(0, gr15_main.my_xinYun) >= 85)
                    {
                        gr15_main.Skill_SouWangQuan = 1;
                        tips_("厉害辣! 你竟然从中悟出 兽王拳!",0);
                        _main_.dialogBox_("9", "厉害! 你悟出了功法 兽王拳!(每级气+2,胆识+3,体魄+4)", 150, "确认", "取消",18);

                    }
                    else
                    {
                        tips_("..灵感渐退,机缘未到啊..也许悟性300+,幸运95+机会更大吧",0);
                    }
                }
                else
                {
                    tips_("你巴掌都拍痛了,却连99银的打赏都摸不出来,何其尴尬...",0);
                }

                break;
            // 39 silver, my_WuXin 150 and a roll of at least 80: 20 in 100 at my_xinYun 100.
            case "1400103":
                if (gr15_main.my_silver >= 39)
                {
                    gr15_main.my_silver -= 39;
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.my_WuXin >= 150 && Random.Range(0, gr15_main.my_xinYun) >= 80)
                    {
                        gr15_main.Skill_MaoQuan = 1;
                        tips_("厉害! 你竟然从中悟出 猫拳!", 0);
                        _main_.dialogBox_("9", "厉害! 你悟出了功法 猫拳!(每级气+2,灵巧+2,胆识+2)", 150, "确认", "取消",18);

                    }
                    else
                    {
                        tips_("..灵感渐退,机缘未到啊..也许悟性150+,幸运90+机会更大吧", 0);
                    }
                }
                else
                {
                    tips_("你巴掌都拍痛了,却连39银的打赏都摸不出来,何其尴尬...", 0);
                }

                break;
            // 19 silver, my_WuXin 100 and a roll of at least 75: 25 in 100 at my_xinYun 100.
            case "1400102":
                if (gr15_main.my_silver >= 19)
                {
                    gr15_main.my_silver -= 19;
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.my_WuXin >= 100 && Random.Range(0, gr15_main.my_xinYun) >= 75)
                    {
                        gr15_main.Skill_SeQuan = 1;
                        tips_("厉害! 你竟然从中悟出 蛇拳!",0);
                        _main_.dialogBox_("9", "厉害! 你悟出了功法 蛇拳!(每级命中+2)", 150, "确认", "取消",18);

                    }
                    else
                    {
                        tips_("..灵感渐退,机缘未到啊..也许悟性100+,幸运85+机会更大吧", 0);
                    }
                }
                else
                {
                    tips_("你巴掌都拍痛了,却连19银的打赏都摸不出来,何其尴尬...", 0);
                }

                break;
            // Lowest tier: 9 silver, my_WuXin 50 and a roll of at least 70, impossible at
            // my_xinYun 70 or less. None of the four tiers checks whether its skill is already
            // learned.
            case "1400101":
                if (gr15_main.my_silver >= 9)
                {
                    gr15_main.my_silver -= 9;
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.my_WuXin >= 50 && Random.Range(0, gr15_main.my_xinYun) >= 70)
                    {
                        gr15_main.Skill_HouQuan = 1;
                        tips_("厉害! 你悟出了功法 猴拳!",0);
                        _main_.dialogBox_("9", "厉害! 你悟出了功法 猴拳!(每级灵巧+2)", 150, "确认", "取消",18);
                        
                    }
                    else
                    {
                        tips_("..灵感渐退,机缘未到啊..也许悟性50+,幸运80+机会更大吧", 0);
                    }
                }
                else
                {
                    tips_("你巴掌都拍痛了,却连9银的打赏都摸不出来,何其尴尬...", 0);
                }

                break;
            // Last step of the chain started at 1300301. Sets my_ZiGong to 1 and adds 3000
            // my_souMin. In the 3004/13004/44002 case, my_ZiGong 1 multiplies the result by 1.5.
            case "1300303":
                //割了
                gr15_main.my_ZiGong = 1;
                gr15_main.my_souMin = gr15_main.my_souMin + 3000;
                Panel_dialogBox.SetActive(false);
                tips_("如你所愿,你成为了一个阉人,也迎来了新的人生...", 0);

                break;
            // Middle step: closes the current dialog and opens 1300303, so only a third
            // confirmation applies the effect.
            case "1300302":
                Panel_dialogBox.SetActive(false);
                _main_.dialogBox_("1300303", "你\n真\n的\n想\n清\n楚\n了\n吗\n\n割蛋!?",280, "确认", "取消",18);
                break;
            // First step: opens 1300302 with no other change, so backing out at any step leaves
            // all fields untouched.
            case "1300301":
                Panel_dialogBox.SetActive(false);
                _main_.dialogBox_("1300302", "你再考虑考虑!\n是\n否\n真\n的\n要\n割\n蛋\n!?",280, "确认", "取消",18);
                break;
            // Gives the Item_YaoFang_KeSuiSan recipe once, free, when my_xiaYi is at least 300.
            case "13002":
                if (gr15_main.Item_YaoFang_KeSuiSan == 0)
                {
                    if (gr15_main.my_xiaYi >= 300)
                    {
                        gr15_main.Item_YaoFang_KeSuiSan = 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("孙郎中赠你药方 渴水散.",0);
                    }
                    else
                    {
                        tips_("你的侠义还不够,继续努力吧",0);
                    }
                }
                else
                {
                    tips_("你已有渴水散药方.",0);
                }

                break;

            // Cost is my_tili_Lack squared, halved twice with integer division. Missing 30 gives
            // 900 / 2 / 2 = 225, against 450 at 1300101. Missing 3 gives 9 / 2 = 4, then 2.
            case "1300102":
                if (my_tili_Lack > 0)
                {
                    if (gr15_main.my_silver >= (my_tili_Lack * my_tili_Lack / 2 / 2))
                    {
                        gr15_main.my_silver = gr15_main.my_silver - (my_tili_Lack * my_tili_Lack / 2 / 2);
                        gr15_main.my_tili = gr15_main.my_tili_max;
                        Panel_dialogBox.SetActive(false);
                        tips_("孙郎中的银针如穿花蝴蝶,几针下来,你就感觉神清气爽了!", 0);
                    }
                    else
                    {
                        tips_("壮士,您的诊金不够呢..", 0);
                    }
                }
                else
                {
                    tips_("壮士您体力充沛,龙精虎猛,无需恢复呢", 0);
                }


                break;
            // Full refill for my_tili_Lack * my_tili_Lack / 2 silver; missing 1 point costs 0
            // because 1 / 2 is 0.
            case "1300101":
                if (my_tili_Lack > 0)
                {
                    if (gr15_main.my_silver >= (my_tili_Lack * my_tili_Lack / 2))
                    {
                        gr15_main.my_silver = gr15_main.my_silver - (my_tili_Lack * my_tili_Lack / 2);
                        gr15_main.my_tili = gr15_main.my_tili_max;
                        Panel_dialogBox.SetActive(false);
                        tips_("孙郎中的医术高明,只是几针扎下来,你就感觉好了很多!", 0);
                    }
                    else
                    {
                        tips_("你的诊金不够,下一位", 0);
                    }
                }
                else
                {
                    tips_("你身体很好,快快让开,下一位", 0);
                }

                break;
            // 9999 silver for +99 to my_tili, my_food and my_water, +77 HaoGan_QianYuanWai and +9
            // my_danDu. The counter TaiJianSangQinLuo rises after the tip.
            case "11102":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 9999)
                    {
                        gr15_main.my_silver -= 9999;
                        gr15_main.my_tili += 99;
                        gr15_main.my_food += 99;
                        gr15_main.my_water += 99;
                        gr15_main.HaoGan_QianYuanWai += 77;
                        gr15_main.my_danDu += 9;
                        gr15_main.Eat_cd = 30;
                        Panel_dialogBox.SetActive(false);
                        tips_("客官,俺这的服务还满意吧!? 嘻嘻!", 0);
                        gr15_main.TaiJianSangQinLuo += 1;
                    }
                    else
                    {
                        tips_("银两不够哟,客官~", 0);
                    }
                }
                else
                {
                    tips_("吃太快伤身哟~嘻嘻~您歇歇先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // 6666 silver for the same +99 gains, +66 HaoGan_QianYuanWai, +6 my_danDu and +1
            // my_xiaYi. The PiaoSu counter rises.
            case "11101":
                if (gr15_main.Eat_cd <= 0)
                {
                    if (gr15_main.my_silver >= 6666)
                    {
                        gr15_main.my_silver -= 6666;
                        gr15_main.my_tili += 99;
                        gr15_main.my_food += 99;
                        gr15_main.my_water += 99;
                        gr15_main.HaoGan_QianYuanWai += 66;
                        gr15_main.my_danDu += 6;
                        gr15_main.my_xiaYi += 1;
                        gr15_main.Eat_cd = 30;
                        Panel_dialogBox.SetActive(false);
                        tips_("客官,俺这的姑娘您可满意? 嘻嘻!", 0);
                        gr15_main.PiaoSu += 1;
                    }
                    else
                    {
                        tips_("银两不够哟,客官~", 0);
                    }
                }
                else
                {
                    tips_("吃太快伤身哟~嘻嘻~您喘口气先? 还有 " + gr15_main.Eat_cd + "秒", 0);
                }

                break;
            // Sells one ShanZa for 5 silver, closes the dialog and reports the remaining count.
            case "1100304":
                if (gr15_main.ShanZa > 0)
                {
                    gr15_main.ShanZa -= 1;
                    gr15_main.my_silver += 5;
                    Panel_dialogBox.SetActive(false);
                    tips_("你卖出山楂,银两+5.背包剩余山楂 " + gr15_main.ShanZa, 0);
                }
                else
                {
                    tips_("不对啊,我要的东西呢?", 0);
                }

                break;
            // One ZuYeQin for 60 silver. ZuYeQin is caught in 37002.
            case "1100303":
                if (gr15_main.ZuYeQin > 0)
                {
                    gr15_main.ZuYeQin -= 1;
                    gr15_main.my_silver += 60;
                    Panel_dialogBox.SetActive(false);
                    tips_("你卖出竹叶青,银两+60.背包剩余竹叶青 " + gr15_main.ZuYeQin, 0);
                }
                else
                {
                    tips_("不对啊,我要的东西呢?", 0);

                }

                break;
            case "1100302":
                if (gr15_main.YeNiuJin > 0)
                {
                    gr15_main.YeNiuJin -= 1;
                    gr15_main.my_silver += 68;
                    Panel_dialogBox.SetActive(false);
                    tips_("你卖出野牛筋,银两+68.背包剩余野牛筋 " + gr15_main.YeNiuJin, 0);
                }
                else
                {
                    tips_("不对啊,我要的东西呢?", 0);
                }

                break;
            case "1100301":
                if (gr15_main.HuGu > 0)
                {
                    gr15_main.HuGu -= 1;
                    gr15_main.my_silver += 80;
                    Panel_dialogBox.SetActive(false);
                    tips_("你卖出虎骨,银两+80.背包剩余虎骨 " + gr15_main.HuGu, 0);
                }
                else
                {
                    tips_("不对啊,我要的东西呢?", 0);
                }

                break;
            // A single combined check means the refusal tip cannot tell whether silver or room was
            // short, so it quotes the current yaoCai_Price and mentions both. The same holds for
            // the other 11002xx herbs.
            case "1100206":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.BaDou < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.BaDou += 1;
                    tips_("你购买了 巴豆", 0);
                }
                else
                {
                    tips_("请检查是否银两不足"+yaoCai_Price+",或者背包中相应药材已堆叠到上限", 0);
                }
                break;
            case "1100205":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.LangWeiHua < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.LangWeiHua += 1;
                    tips_("你购买了 狼尾花", 0);
                }
                else
                {
                    tips_("请检查是否银两不足" + yaoCai_Price + ",或者背包中相应药材已堆叠到上限", 0);
                }
                break;
            case "1100204":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.QiuHuanHua < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.QiuHuanHua += 1;
                    tips_("你购买了 求欢花", 0);
                }
                else
                {
                    tips_("请检查是否银两不足" + yaoCai_Price + ",或者背包中相应药材已堆叠到上限", 0);
                }
                break;
            case "1100203":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.YanPi < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.YanPi += 1;
                    tips_("你购买了 砚皮", 0);
                }
                else
                {
                    tips_("请检查是否银两不足" + yaoCai_Price + ",或者背包中相应药材已堆叠到上限", 0);
                }
                break;
            case "1100202":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.CiJin < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.CiJin += 1;
                    tips_("你购买了 赤精", 0);
                }
                else
                {
                    tips_("请检查是否银两不足" + yaoCai_Price + ",或者背包中该药材已堆叠到上限", 0);
                }
                break;
            case "1100201":
                if (gr15_main.my_silver >= yaoCai_Price && gr15_main.GouSen < Cells_Num_Max)
                {
                    gr15_main.my_silver -= yaoCai_Price;
                    gr15_main.GouSen += 1;
                    tips_("你购买了 狗参", 0);
                }
                else
                {
                    tips_("请检查是否银两不足" + yaoCai_Price + ",或者背包中该药材已堆叠到上限", 0);
                }
                break;
            // One LonSuoHeiNi from 100 my_dogshit and 3 silver, with the room check before the
            // material check.
            case "11001":
                if (gr15_main.LonSuoHeiNi < Cells_Num_Max)
                {
                    if (gr15_main.my_dogshit >= 100 && gr15_main.my_silver >= 3)
                    {
                        gr15_main.my_dogshit -= 100;
                        gr15_main.my_silver -= 3;
                        gr15_main.LonSuoHeiNi += 1;

                        tips_("深加工完成,你获得 浓缩黑泥", 0);
                    }
                    else
                    {
                        tips_("加工失败,请检查是否缺了啥?", 0);
                    }
                }
                else
                {
                    tips_("浓缩黑泥已经堆满了,请提升背包堆叠上限.", 0);
                }
                break;
            // Staples at 5 silver each (Tang, Yan, MianFen, Mi), with room and silver in one
            // check. Bulk turn-ins such as 4200203 and 3600204 consume them.
            case "1000204":
                if (gr15_main.Tang < Cells_Num_Max && gr15_main.my_silver >= 5)
                {
                    gr15_main.Tang += 1;
                    gr15_main.my_silver -= 5;
                    tips_("你购买了 糖", 0);
                }
                else
                {
                    tips_("购买失败,请检查是否银两不足或者背包中糖已堆叠到了上限", 0);
                }
                break;
            case "1000203":
                if (gr15_main.Yan < Cells_Num_Max && gr15_main.my_silver >= 5)
                {
                    gr15_main.Yan += 1;
                    gr15_main.my_silver -= 5;
                    tips_("你购买了 盐", 0);
                }
                else
                {
                    tips_("购买失败,请检查是否银两不足或者背包中盐已堆叠到了上限", 0);
                }
                break;
            case "1000202":
                if (gr15_main.MianFen < Cells_Num_Max && gr15_main.my_silver >= 5)
                {
                    gr15_main.MianFen += 1;
                    gr15_main.my_silver -= 5;
                    tips_("你购买了 面粉", 0);
                }
                else
                {
                    tips_("购买失败,请检查是否银两不足或者背包中面粉已堆叠到了上限", 0);
                }
                break;
            case "1000201":
                if (gr15_main.Mi < Cells_Num_Max && gr15_main.my_silver >= 5)
                {
                    gr15_main.Mi += 1;
                    gr15_main.my_silver -= 5;
                    tips_("你购买了 米", 0);
                }
                else
                {
                    tips_("购买失败,请检查是否银两不足或者背包中米已堆叠到了上限", 0);
                }
                break;
            // Pays 300 silver and 2 my_tili before any roll. Without Skill_QinLianJianGe, a
            // 0..my_xinYun-1 roll above 80 grants it. Failing that, a second independent roll must
            // beat 40 + my_xueSi / 5 to raise my_xueSi_add; with my_xueSi 100 the bar is 60.
            case "9004":
                if (gr15_main.my_silver >= 300 && gr15_main.my_tili > 2)
                {
                    Panel_dialogBox.SetActive(false);
                    gr15_main.my_silver -= 300;
                    gr15_main.my_tili -= 2;
                    if (gr15_main.Skill_QinLianJianGe == 0)
                    {
                        if (Random.Range(0, gr15_main.my_xinYun) > 80)
                        {
                            gr15_main.Skill_QinLianJianGe = 1;
                            _main_.dialogBox_("9", "运气太好了!你竟然淘到一部武学秘典:青莲剑歌!", 150, "确认", "取消",18);
                        }
                        else if (Random.Range(0, gr15_main.my_xinYun) > (40 + gr15_main.my_xueSi / 5))
                        {
                            gr15_main.my_xueSi_add += 1;
                            tips_("运气真好,你淘到不少好东西,学识+1", 0);
                        }
                        else
                        {
                            tips_("可惜了,没什么收获..", 0);
                        }
                    }
                    else
                    {
                        // Once the skill is learned, only the my_xueSi_add roll remains. The bar
                        // rises with my_xueSi, so at my_xueSi 300 it is 100, which a roll below
                        // my_xinYun 100 can never beat.
                        if (Random.Range(0, gr15_main.my_xinYun) > (40 + gr15_main.my_xueSi / 5))
                        {
                            gr15_main.my_xueSi_add += 1;
                            tips_("运气不错,你淘到不少好东西,学识+1", 0);
                        }
                        else
                        {
                            tips_("可惜了,你没什么收获..", 0);
                        }
                    }

                }
                else
                {
                    tips_("淘宝条件不足", 0);
                }
                break;
            // Only shows a tip; nothing is changed and the dialog stays open.
            case "900301":
                tips_("唉..没有文化真可怜..", 0);
                break;
            // Opens the follow-up dialog before setting Skill_QinLianXianJianJin. WuMinYuJian must
            // be above 0 but is not spent here.
            case "9003":
                if (gr15_main.WuMinYuJian > 0)
                {
                    Panel_dialogBox.SetActive(false);
                    _main_.dialogBox_("9", "青莲先生神情激动,从你手中接过仔细打量,眼眶湿润...\n然而看着看着,神情逐渐变得复杂,似乎从中发现了什么意料之外的隐秘..最后竟意兴阑珊的将玉剑递还.\n'没想到啊,没想到,小师妹最终仍是没有选择我..'\n青莲先生呢喃几句后道,'如你我所约定,我传你一部青莲仙剑经(每级气8,命中4,灵巧4,悟性8,灵觉5)..而这玉剑..我也不再需要了,你自行处置吧..'\n'切记,若要进一步修行青莲仙剑经,需掌握前置武学:青莲剑歌至十二层!'", 290, "你大喜,连忙拜谢!", "你恭谨接下剑经!", 18);
                    gr15_main.Skill_QinLianXianJianJin = 1;
                    tips_("你习得仙家剑法 青莲仙剑经!", 0);

                }
                else
                {
                    tips_("非也..那玉剑长约三寸,玲珑剔透...",0);
                }

                break;
            // Second study stage for my_xueSi below 150; fees are one YuanBaoTu, one ZaZiJi and
            // five TaoHuaJiu plus 2 my_tili. QingLianDuSu counts sessions across both stages.
            case "9002":
                if (gr15_main.my_xueSi < 150)
                {
                    if (gr15_main.my_tili > 2)
                    {
                        if (gr15_main.YuanBaoTu >= 1 && gr15_main.ZaZiJi >= 1 && gr15_main.TaoHuaJiu >= 5)
                        {
                            gr15_main.YuanBaoTu -= 1;
                            gr15_main.ZaZiJi -= 1;
                            gr15_main.TaoHuaJiu -= 5;
                            gr15_main.my_tili -= 2;
                            gr15_main.my_xueSi_add += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你的学识得到了提升!", 0);
                            gr15_main.QingLianDuSu += 1;
                        }
                        else
                        {
                            tips_("学费呢?", 0);
                        }
                    }
                    else
                    {
                        tips_("你的体力太低,回去休息休息或者吃点好东西恢复恢复..", 0);
                    }
                }
                else
                {
                    tips_("你的学识已经不再是幼儿阶段了,请进入下一个阶段",0);
                }

                break;
            // First stage for my_xueSi below 50, with a different fee set. Gains go to
            // my_xueSi_add rather than my_xueSi, so the stage limit reads the base value.
            case "9001":
                if (gr15_main.my_xueSi < 50)
                {
                    if (gr15_main.my_tili > 2)
                    {
                        if (gr15_main.ZhuLePai >= 1 && gr15_main.YeJiDan >= 2 && gr15_main.HonSu >= 3)
                        {
                            gr15_main.ZhuLePai -= 1;
                            gr15_main.YeJiDan -= 2;
                            gr15_main.HonSu -= 3;
                            gr15_main.my_tili -= 2;
                            gr15_main.my_xueSi_add += 1;
                            Panel_dialogBox.SetActive(false);
                            tips_("你的学识得到了提升!", 0);
                            gr15_main.QingLianDuSu += 1;
                        }
                        else
                        {
                            tips_("学费呢?", 0);
                        }
                    }
                    else
                    {
                        tips_("你的体力太低,回去休息休息或者吃点好东西恢复恢复..", 0);
                    }
                }
                else
                {
                    tips_("你的学识已经不再是幼儿阶段了,请进入下一个阶段", 0);
                }

                break;
            // Refines one SenTieDin into one JinTieDin for 80 silver and 5 my_xinYun. my_xinYun
            // must be above 5, so it stays at least 1 afterwards.
            case "8002":
                if (gr15_main.SenTieDin > 0 && gr15_main.my_xinYun > 5 && gr15_main.my_silver >= 80)
                {
                    if (gr15_main.JinTieDin < Cells_Num_Max)
                    {
                        gr15_main.SenTieDin -= 1;
                        gr15_main.my_xinYun -= 5;
                        gr15_main.my_silver -= 80;
                        gr15_main.JinTieDin += 1;
                        Panel_dialogBox.SetActive(false);
                        tips_("你获得了一块精铁锭,感谢美少女!", 0);
                    }
                    else
                    {
                        tips_("为确保精铁锭顺利领取,请提升你的背包可堆叠上限!", 0);
                    }
                    
                }
                else
                {
                    tips_("炼制条件不足,请检查", 0);
                }


                break;
            // Sets Skill_SaBiCenBin to 1 for 58000 silver.
            case "8001":
                if (gr15_main.my_silver >= 58000)
                {
                    gr15_main.my_silver -= 58000;
                    gr15_main.Skill_SaBiCenBin = 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("你到现在都不敢相信!你竟然学到仙术了!", 0);
                }
                else
                {
                    tips_("至少五万八,方是有缘人..没有五万八,无缘亦无份", 0);
                }

                break;
            // Subtracts 100000 silver and sets WuMinYuJian to 1, the item 9003 asks for.
            case "7003":
                gr15_main.my_silver -= 100000;
                gr15_main.WuMinYuJian = 1;
                Panel_dialogBox.SetActive(false);
                tips_("你买下了这枚疑似宝物的无名玉剑!", 0);
                break;
            // Needs my_xueSi at least 100 and 999 silver, which is spent before the roll. A
            // 0..my_xinYun-1 roll above 60 raises my_xueSi_add, 39 in 100 at my_xinYun 100.
            case "7002":
                if (gr15_main.my_xueSi >= 100)
                {
                    if (gr15_main.my_silver >= 999)
                    {
                        gr15_main.my_silver -= 999;
                        Panel_dialogBox.SetActive(false);
                        if (Random.Range(0, gr15_main.my_xinYun) > 60)
                        {
                            gr15_main.my_xueSi_add += 1;
                            tips_("(翻书声)..宗主竟有一段如此可歌可泣的..大开眼界!!学识+1"+"", 0);
                        }
                        else
                        {
                            tips_("..降智流小黄文,剧情扭曲,词句不通,满篇省略号!亏了我的银子!", 0);
                        }
                    }
                    else
                    {
                        tips_("学识是宝贵的,是无价的!你难道不觉得999银赌一点学识很划算吗?", 0);
                    }
                }
                else
                {
                    tips_("大佬高知们的小圈子聚会..扪心自问你学识到100的最低门槛了吗?", 0);
                }
                break;
            // Needs my_Lv 10 or more, both stats at 10 or more and my_tili above 50, then spends
            // 45. Silver rises by my_Lv * 10000 (my_Lv 12 gives 120000). EGun rises by 1000,
            // my_xiaYi drops by 1000, Del_LiSiSuGuo is set, and event_ID 1 with Event_Show_F
            // changes scene.
            case "6003":
                if (gr15_main.my_Lv >= 10)
                {
                    if (gr15_main.my_MinZon >= 10 && gr15_main.my_LinQiao >= 10)
                    {
                        if (gr15_main.my_tili > 50)
                        {
                            gr15_main.my_tili -= 45;
                            gr15_main.my_silver += (gr15_main.my_Lv * 10000);
                            Panel_dialogBox.SetActive(false);
                            gr15_main.EGun += 1000;
                            gr15_main.my_xiaYi -= 1000;
                            gr15_main.Del_LiSiSuGuo = 1;
                            _main_.dialogBox_("9", "<color=red>你抢到了银两" + gr15_main.my_Lv * 10000 + "..\n不过,没想到这李氏竟然如此刚烈!\n拼死也要守护自己的银子..\n不得已,你只好把她杀了..\n事已至此,非你所愿..\n其实你只是单纯想捞点快钱而已..\n你甚至以后还想多照顾一下她的生意呢..\n其实你是个好人..</color>", 280, "确认", "取消",18);

                            tips_("你抢到银两" + gr15_main.my_Lv * 10000 + "..纠缠之下,李氏被刺死,你逃回家中", 0);
                            gr15_main.event_ID = 1;
                            GameObject.Find("ScriptBox").SendMessage("Event_Show_F");

                        }
                        else
                        {
                            tips_("体力太低!行动不安全!", 0);
                        }
                    }
                    else
                    {
                        tips_("需命中和灵巧至少10+,才能保证行动顺利并安全逃脱", 0);
                    }
                }
                else
                {
                    tips_("需要达到至少10级..", 0);
                }



                break;
            // 9 silver for one of five vegetables at 1 in 5 each. A full stack keeps the payment.
            case "6001":
                if (gr15_main.my_silver >= 9)
                {
                    gr15_main.my_silver -= 9;
                    switch (Random.Range(0, 5))
                    {
                        case 0:
                            if (gr15_main.HonSu < Cells_Num_Max)
                            {
                                gr15_main.HonSu += 1;
                                tips_("你抽到了红薯哦..", 0);
                            }
                            else
                            {
                                tips_("红薯已经装不下了,快去提升堆叠上限吧", 0);
                            }
                            break;
                        case 1:
                            if (gr15_main.BaoCai < Cells_Num_Max)
                            {
                                gr15_main.BaoCai += 1;
                                tips_("你抽到了包菜哦..", 0);
                            }
                            else
                            {
                                tips_("包菜已经装不下了,快去提升堆叠上限吧", 0);
                            }
                            break;
                        case 2:
                            if (gr15_main.DouJiao < Cells_Num_Max)
                            {
                                gr15_main.DouJiao += 1;
                                tips_("你抽到了豆角哦..", 0);
                            }
                            else
                            {
                                tips_("豆角已经装不下了,快去提升堆叠上限吧", 0);
                            }
                            break;
                        case 3:
                            if (gr15_main.QueZi < Cells_Num_Max)
                            {
                                gr15_main.QueZi += 1;
                                tips_("你抽到了茄子哦..", 0);
                            }
                            else
                            {
                                tips_("茄子已经装不下了,快去提升堆叠上限吧", 0);
                            }
                            break;
                        case 4:
                            if (gr15_main.HuangGua < Cells_Num_Max)
                            {
                                gr15_main.HuangGua += 1;
                                tips_("你抽到了黄瓜哦..", 0);
                            }
                            else
                            {
                                tips_("黄瓜已经装不下了,快去提升堆叠上限吧", 0);
                            }
                            // YuNvYouGua rises on every HuangGua roll, even when the stack was
                            // full and nothing was added.
                            gr15_main.YuNvYouGua += 1;
                            break;
                    }
                }
                else
                {
                    tips_("你连9银两都没有??!", 0);
                }
                break;
            // Sells one ZaZiJi for 150 silver and closes the dialog. The refusal tip is shown when
            // none are held.
            case "500204":
                if (gr15_main.ZaZiJi > 0)
                {
                    gr15_main.ZaZiJi -= 1;
                    gr15_main.my_silver += 150;
                    tips_("你卖出一只楂子鸡,银两+150", 0);
                    Panel_dialogBox.SetActive(false);
                }
                else
                {
                    tips_("楂子鸡是羡鱼镇以东的山楂村特产", 0);
                }
                break;
            // One YuanBaoTu for 80 silver.
            case "500203":
                if (gr15_main.YuanBaoTu > 0)
                {
                    gr15_main.YuanBaoTu -= 1;
                    gr15_main.my_silver += 80;
                    tips_("你卖出一只元宝兔,银两+80", 0);
                    Panel_dialogBox.SetActive(false);

                }
                else
                {
                    tips_("元宝兔是羡鱼镇以西的元宝山特产", 0);
                }
                break;
            // One YeTu for 20 silver.
            case "500202":
                if (gr15_main.YeTu > 0)
                {
                    gr15_main.YeTu -= 1;
                    gr15_main.my_silver += 20;
                    tips_("你卖出一只野兔,银两+20", 0);
                    Panel_dialogBox.SetActive(false);

                }
                else
                {
                    tips_("野兔在野外打猎有机会获得", 0);
                }
                break;
            // One YeJi for 20 silver.
            case "500201":
                if (gr15_main.YeJi > 0)
                {
                    gr15_main.YeJi -= 1;
                    gr15_main.my_silver += 20;
                    tips_("你卖出一只野鸡,银两+20", 0);
                    Panel_dialogBox.SetActive(false);
                }
                else
                {
                    tips_("野鸡在野外打猎有机会获得", 0);
                }
                break;
            // Limited by gr15_event.bl5002, which each shift lowers by one. The ZhuLePai bonus
            // needs room and a 0..my_xinYun-1 roll above 60, so it cannot happen at my_xinYun 61
            // or less.
            case "5002":
                if (gr15_event.bl5002 > 0)
                {
                    if (gr15_main.my_tili > 2)
                    {
                        if (gr15_main.my_MinZon > 0 && gr15_main.my_LinQiao > 0 && gr15_main.my_TiPo > 1)
                        {
                            string zhuLePai_Tips = string.Empty;
                            // The bonus is decided before the costs are applied, and zhuLePai_Tips
                            // stays empty without it, so the tip only mentions it when it was
                            // granted.
                            if ((gr15_main.ZhuLePai + 1 <= Cells_Num_Max) && (Random.Range(0, gr15_main.my_xinYun) > 60))
                            {
                                gr15_main.ZhuLePai += 1;
                                zhuLePai_Tips = "哇,还有锗肋排红包呢!";
                            }

                            gr15_main.my_tili -= 2;
                            gr15_main.my_silver += 30;
                            gr15_event.bl5002 -= 1;
                            tips_("打工好累..但是领银子的时候超开森啊!银两+30."+ zhuLePai_Tips, 0);
                            Panel_dialogBox.SetActive(false);
                        }
                        else
                        {
                            tips_("关键属性不达标,连肉铺打零工的机会都没有..", 0);
                        }
                    }
                    else
                    {
                        tips_("你体力太低了,回去休息休息再说吧", 0);
                    }
                }
                else
                {
                    tips_("今天的帮工就到这里吧,下次再来!", 0);
                }
                
                break;
            // 50 silver for one of three meats, 1 in 3 each, with the dialog closed first. With
            // less than 50 silver nothing is changed and no tip is shown.
            case "5001":
                if (gr15_main.my_silver >= 50)
                {
                    gr15_main.my_silver -= 50;
                    Panel_dialogBox.SetActive(false);
                    int roll = Random.Range(0, 3);
                    if (roll == 0)
                    {
                        if (gr15_main.CunJinRuanGu < Cells_Num_Max)
                        {
                            gr15_main.CunJinRuanGu += 1;
                            tips_("好啊!寸金软骨可是尽显我老王刀功的镇铺之宝!", 0);
                        }
                        else
                        {
                            tips_("寸金软骨装不下了..快去提升堆叠上限吧", 0);
                        }
                    }
                    else if (roll == 1)
                    {
                        if (gr15_main.YangTuiRou < Cells_Num_Max)
                        {
                            gr15_main.YangTuiRou += 1;
                            tips_("正宗野生黄羊的美味大长腿,肉质细嫩鲜美,只需一口就会爱上!", 0);
                        }
                        else
                        {
                            tips_("羊腿肉装不下了..快去提升堆叠上限吧", 0);
                        }
                    }
                    else
                    {
                        if (gr15_main.ZhuLePai < Cells_Num_Max)
                        {
                            gr15_main.ZhuLePai += 1;
                            tips_("本店生猪都是听二胡长大的,人称二胡猪,其肋排滋味超棒!", 0);
                        }
                        else
                        {
                            tips_("猪肋排装不下了..快去提升堆叠上限吧", 0);
                        }
                    }
                }
                break;
            // Requires 2000 HaoGan_LieHuLaoCen as a threshold, then trades 30 TaoHua for one
            // Pill_PeiYuanDan_1. The favour is not spent.
            case "400202":
                if (gr15_main.HaoGan_LieHuLaoCen >= 2000)
                {
                    if (gr15_main.TaoHua >= 30)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 + 1 <= Cells_Num_Max)
                        {
                            gr15_main.TaoHua -= 30;
                            gr15_main.Pill_PeiYuanDan_1 += 1;
                            
                            tips_("你获得 黄级培元丹", 0);
                            Panel_dialogBox.SetActive(false);
                        }
                        else
                        {
                            tips_("小胸弟也,你怕是该提升一下下背包堆叠上限哟?放不下啦!", 0);
                        }

                    }
                    else
                    {
                        tips_("我那怂包儿砸需30朵桃花添添运!你带来!老夫送你黄级培元丹!", 0);
                    }

                }
                else
                {
                    tips_("好感不够哟..加油买!老夫看好你!", 0);
                }
                break;
            // Needs 500 HaoGan_LieHuLaoCen. The silver and the already-learned test share one
            // condition, so a learned skill shows the same price tip as a lack of silver.
            case "400201":
                if (gr15_main.HaoGan_LieHuLaoCen >= 500)
                {
                    if (gr15_main.my_silver >= 1000 && gr15_main.Skill_YeXinZiJue_CanPian == 0)
                    {
                        gr15_main.my_silver -= 1000;
                        gr15_main.Skill_YeXinZiJue_CanPian = 1;
                        
                        tips_("你习得功法 野性直觉(残篇)", 0);
                        Panel_dialogBox.SetActive(false);
                    }
                    else
                    {
                        tips_("佛曰,法不可轻传!老夫响应佛祖号召,你随便给个1000银好啦!", 0);
                    }
                }
                else
                {
                    tips_("好感不够哟..加油买!老夫看好你!", 0);
                }
                break;
            // Each 4001xx purchase raises HaoGan_LieHuLaoCen by a tenth of its price: 40 silver
            // gives 4, 70 gives 7 and 10 gives 1. Reaching 2000 for 400202 means spending 20000
            // silver here.
            case "400108":
                if ((gr15_main.ZangZiRou + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 40)
                {
                    gr15_main.ZangZiRou += 1;
                    gr15_main.my_silver -= 40;
                    gr15_main.HaoGan_LieHuLaoCen += 4;
                    tips_("你购买了獐子肉..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("购买失败,自己检查下是不是银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            // HuGu for 70 silver. HuGu also sells back for 80 at 1100301.
            case "400107":
                if ((gr15_main.HuGu + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 70)
                {
                    gr15_main.HuGu += 1;
                    gr15_main.my_silver -= 70;
                    gr15_main.HaoGan_LieHuLaoCen += 7;

                    tips_("你购买了虎骨..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("购买失败,自己检查下是不是银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400106":
                if ((gr15_main.YeJiDan + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 10)
                {
                    gr15_main.YeJiDan += 1;
                    gr15_main.my_silver -= 10;
                    gr15_main.HaoGan_LieHuLaoCen += 1;
                    
                    tips_("你购买了野鸡蛋..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400105":
                if ((gr15_main.YeNiuJin + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 60)
                {
                    gr15_main.YeNiuJin += 1;
                    gr15_main.my_silver -= 60;
                    gr15_main.HaoGan_LieHuLaoCen += 6;

                    tips_("你购买了野牛筋..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400104":
                if ((gr15_main.HuPi + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 80)
                {
                    gr15_main.HuPi += 1;
                    gr15_main.my_silver -= 80;
                    gr15_main.HaoGan_LieHuLaoCen += 8;

                    tips_("你购买了虎皮..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400103":
                if ((gr15_main.YeFuPi + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 50)
                {
                    gr15_main.YeFuPi += 1;
                    gr15_main.my_silver -= 50;
                    gr15_main.HaoGan_LieHuLaoCen += 5;
                    

                    tips_("你购买了野狐皮..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400102":
                if ((gr15_main.LangPi + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 30)
                {
                    gr15_main.LangPi += 1;
                    gr15_main.my_silver -= 30;
                    gr15_main.HaoGan_LieHuLaoCen += 3;

                    tips_("你购买了狼皮..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            case "400101":
                if ((gr15_main.YangPi + 1 <= Cells_Num_Max) && gr15_main.my_silver >= 20)
                {
                    gr15_main.YangPi += 1;
                    gr15_main.my_silver -= 20;
                    gr15_main.HaoGan_LieHuLaoCen += 2;

                    tips_("你购买了羊皮..猎户老陈好感提升.", 0);
                }
                else
                {
                    tips_("请检查是否银两不足或者所购物品在背包中堆叠到上限啦!", 0);
                }
                break;
            // Three ids share this body. It needs my_souMin above 0 and my_tili, my_food and
            // my_water each at least max / 10 * 6, using integer division. With my_tili_max 155
            // the bar is 15 * 6 = 90, not 93.
            case "3004":
            case "13004":
            case "44002":
                if (gr15_main.my_souMin > 0)
                {
                    int tl = gr15_main.my_tili_max / 10 * 6;
                    int food = gr15_main.my_food_max / 10 * 6;
                    int water = gr15_main.my_water_max / 10 * 6;
                    if (gr15_main.my_tili >= tl && gr15_main.my_food >= food && gr15_main.my_water >= water)
                    {
                        tips_("你澄净心思,逐渐进入...", 0);
                        // XiDi_Exp is (my_Lv + 1) times Skill_ZuoWangJin when that skill is above
                        // 0, otherwise just my_Lv + 1. With my_ZiGong 1 it is scaled by 1.5
                        // through integer halving: 7 becomes 3 + 7 = 10.
                        int XiDi_Exp = 0;
                        if (gr15_main.Skill_ZuoWangJin > 0)
                        {
                            XiDi_Exp = (gr15_main.my_Lv + 1) * gr15_main.Skill_ZuoWangJin;
                            if (gr15_main.my_ZiGong == 1)
                            {
                                bl_XiDiErWu = XiDi_Exp / 2 + XiDi_Exp;
                            }
                            else {
                                bl_XiDiErWu = XiDi_Exp;
                            }
                        }
                        else
                        {
                            XiDi_Exp = (gr15_main.my_Lv + 1);
                            if (gr15_main.my_ZiGong == 1)
                            {
                                bl_XiDiErWu = XiDi_Exp / 2 + XiDi_Exp;
                            }
                            else
                            {
                                bl_XiDiErWu = XiDi_Exp;
                            }
                        }


                        // Only bl_XiDiErWu and the bl_XiDiErWu_SenYou flag are set. This case
                        // neither closes the dialog nor adds experience itself.
                        gr15_main.bl_XiDiErWu_SenYou = 1;
                    }
                    else
                    {
                        tips_("席地而悟条件不足,请检查", 0);
                    }
                }
                else
                {
                    tips_("寿元已尽,你凭借穿越系统的法则力量维系存在,却无法继续修炼..", 0);
                }

                break;
            // Limited by gr15_event.bl3003, lowered by one per attempt. It spends 2 my_tili and
            // sends TopShowValue_F before the roll. A roll above 60 on 0..my_xinYun-1 teaches
            // Skill_ZuiJianJue.
            case "3003":
                if (gr15_event.bl3003 > 0)
                {
                    if (gr15_main.Skill_ZuiJianJue == 0)
                    {
                        if (gr15_main.my_tili > 2)
                        {
                            gr15_event.bl3003 -= 1;
                            gr15_main.my_tili = gr15_main.my_tili - 2;
                            GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                            if (Random.Range(0, gr15_main.my_xinYun) > 60)
                            {
                                Panel_dialogBox.SetActive(false);
                                gr15_main.Skill_ZuiJianJue = 1;
                                _main_.dialogBox_("1", "<color=red>真是好运到爆!竟然意外打扫到隐士醉道人的房间! \n枕头下的一方小木匣上贴着一张纸条,上书:醉道人随兴所创醉剑诀(每级灵巧+1命中+1),赠予有缘人!</color>", 150, "确认", "取消",18);
                                
                                
                                
                            }
                            else
                            {
                                Panel_dialogBox.SetActive(false);
                                tips_("真是遗憾,没有任何收获..", 0);
                            }
                        }
                        else
                        {
                            tips_("体力太低可是会影响服务质量的哟! 恢复一下再来吧.", 0);
                        }
                    }
                    else
                    {
                        tips_("你已习得醉剑诀!也许练到高深处还会有进阶传授?", 0);
                    }

                }
                else
                {
                    tips_("抱歉,今日报名打工者太多,名额已满,下次请早呢您!", 0);
                }
                break;
            // Limited by gr15_event.bl3001. Two TaoMu and two HuPi give 300 silver, and
            // TopShowValue_F is sent after the change.
            case "3001":
                if (gr15_event.bl3001 > 0)
                {
                    if (gr15_main.TaoMu >= 2 && gr15_main.HuPi >= 2)
                    {
                        gr15_event.bl3001 -= 1;
                        gr15_main.TaoMu = gr15_main.TaoMu - 2;
                        gr15_main.HuPi = gr15_main.HuPi - 2;
                        gr15_main.my_silver = gr15_main.my_silver + 300;
                        tips_("交出虎皮和桃木,300银两到手,喜滋滋", 0);
                        Panel_dialogBox.SetActive(false);
                        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                    }
                    else
                    {
                        tips_("虎皮和桃木呢?", 0);
                    }
                }
                else
                {
                    tips_("装修验货的师傅已经回去了,小火汁下次再来吧", 0);
                }

                break;
            // Uses up the XianYuTeKuai pass from 2004: hides the button, clears the flag and sets
            // event_ID 20. Then it opens an info dialog and sends Event_Show_F.
            case "200401":
                Button_XianYuTeKuai.SetActive(false);
                gr15_main.XianYuTeKuai_OnOff = 0;
                Panel_dialogBox.SetActive(false);

                gr15_main.event_ID = 20;
                _main_.dialogBox_("9", "......\n...\n羡鱼镇驿站已经到了,为您服务的是008号羡鱼特使,请记住我的工号,请为我打CALL!\n希望下次还能为您服务!", 180, "确认", "取消",18);
  

                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                break;
            // The purchase is blocked while XianYuTeKuai_OnOff is not 0. Unlike 49001, it reads
            // the flag rather than the button. It spends 5000 silver and 9 HaoGan_QianYuanWai.
            case "2004":
                if (gr15_main.XianYuTeKuai_OnOff == 0)
                {
                    if (gr15_main.my_silver >= 5000 && gr15_main.HaoGan_QianYuanWai >= 9)
                    {
                        gr15_main.my_silver -= 5000;
                        gr15_main.HaoGan_QianYuanWai -= 9;

                        Button_XianYuTeKuai.SetActive(true);
                        gr15_main.XianYuTeKuai_OnOff = 1;

                        Panel_dialogBox.SetActive(false);
                        tips_("羡鱼特快尊享服务购买成功!", 0);
                    }
                    else
                    {
                        tips_("羡鱼特快尊享服务购买条件不足!", 0);
                    }
                }
                else
                {
                    tips_("您当前已经购买了特快服务哦!不能重复购买哟!", 0);
                }
                break;
            // Travel for 1200 silver and 3 HaoGan_QianYuanWai. It sends TopShowValue_F, opens a
            // dialog with id "1", then sets event_ID 460 and sends Event_Show_F.
            case "2003":

                if (gr15_main.HaoGan_QianYuanWai >= 3)
                {
                    if (gr15_main.my_silver >= 1200)
                    {
                        Panel_dialogBox.SetActive(false);
                        gr15_main.my_silver -= 1200;
                        gr15_main.HaoGan_QianYuanWai -= 3;

                        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                        _main_.dialogBox_("1", "唏律律~~客官,山楂客栈到了喂!!", 150, "确认", "取消",18);
                        gr15_main.event_ID = 460;
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                    }
                    else
                    {
                        tips_("所需银两不足", 0);
                    }
                }
                else
                {
                    tips_("好感不够哟,亲!", 0);
                }

                break;
            // Cheaper route: 300 silver and 1 favour, leading to event_ID 10110 by the same
            // sequence.
            case "2002":
                if (gr15_main.HaoGan_QianYuanWai >= 1)
                {
                    if (gr15_main.my_silver >= 300)
                    {
                        Panel_dialogBox.SetActive(false);
                        gr15_main.my_silver -= 300;
                        gr15_main.HaoGan_QianYuanWai -= 1;

                        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                        _main_.dialogBox_("1", "律~律~~客官,龙口客栈到了!", 150, "确认", "取消",18);
                        gr15_main.event_ID = 10110;
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
                    }
                    else
                    {
                        tips_("所需银两不足", 0);
                    }
                }
                else
                {
                    tips_("好感还差一丢丢哦,亲!", 0);
                }
                break;
            // Requires my_tili above 3 but spends 2. Three each of DouJiao, HonSu and DaDou give
            // 200 silver and +1 HaoGan_XianYuZen.
            case "2008":
                if (gr15_main.my_tili > 3)
                {
                    if (gr15_main.DouJiao >= 3 && gr15_main.HonSu >= 3 && gr15_main.DaDou >= 3)
                    {
                        Panel_dialogBox.SetActive(false);

                        gr15_main.my_tili = gr15_main.my_tili - 2;
                        gr15_main.DouJiao = gr15_main.DouJiao - 3;
                        gr15_main.HonSu = gr15_main.HonSu - 3;
                        gr15_main.DaDou = gr15_main.DaDou - 3;
                        gr15_main.my_silver = gr15_main.my_silver + 200;

                        gr15_main.HaoGan_XianYuZen += 1;

                        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                        tips_("..马儿吃得很开心!银两+200,羡鱼镇好感+1", 0);
                    }
                    else
                    {
                        tips_("所需食料不足", 0);
                    }
                }
                else
                {
                    tips_("你体力太低,不要疲劳作业.", 0);
                }

                break;
            // Requires my_tili above 2 and spends 2, so at least 1 is left. Three DouJiao give 50
            // silver and +1 HaoGan_QianYuanWai, the favour spent by 2002, 2003 and 2004.
            case "2001":
                if (gr15_main.my_tili > 2)
                {
                    if (gr15_main.DouJiao >= 3)
                    {
                        Panel_dialogBox.SetActive(false);

                        gr15_main.my_tili = gr15_main.my_tili - 2;
                        gr15_main.DouJiao = gr15_main.DouJiao - 3;
                        gr15_main.my_silver = gr15_main.my_silver + 50;
                        gr15_main.HaoGan_QianYuanWai += 1;
                        GameObject.Find("ScriptBox").SendMessage("TopShowValue_F");
                        tips_("..马儿吃得很开心!银两+50,钱员外好感+1", 0);
                    }
                    else
                    {
                        tips_("所需食料不足", 0);
                    }

                }
                else
                {
                    tips_("你体力太低,不要疲劳作业.", 0);
                }

                break;
            // 100 my_dogshit for 10 silver, the lower-paying twin of 50002.
            case "1004":
                if (gr15_main.my_dogshit >= 100)
                {
                    gr15_main.my_dogshit -= 100;
                    gr15_main.my_silver += 10;
                    tips_("100份狗屎换来银两*10..无本买卖就是香!背包中剩余狗屎 " + gr15_main.my_dogshit, 0);
                }
                else
                {
                    tips_("狗屎不足100份,堆肥人很难做啊!", 0);
                }
                break;
            // Costs 3 my_tili either way. Below 50 HaoGan_XianYuZen it gives +1 favour; at 50 or
            // more it pays 3 silver instead, so favour from this source stops at 50.
            case "1003":
                if (gr15_main.my_tili > 3)
                {
                    Panel_dialogBox.SetActive(false);
                    if (gr15_main.HaoGan_XianYuZen < 50)
                    {
                        gr15_main.my_tili -= 3;
                        gr15_main.HaoGan_XianYuZen += 1;
                        tips_("你将稻草人随手修补一番,1点羡鱼镇好感立即到手!", 0);
                    }
                    else
                    {
                        gr15_main.my_tili -= 3;
                        gr15_main.my_silver += 3;
                        tips_("你修补了稻草人,获得银两*3的辛苦费.", 0);
                    }
                }
                else
                {
                    tips_("修补稻草人需要体力哟..", 0);
                }

                break;
            // The my_xiaYi bonus needs my_xinYun of at least 80, then 6 in 10 (Range(0, 10) > 3).
            // xiaYi_Tips stays empty otherwise and is appended to the crop tip. The crop is one of
            // seven at 1 in 7 each. The full-stack tips leave out xiaYi_Tips even when my_xiaYi
            // was raised.
            case "1002":
                if (gr15_main.my_tili > 2)
                {
                    if (gr15_main.my_TiPo >= 2)
                    {
                        string xiaYi_Tips = string.Empty;
                        gr15_main.my_tili -= 2;
                        if (gr15_main.my_xinYun >= 80)
                        {
                            if (Random.Range(0, 10) > 3)
                            {
                                gr15_main.my_xiaYi += 1;
                                xiaYi_Tips = "哇!意外惊喜,侠义值+1";
                            }
                            else
                            {
                                xiaYi_Tips = string.Empty;
                            }
                        }
                        else
                        {
                            xiaYi_Tips = string.Empty;
                        }
                        switch (Random.Range(0, 7))
                        {
                            case 0:
                                if (gr15_main.HonSu < Cells_Num_Max)
                                {
                                    gr15_main.HonSu += 1;
                                    tips_("辛勤劳作收获红薯.."+ xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("红薯已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                break;
                            case 1:
                                if (gr15_main.BaoCai < Cells_Num_Max)
                                {
                                    gr15_main.BaoCai += 1;
                                    tips_("辛勤劳作收获包菜.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("包菜已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                break;
                            case 2:
                                if (gr15_main.DouJiao < Cells_Num_Max)
                                {
                                    gr15_main.DouJiao += 1;
                                    tips_("辛勤劳作收获豆角.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("豆角已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                break;
                            case 3:
                                if (gr15_main.QueZi < Cells_Num_Max)
                                {
                                    gr15_main.QueZi += 1;
                                    tips_("辛勤劳作收获茄子.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("茄子已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                break;
                            case 4:
                                if (gr15_main.HuangGua < Cells_Num_Max)
                                {
                                    gr15_main.HuangGua += 1;
                                    tips_("辛勤劳作收获黄瓜.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("黄瓜已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                // YuNvYouGua counts every HuangGua roll, including full stacks.
                                // The KuGua roll below does the same.
                                gr15_main.YuNvYouGua += 1;
                                break;
                            case 5:
                                if (gr15_main.DaDou < Cells_Num_Max)
                                {
                                    gr15_main.DaDou += 1;
                                    tips_("辛勤劳作收获大豆.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("大豆已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                break;
                            case 6:
                                if (gr15_main.KuGua < Cells_Num_Max)
                                {
                                    gr15_main.KuGua += 1;
                                    tips_("辛勤劳作收获苦瓜.." + xiaYi_Tips, 0);
                                }
                                else
                                {
                                    tips_("苦瓜已经装不下了,快去提升堆叠上限吧", 0);
                                }
                                gr15_main.YuNvYouGua += 1;
                                break;
                        }
                    }
                    else
                    {
                        tips_("体魄太低,回去练练再来吧!别把庄稼活儿想得太轻松!", 0);
                    }
                }
                else
                {
                    tips_("体力已低于警戒线,要么吃点东西要么回家休息!", 0);
                }

                break;
            // Limited by gr15_event.bl1001, which this case reads but does not change.
            // Random.Range(0, 40) < my_xinYun always passes at my_xinYun 40 or more; at 20 it is
            // 20 in 40. Success costs 1 my_tili and 1 my_xiaYi, and failure costs 2 of each.
            case "1001":
                if (gr15_event.bl1001 > 0)
                {
                    if (gr15_main.my_tili > 2)
                    {
                        if (Random.Range(0, 40) < gr15_main.my_xinYun)
                        {
                            gr15_main.my_tili -= 1;
                            gr15_main.my_xiaYi -= 1;
                            switch (Random.Range(0, 7))
                            {
                                case 0:
                                    if(gr15_main.HonSu < Cells_Num_Max)
                                    {
                                        gr15_main.HonSu += 1;
                                        tips_("你偷到了红薯.",0);
                                    }
                                    else
                                    {
                                        tips_("红薯已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    break;
                                case 1:
                                    if (gr15_main.BaoCai < Cells_Num_Max)
                                    {
                                        gr15_main.BaoCai += 1;
                                        tips_("你偷到了包菜.",0);
                                    }
                                    else
                                    {
                                        tips_("包菜已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    break;
                                case 2:
                                    if (gr15_main.DouJiao < Cells_Num_Max)
                                    {
                                        gr15_main.DouJiao += 1;
                                        tips_("你偷到了豆角.",0);
                                    }
                                    else
                                    {
                                        tips_("豆角已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    break;
                                case 3:
                                    if (gr15_main.QueZi < Cells_Num_Max)
                                    {
                                        gr15_main.QueZi += 1;
                                        tips_("你偷到了茄子.", 0);
                                    }
                                    else
                                    {
                                        tips_("茄子已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    break;
                                case 4:
                                    if (gr15_main.HuangGua < Cells_Num_Max)
                                    {
                                        gr15_main.HuangGua += 1;
                                        tips_("你偷到了黄瓜.", 0);
                                    }
                                    else
                                    {
                                        tips_("黄瓜已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    gr15_main.YuNvYouGua += 1;
                                    break;
                                case 5:
                                    if (gr15_main.DaDou < Cells_Num_Max)
                                    {
                                        gr15_main.DaDou += 1;
                                        tips_("你偷到了大豆.", 0);
                                    }
                                    else
                                    {
                                        tips_("大豆已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    break;
                                case 6:
                                    if (gr15_main.KuGua < Cells_Num_Max)
                                    {
                                        gr15_main.KuGua += 1;
                                        tips_("你偷到了苦瓜.", 0);
                                    }
                                    else
                                    {
                                        tips_("苦瓜已经装不下了,快去提升堆叠上限吧",0);
                                    }
                                    gr15_main.YuNvYouGua += 1;
                                    break;
                            }
                        }
                        else
                        {
                            gr15_main.my_tili -= 2;
                            gr15_main.my_xiaYi -= 2;
                            tips_("偷菜失败,被当场抓住...体力-2,侠义-2", 0);
                        }

                    }
                    else
                    {
                        tips_("你的体力太低了,不适合进行偷菜这种精细的手艺活儿", 0);
                    }
                }
                else
                {
                    tips_("克制！没完没了的偷下去只会被人打死！要不出去转转再来偷?", 0);
                }

                break;
            // Spends one BaDou, two CiCiGuo and one ZhuLePai, and also requires
            // Item_SiPu_BaDouMiZiRouPai above 0 without spending it. The instance field bl104 is
            // set to 181, and nothing else in this method reads it.
            case "104":
                if (gr15_main.BaDou > 0 && gr15_main.CiCiGuo >= 2 && gr15_main.ZhuLePai > 0 && gr15_main.Item_SiPu_BaDouMiZiRouPai > 0)
                {
                    gr15_main.BaDou -= 1;
                    gr15_main.CiCiGuo -= 2;
                    gr15_main.ZhuLePai -= 1;
                    Panel_dialogBox.SetActive(false);
                    bl104 = 181;
                }
                else
                {
                    tips_("投喂条件不足,请检查!", 0);
                }
                break;
            // Moves dogshit into my_dogshit up to dogshit_max. For example, with a max of 500, 450
            // held and a pile of 120, jianQu is 50, so the held amount becomes 500 and 70 stay in
            // the pile. A pile of 0 or a full bag shows the refusal tip.
            case "103":
                if (gr15_main.dogshit > 0 && gr15_main.my_dogshit < gr15_main.dogshit_max)
                {
                    if (gr15_main.my_dogshit + gr15_main.dogshit <= gr15_main.dogshit_max)
                    {
                        gr15_main.my_dogshit += gr15_main.dogshit;
                        gr15_main.dogshit = 0;
                        tips_("你拣拾了狗窝堆放的全部狗屎..可于素材背包中查看", 0);
                    }
                    else
                    {
                        int jianQu = gr15_main.dogshit_max - gr15_main.my_dogshit;
                        gr15_main.my_dogshit += jianQu;
                        gr15_main.dogshit -= jianQu;
                        tips_("狗屎堆叠到上限,只能捡取部分狗屎..可于素材背包中查看", 0);
                    }
                    Panel_dialogBox.SetActive(false);
                }
                else
                {
                    tips_("请检查背包里的狗屎是否已到堆放上限?", 0);
                }

                break;
            // Upgrade cost rises linearly with the level: going from level 2 to 3 costs 3 * 5000 =
            // 15000 silver.
            case "102":
                int nextLv = gr15_main.HuLuTen_Lv + 1;
                if (gr15_main.my_silver >= nextLv * 5000)
                {
                    gr15_main.my_silver -= nextLv * 5000;
                    gr15_main.HuLuTen_Lv += 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("经费燃烧暖洋洋..葫芦藤表示很满意..", 0);
                }
                else
                {
                    tips_("银两不足哟!", 0);
                }


                break;
            // With my_tili below 99, only a roll of 6 on 0..11 (1 in 12) gives +1 my_tili and +1
            // my_Exp; other rolls show nothing. The dialog is not closed here, so the option can
            // be pressed again and again.
            case "101_DMC":
                if (gr15_main.my_tili < 99)
                {
                    if (Random.Range(0, 12) == 6)
                    {
                        gr15_main.my_tili += 1;
                        gr15_main.my_Exp += 1;
                        tips_("你捏爆一只梦虫,吸收爆浆能量..体力+1..经验+1", 0);
                    }
                }
                else
                {
                    tips_("体力恢复得差不多了呢...", 0);
                }

                break;
            // With my_tili below 99, my_food and my_water below 5 are raised to 15. Then the
            // current dialog closes, the 101_DMC dialog opens and bl101 is set to 1.
            case "101":
                if (gr15_main.my_tili < 99)
                {
                    if (gr15_main.my_food < 5)
                    {
                        gr15_main.my_food = 15;
                    }
                    if (gr15_main.my_water < 5)
                    {
                        gr15_main.my_water = 15;
                    }
                    Panel_dialogBox.SetActive(false);

                    _main_.dialogBox_("101_DMC", "Zz..Zz..恢复体力中...\n\n搬砖诚可贵,休息更重要!休息好了才能搬更重的砖.\n切记休息时饮食或饮水不能为0,否则体力无法恢复..\n你随时可以起床,结束休息.\n另外,你还可以揪出隐藏在你睡梦中的梦虫,爆出浆来,吸取能量,双管齐下,加速恢复!", 240, "打梦虫.加速恢复!", "该起床搬砖了..",18);

                    bl101 = 1;
                }
                else
                {
                    tips_("你现在精神饱满,体力充沛,无需休息.", 0);
                }

                break;
        }
        // Runs after every case, including unmatched ids and refusals, so YiChu_F always sees the
        // state the chosen option left behind.
        YiChu_F();
    }    
}
