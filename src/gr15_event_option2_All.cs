/*
 * Turns one event label into a single on-screen reaction, as part of the gr15_event_option2
 * component. A string switch matches the label exactly and then either opens one dialog through
 * _main_.dialogBox_ or shows one short message through tips_. Combat cases all follow one pattern:
 * they check stamina, fill the shared fields di_HP and me_HP (and in most cases di_GJ, di_FY and
 * di_MJ), and then show a stat sheet with attack and flee buttons. Some cases use Random.Range to
 * pick one of several offers. Others read flags and counters on gr15_main to choose between an
 * offer and a refusal, and two cases increase gr15_main.BiMengGen.
 */
using UnityEngine;

public partial class gr15_event_option2 : MonoBehaviour
{
    /// <summary>
    /// Event_txt is compared against every case as an exact, case-sensitive, whole-string match. A
    /// label that differs by even one punctuation mark matches nothing, and the method then returns
    /// without any dialog or tip. Some labels use full-width marks such as "……" or "!" while others
    /// use "..", so copy the label text exactly when wiring a new button. Each matched case shows
    /// exactly one dialog or one tip, whichever branch it takes.
    /// </summary>
    public void All_Event_option2_F(string Event_txt = "")
    {
        // Every case ends in break, so no case falls through into the next one. Adding a case
        // without break will not compile, which keeps each label tied to one reaction.
        switch (Event_txt)//点按钮回调 
        {
            case "桑林伐木":
                // Each dialog call passes, in order, an id string, the body text, an integer and
                // two button labels. Most cases have their own id. Several purely informational
                // visits further down share the id "9". The escaped \' inside the literal is just
                // an apostrophe.
                _main_.dialogBox_("1000010", "带上\'大锤好帮手\'来桑林伐木!你会获得木头...\n以及..别的一些小惊喜神马的..当然前提是背包堆叠上限空间足够..", 150, "确认", "取消");
                break;
            case "桑林捕猎小动物":
                _main_.dialogBox_("1000020", "带上机关木笼,来桑林愉快的捕捉小动物吧..\n小野兔,真可爱,扔进锅里炖起来,洒上野葱和香菜,馋哭隔壁小屁孩,呀,小屁孩.", 150, "确认", "取消");
                break;
            case "拜访妙手居士桃天天":
                // This visit opens an informational dialog with the shared id "9", and it also has
                // a side effect on the next line.
                _main_.dialogBox_("9", "...\n......\n没人?桃老板日常抽风,又丢下生意不做,出门远游了..", 150, "确认", "取消");
                // BiMengGen goes up by one on every click of this label, with no cap and no
                // condition. Repeated visits keep raising it. The locked-door branch of the
                // thatched-hut visit further down raises the same counter.
                gr15_main.BiMengGen++;
                break;
            case "羡鱼名人巴学者":
                // Only the dialog is opened here. The price named in the text is not charged or
                // checked in this method.
                _main_.dialogBox_("1001010", "此人便是以研究巴豆的食用价值而闻名的羡鱼逗逼二人组之一..好了,背后议论人不太好,听听他想说什么吧..\n最近我研制出了一种全新的巴豆食用方案!我取名叫巴豆秘制肉排!这可是我倾注全部心血的成果..\n但是为了获得继续研究下去的资金,决定以4万银两的超低价贱卖了!", 200, "确认", "取消");
                break;
            //桃林
            case "采摘桃花":
                // None of the gathering and hunting cases in this block test stamina, items or
                // inventory space before opening their dialog. Any such requirement mentioned in
                // the text is not enforced by this method.
                _main_.dialogBox_("1002010", "桃花虽常见,奈何需求量大呀..\n无论啥东西一旦需求量大起来了咯,其价值自然就水涨船高..", 150, "确认", "取消");
                break;
            case "砍伐桃木":
                _main_.dialogBox_("1002020", "桃木虽然价值高,但并非因为比其它树木更少见...\n而是品相好价值高的桃木,是需要下一番功夫的,如果品相不达标,你手中的桃木只能算木头..", 150, "确认", "取消");
                break;
            case "桃林捕猎小动物":
                _main_.dialogBox_("1002030", "桃林里的小动物到底是更可爱一些呢?\n还是烹饪起来会自带桃花香?...", 150, "确认", "取消");
                break;
            case "寻找埋在地下的真相……":
                // The label for this case ends in the full-width "……", unlike most labels, which
                // use "..". The caller must send exactly that character sequence for the case to
                // match.
                _main_.dialogBox_("9", "...你并没发现什么异常...是遗漏了什么吗...", 150, "确认", "取消");
                break;
            case "瘸腿野狗!交战!":
                // The combat guard requires my_tili to be at least 2. At 1, 0 or below, only the
                // warning tip appears and no enemy or player values are written. di_HP and me_HP
                // then keep whatever the previous encounter left in them.
                if (gr15_main.my_tili > 1)
                {
                    // Random.Range with two ints excludes its upper bound, so this adds 0 through
                    // 9 and di_HP falls in 49..58. The base 49 equals the square of 4+2+1, the
                    // attack, defense and agility written in the dialog. That is the same
                    // sum-squared rule that later encounters compute from their fields.
                    di_HP = 49 + Random.Range(0, 10);
                    // Player health is stamina times (level + 1). With my_tili 30, level 0 gives
                    // 30 and level 4 gives 150. The +1 keeps a level-0 character from having zero
                    // health while stamina is positive.
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    // This enemy's stats are literal numbers inside the string. di_GJ, di_FY and
                    // di_MJ are not assigned in this case and so keep the values from whichever
                    // encounter last set them. The whole sheet sits in one red rich-text color
                    // tag, the two names use size 22, and the buttons read attack and flee instead
                    // of confirm and cancel.
                    _main_.dialogBox_("1003020", "<color=red><size=22>瘸腿野狗</size>\n攻击 " + 4 + " 防御 " + 2 + " 敏捷 " + 1 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "狡诈山猫!交战!":
                if (gr15_main.my_tili > 1)
                {
                    // The base 324 is 18 squared, where 10+2+6 = 18 are the stats shown in the
                    // text, so the enemy's health falls in 324..333.
                    di_HP = 324 + Random.Range(0, 10);
                    // me_HP is recomputed on every engagement from the current stamina and level.
                    // A fight started after resting shows the new value, not the one from the last
                    // fight.
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1003030", "<color=red><size=22>狡诈山猫</size>\n攻击 " + 10 + " 防御 " + 2 + " 敏捷 " + 6 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //山道
            case "COS山贼抢劫行商":
                // This dialog only describes a requirement and a reward. The physique threshold
                // and level scaling mentioned in the text are not checked or applied anywhere in
                // this method.
                _main_.dialogBox_("1004010", "如果体魄达到5,你可以尝试假扮山贼去抢劫行商...相信我,这可比你自己跑商赚辛苦钱容易多了..简单粗暴直接..\n等级越高,抢到的银两越多,不过侠义掉得也快...别上瘾哟...", 180, "确认", "取消");
                break;
            case "COS行商钓鱼刷山贼":
                if (gr15_main.my_tili > 1)
                {
                    // The base 784 is 28 squared (16+8+4), giving health 784..793. 蹦蹦兔 later works
                    // out to the same base from its own fields.
                    di_HP = 784 + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1004020", "<color=red><size=22>游荡山贼</size>\n攻击 " + 16 + " 防御 " + 8 + " 敏捷 " + 4 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "长牙野猪!交战!":
                if (gr15_main.my_tili > 1)
                {
                    // The base 2500 is 50 squared (15+25+10), so the health range is 2500..2509.
                    di_HP = 2500 + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1004030", "<color=red><size=22>长牙野猪</size>\n攻击 " + 15 + " 防御 " + 25 + " 敏捷 " + 10 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //西林
            case "西林山脚伐木":
                _main_.dialogBox_("1005010", "山上嘛,可以伐木的地方太多了!\n带上大锤好帮手,随便你砍!这个时代就是好..乱砍乱伐没人管..树木多到砍不完..", 150, "确认", "取消");
                break;
            case "饥饿孤狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    // The base 4900 is 70 squared (35+15+20), giving health 4900..4909.
                    di_HP = 4900 + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1005020", "<color=red><size=22>饥饿孤狼</size>\n攻击 " + 35 + " 防御 " + 15 + " 敏捷 " + 20 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "吊睛白额虎!激战!":
                if (gr15_main.my_tili > 1)
                {
                    // The base 16900 is 130 squared (50+35+45), giving health 16900..16909. 巨大沙虫
                    // reaches the same base later through the computed formula.
                    di_HP = 16900 + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1005030", "<color=red><size=22>吊睛白额虎</size>\n攻击 " + 50 + " 防御 " + 35 + " 敏捷 " + 45 + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "探寻山贼窝点":
                _main_.dialogBox_("9", "..没什么发现..\n或许是你并不想真的花心思去找?...", 150, "确认", "取消");
                break;
            //黑水门
            case "拜访黑水门":
                // The favour value is concatenated into the text when the button is clicked.
                // Reopening the dialog after the favour changes shows the new number.
                _main_.dialogBox_("9", "我黑水门行事百无禁忌,外事任务自行交接,一应奖励自行前往天工楼兑换.\n\n<color=red>黑水门好感 " + gr15_main.HaoGan_HeiSuiMen + "</color>", 180, "确认", "取消");
                break;
            case "黑水门物资任务":
                // renWu is 0..3, so each of the four donation offers appears with a one-in-four
                // chance. The four checks are separate ifs rather than an else-if chain, but only
                // one of them can match because renWu holds a single value.
                int renWu = Random.Range(0, 4);
                if (renWu == 0)
                {
                    _main_.dialogBox_("10060201", "黑水门正在研制新口味行军丹,长期收购各种物资..\n捐出韭菜*9可获得黑水门好感*1.", 150, "确认", "取消");
                }
                if (renWu == 1)
                {
                    _main_.dialogBox_("10060202", "黑水门正在研制新口味行军丹,长期收购各种物资..\n捐出五仁饼*2可获得黑水门好感*2.", 150, "确认", "取消");
                }
                if (renWu == 2)
                {
                    _main_.dialogBox_("10060203", "黑水门正在研制新口味行军丹,长期收购各种物资..\n捐出竹叶青*5可获得黑水门好感*3.", 150, "确认", "取消");
                }
                if (renWu == 3)
                {
                    _main_.dialogBox_("10060204", "黑水门正在研制新口味行军丹,长期收购各种物资..\n捐出玉米*9,姜*9,刺刺果*9可获得黑水门好感*5.", 150, "确认", "取消");
                }
                break;
            case "黑水门悬赏任务":
                _main_.dialogBox_("1006030", "我黑水门..源远流长声名远扬..\n附近却有宵小之辈借我宗门名号自行其事..\n我们希望你这般如此如此,如此这般这般..\n琢磨了半天,你总算是听明白了..\n去教训教训黑水贼,但是呢,一定要手下留情..\n..总之,贵圈乱与我干?只要带回黑水贼臂巾,每件领1点黑水门好感就得了!", 230, "确认", "取消");
                break;
            case "黑水门天工楼":
                // duiHuan is 0..4, so exactly one of the five exchange offers below is shown, each
                // with a one-in-five chance per click. The favour costs in the texts are not
                // checked here.
                int duiHuan = Random.Range(0, 5);
                if (duiHuan == 0)
                {
                    _main_.dialogBox_("10060401", "200好感可以兑换黑水基础心法(灵巧2悟性2)..", 150, "确认", "取消");
                }
                if (duiHuan == 1)
                {
                    _main_.dialogBox_("10060402", "200好感可以兑换黑水基础拳法(命中2悟性2)..", 150, "确认", "取消");
                }
                if (duiHuan == 2)
                {
                    _main_.dialogBox_("10060403", "15好感可以兑换黄级培元丹..", 150, "确认", "取消");
                }
                if (duiHuan == 3)
                {
                    _main_.dialogBox_("10060404", "200好感可以兑换玄级培元丹..", 150, "确认", "取消");
                }
                if (duiHuan == 4)
                {
                    _main_.dialogBox_("10060405", "25浓缩黑泥可为你炼制1枚精华紫丸..每次炼制需10好感度", 150, "确认", "取消");
                }
                break;
            //沟子岭
            case "沟子岭捕猎小动物":
                _main_.dialogBox_("1007010", "沟子岭的小动物会自带奶香味吗?\n...记得带上机关木笼哦..", 150, "确认", "取消");
                break;
            case "采集冥河水":
                // The agility and stamina thresholds named in this text are not tested before the
                // dialog opens.
                _main_.dialogBox_("1007020", "采集冥河水,还是比较危险的,你至少得有5点灵巧以及5点以上的体力才能尝试啊..\n冥河水是一种比较稀有的素材,炼药或部分烹饪都有机会用到..", 180, "确认", "取消");
                break;
            case "沟子岭.席地而悟":
                // XiDi_ is appended to the body when this case runs, so the dialog shows its value
                // at that moment. Both buttons carry action labels rather than a confirm/cancel
                // pair.
                _main_.dialogBox_("1007030", "阴寒水气有助于打磨内劲,炼化杂芜...\n"+ XiDi_, 420, "坐下.参悟!", "进入神游状态!");
                break;
            case "拜访沟子岭草庐":
                // A value of exactly 0 shows the recipe offer. Any other value, negative ones
                // included, shows the locked-door text and adds one to BiMengGen.
                if (gr15_main.Item_SiPu_YuanWeiKaoYu == 0)
                {
                    _main_.dialogBox_("1007040", "此地隐居着前朝著名奶派美食家蒙大乃老先生...\n老夫正在研究一种可可味辣酱..唔,或者辣味可可酱..\n总之,你给我带来费列罗*9,熊猫辣酱*9,刺刺果*9,银两*2000.\n我送你一份食谱.原味烤鱼(盐*3,糖*3,葱*2,姜*2,大胖活鱼*1,桃木*3);\n拥有所需食材后,在背包中输入\'原味烤鱼\'即可使用,体力+20,饮食+20)", 240, "确认", "取消");
                }
                else
                {
                    _main_.dialogBox_("9", "此地隐居着前朝著名奶派美食家蒙大乃老先生...\n..院门紧锁,看来不在家啊..", 150, "确认", "取消");
                    // This branch and the 桃天天 visit are the only places in this method that change
                    // BiMengGen. Each click on a locked door adds one more.
                    gr15_main.BiMengGen++;
                }
                break;
            case "拜访黑水山寨":
                _main_.dialogBox_("9", "你犹豫了很久,还是觉得不要冒然卷入可能与黑水门有关的江湖隐秘之中..\n在强大到可以无视各种或明或暗的规则之前,还是做一个快乐无知逐大流的吃瓜群众吧..", 180, "确认", "取消");
                break;
            case "黑水贼杂兵!交战!":
                if (gr15_main.my_tili > 1)
                {
                    // From this encounter onward, the three stat fields are assigned first because
                    // the health formula on the following lines reads them. Moving the di_HP line
                    // above these assignments would compute health from the previous enemy's
                    // stats.
                    di_GJ = 20;
                    di_FY = 12;
                    di_MJ = 8;
                    // Health is the square of attack+defense+agility plus 0..9. Here 20+12+8 = 40
                    // and 40×40 = 1600, so di_HP is 1600..1609. Squaring makes health grow quickly
                    // with stats: doubling every stat quadruples the base.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1008020", "<color=red><size=22>黑水贼杂兵</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "黑水贼巡山旗!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 40;
                    di_FY = 18;
                    di_MJ = 16;
                    // Here 40+18+16 = 74 and 74 squared is 5476, so health is 5476..5485.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1008030", "<color=red><size=22>黑水贼巡山旗</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //元宝山
            case "元宝山伐木":
                _main_.dialogBox_("1009010", "元宝山伐木就是伐木而已啦,那些谣传在元宝山伐木有几率捡到元宝的纯属想太多啊...", 150, "确认", "取消");
                break;
            case "元宝山捕猎小动物":
                _main_.dialogBox_("1009020", "来元宝山的猎人..主要还是为了抓元宝兔吧...\n记得带上机关木笼哦!", 150, "确认", "取消");
                break;
            case "元宝山采药人":
                _main_.dialogBox_("9", "采药人远远的看到你..惨叫一声便迅速跑开了..\n...发生了什么?你头一次对自己的颜值产生了怀疑..当然只是一瞬间的怀疑..你觉得那家伙应该是被你的盛世美颜闪瞎了", 180, "确认", "取消");
                break;
            //坐忘谷
            case "与坐忘谷游人甲对话":
                _main_.dialogBox_("1010010", "唉，好累啊。想学到绝世功法真是不容易啊！还是逛怡红院舒坦啊，可惜没钱了……\n对了，这位少侠，我这有一本无名高人所著之长拳粗解(体魄1)，你要吗？特殊关系弄到的！我都没翻过唉，全新的！只要2000银两！", 180, "确认", "取消");
                break;
            case "与坐忘谷游人乙对话":
                _main_.dialogBox_("1010020", "这位少侠，要喝一品酸梅汤吗，酸酸甜甜又解渴，还能帮助消化的一品酸梅汤！只卖40银两！\n饮水+20，饮食-4的一品酸梅汤，你要买一碗尝尝吗..", 150, "确认", "取消");
                break;
            case "与坐忘谷游人丙对话":
                _main_.dialogBox_("9", "见到你靠近..这位一身劲装,背负奇长宝剑,身材霸道的俏丽女侠冷冷的扫了你一眼,警惕道:隐藏属性颜值低于60的丑逼请勿靠近,大宝剑警告!", 160, "太凶了..", "RBQ,RBQ");
                break;
            //龙口客栈
            case "来一坛马奶酒":
                _main_.dialogBox_("1011010", "要来一坛顶好顶好的马奶酒吗~\n出关前的补给还是有点小贵呢..饮水+30,体力+10,承惠200银", 150, "确认", "取消");
                break;
            case "来一锅羊腿烩面":
                _main_.dialogBox_("1011020", "要来一锅扎实的羊腿烩面吗~\n出关前的补给嘛,有点小贵很正常啦..饮食+20,体力+20,承惠200银", 150, "确认", "取消");
                break;
            case "与龙口客栈食客对话":
                _main_.dialogBox_("1011030", "背景提要：这个腰间挎着弯刀自称冒险家的外邦金发青年叫克莱因，来自极西边的白鲸镇，父辈曾是热衷冒险的水手。据说他从白鲸镇到这里穿过了一片大沙漠、一片大戈壁和一片大草原……真是非常遥远非常漫长非常痛苦的旅途啊……\n\n反正我是再也不会走这趟该死的地狱之旅了...何况这里的马奶酒和老板娘一样的令人无法自拔..\n对了..如果你有机会去白鲸镇可以帮我给旅馆街的老克莱因带封信，嗯，是我的日记..如果他要问..\n就说小克终于成为了你希望成为的那个样子，不过他多半不会问..放心..老克是个对外人比对家人更慷慨的家伙,报酬方面你会满意的。\n如果你有本事..我更希望能与你建立长期的战略合作关系..合作内容..哈哈当然是送信啦...嗝儿~", 420, "确认", "取消");
                break;
            case "与龙口客栈老板娘对话":
                _main_.dialogBox_("9", "老板娘姓金，是个风韵不减的性感妇人，眉眼间尽是化不开的明艳与动人。\n\n“知道这里为什么叫龙口客栈吗？……我也不知道，老娘接手这里的时候就叫这个了，本来想改个名儿叫如花客栈，后来顾及到老顾客的感受就没改。\n\n唉，这么多年了，这马奶子酒还是喝不惯啊……\n\n..也不知道..何时才能等到我要等的人儿啊..来喝我的奶子酒..\n\n其实..全都死了，对，包括我..有些不自知，有些不愿醒..一入龙口，忘三生..无前尘，无今生，无来世”，老板娘喝着酒..媚眼如丝喃喃道", 360, "确认", "取消");
                break;
            case "龙口客栈的紧急收购":
                _main_.dialogBox_("1011050", "俺们这交通不甚便利..如果你能带来面粉*5,盐*6,羊腿肉*5,刺刺果*5.给你1000银!", 150, "确认", "取消");
                break;
            //临西原野
            case "探索临西草原":
                _main_.dialogBox_("1012010", "..反正你已经东西不分,一脸茫然腿颤颤了,不如索性探索一番,也不枉白死,呃白来一趟..", 150, "确认", "取消");
                break;
            case "蹦蹦兔!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 6;
                    di_FY = 8;
                    di_MJ = 14;
                    // Here 6+8+14 = 28, so health is 784..793, the same range as the bandit
                    // encounter above that uses a literal base.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120201", "<color=red><size=22>蹦蹦兔</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "疾风兔!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 12;
                    di_FY = 12;
                    di_MJ = 32;
                    // Here 12+12+32 = 56 and 56 squared is 3136, so health is 3136..3145.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120202", "<color=red><size=22>疾风兔</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "裂风兔!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 22;
                    di_FY = 16;
                    di_MJ = 48;
                    // Here 22+16+48 = 86 and 86 squared is 7396, so health is 7396..7405.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120203", "<color=red><size=22>裂风兔</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "原野狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 26;
                    di_FY = 18;
                    di_MJ = 14;
                    // Here 26+18+14 = 58 and 58 squared is 3364, so health is 3364..3373.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120301", "<color=red><size=22>原野狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "锐爪狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 38;
                    di_FY = 24;
                    di_MJ = 18;
                    // Here 38+24+18 = 80 and 80 squared is 6400, so health is 6400..6409.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120302", "<color=red><size=22>锐爪狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "绿毛巨吻狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 52;
                    di_FY = 42;
                    di_MJ = 24;
                    // Here 52+42+24 = 118 and 118 squared is 13924, so health is 13924..13933.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120303", "<color=red><size=22>绿毛巨吻狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "游牧猎手!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 30;
                    di_FY = 24;
                    di_MJ = 28;
                    // Here 30+24+28 = 82 and 82 squared is 6724, so health is 6724..6733.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10120401", "<color=red><size=22>游牧猎手</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //奈何天遗迹
            case "探索奈何天遗迹":
                // The stamina requirement of 5 and the rewards listed in the text are not checked
                // or granted here. The first button reads as entering the exploration.
                _main_.dialogBox_("1013010", "这片巨大的古代城市遗迹...如果仔细探索,也许会有一番不小的收获..\n每次探索需要体力5+,有机会收获迷迭香,猫薄荷,银两甚至直接获得学识..", 180, "进入探索..", "取消");
                break;
            case "丹炉旁的神秘老人":
                // laoRen is 0..2, and the else-if chain covers all three values, so exactly one
                // service offer appears per click.
                int laoRen = Random.Range(0, 3);
                if (laoRen == 0)
                {
                    _main_.dialogBox_("10130201", "世人尊称老夫一声药老..其实小老儿不过仙门丹鼎宗一弃徒罢了..不提不提..\n我这里能提供地级培元丹的代炼服务,而且炼制方案有很多,不过目前最适合你的方案是:\n玄级培元丹*1,冥河水*2,风之心*3,精华紫丸*4,银两5千,桃花酒*5..\n哦,这酒不入药,是小老儿自己喝.", 240, "确认", "取消");
                }
                else if (laoRen == 1)
                {
                    _main_.dialogBox_("10130202", "小老儿这里提供最新鲜的辟谷丹,开炉即食,入口即化,无CD..目前仅酸辣小面口味的还有存货.有需要请抓紧..\n\n6666银两一枚,使用后饮食+99,饮水+99", 180, "确认", "取消");
                }
                else if (laoRen == 2)
                {
                    _main_.dialogBox_("10130203", "小老儿这里提供最新鲜的天香丸,开炉即食,入口即化,无CD..目前仅榴莲口味的还有存货.有需要请抓紧..\n\n9999银两一枚,使用后体力+99,饮食+33,饮水+33", 180, "确认", "取消");
                }
                break;
            case "奈何天遗迹.席地而悟":
                // Like the earlier meditation case, this one appends XiDi_ and uses two action
                // labels. The two cases differ only in id and opening line.
                _main_.dialogBox_("1013030", "古国奈何天,苍凉的暮色,厚重的岁月,没顶而来...\n"+ XiDi_, 420, "坐下.参悟!", "进入神游状态!");
                break;
            //响石戈壁
            case "探索响石戈壁":
                _main_.dialogBox_("1014010", "...探索这片戈壁能有些什么发现呢?\n要不要期待一下下呢?", 150, "确认", "取消");
                break;
            case "荒野狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 31;
                    di_FY = 23;
                    di_MJ = 19;
                    // Here 31+23+19 = 73 and 73 squared is 5329, so health is 5329..5338.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10140201", "<color=red><size=22>荒野狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "恐爪狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 46;
                    di_FY = 32;
                    di_MJ = 26;
                    // Here 46+32+26 = 104 and 104 squared is 10816, so health is 10816..10825.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10140202", "<color=red><size=22>恐爪狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "灰毛锯齿狼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 60;
                    di_FY = 50;
                    di_MJ = 32;
                    // Here 60+50+32 = 142 and 142 squared is 20164, so health is 20164..20173.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10140203", "<color=red><size=22>灰毛锯齿狼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "宝藏猎人!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 38;
                    di_FY = 32;
                    di_MJ = 42;
                    // Here 38+32+42 = 112 and 112 squared is 12544, so health is 12544..12553.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10140301", "<color=red><size=22>宝藏猎人</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //月牙潭
            case "啃一个月牙潭汪瓜":
                _main_.dialogBox_("1015010", "月牙潭汪瓜!甜到你心田,齁到你心尖尖..\n500银一个,体力+10,饮食+20", 150, "确认", "取消");
                break;
            case "饮一瓢月牙潭水":
                _main_.dialogBox_("1015020", "月牙潭水又被称之为月光幸运水,幸不幸运,因人而异吧..\n反正我们这些15号世界的土著没什么幸运可言,就算用这水洗澡,该倒霉还得倒霉..唔..??\n500银一瓢,体力+5,饮水+20,幸运+2", 200, "确认", "取消");
                break;
            case "与月牙会帮众对话":
                _main_.dialogBox_("1015030", "有点想家了,不知道国王陛下回来了没,上次国王陛下听说邻居家的母羊难产死了,生活困顿,就去帮忙跑商赚补贴了..我这不是也出来打工缓解一下王国的经济压力..\n咳!悄悄告诉你哦!我可以给你打潭水喝,只需要给我桃花酒*1,再加200银两就成!效果和500银那款一模一样.", 210, "确认", "取消");
                break;
            //无垠沙海
            case "探索无垠沙海":
                _main_.dialogBox_("1016010", "...怎么着?想探索探索这片大沙漠?", 150, "确认", "取消");
                break;
            case "巨大沙虫!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 38;
                    di_FY = 68;
                    di_MJ = 24;
                    // Here 38+68+24 = 130, so health is 16900..16909, the same range as the tiger,
                    // which uses a literal base.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    // The flavour line has its own black color tag nested inside the red one. That
                    // tag closes before the size tag ends, so the stat lines return to the outer
                    // red.
                    _main_.dialogBox_("10160201", "<color=red><size=22>巨大沙虫\n<color=black>菊花是菊花,嘴巴也是菊花的可怕生物..</color>\n</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "沙脊龙!交战!":
                if (gr15_main.my_tili > 1)
                {
                    // Each Random.Range call below draws independently. Attack falls in 59..68,
                    // defense in 131..140, and agility in 100 + level + 0..9, so this enemy scales
                    // with the player's level.
                    di_GJ = 59 + Random.Range(0, 10);
                    di_FY = 131 + Random.Range(0, 10);
                    di_MJ = 100 + gr15_main.my_Lv + Random.Range(0, 10);
                    // For example, at level 5 with every roll at 0, the sum is 59+131+105 = 295,
                    // and health is 87025 plus 0..9. Every extra player level adds one to the sum,
                    // which raises health by roughly twice the sum.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10160202", "<color=red><size=22>沙脊龙\n<color=black>地行龙,亚龙种..可那也是龙啊..会掉龙..蛋?</color>\n</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "沙匪!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 36;
                    di_FY = 40;
                    di_MJ = 38;
                    // Here 36+40+38 = 114 and 114 squared is 12996, so health is 12996..13005.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10160203", "<color=red><size=22>沙匪</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "垂危的沙之旅人...":
                _main_.dialogBox_("10160204", "对方虽然衣衫破损,但仍能依稀看出其服饰华丽,即使此时落难也尽力保持着仪表和风度,至少是个富贵人家...?\n对方向你讨要桃花酒解渴..他说他喝不惯别的..\n给对方桃花酒*5,银两+800,侠义+3", 150, "确认", "取消");
                break;
            case "拜访邦托乌国王":
                // The visit shows BangTuoWuGuoJiaCaiLi as read at click time. Nothing in this
                // method changes that value.
                _main_.dialogBox_("9", "看门老头说国王好几天前就出门跑商去了..\n\n<color=red>邦托乌国家财力 " + gr15_main.BangTuoWuGuoJiaCaiLi + "</color>", 180, "确认", "取消");
                break;
            //邦托乌国
            case "邦托乌国的紧急收购":
                _main_.dialogBox_("1017020", "我们国家啥都缺啥都收,但是最紧缺的还是粮食.如果能得到天朝上邦贸易援助就太好不过了..\n米*6,面粉*6,糖*6,盐*6,我们可以给你1000银两的收购价!\n\n王国贸易大臣的内心戏:这种精粮在万国市集转手能赚1倍利润,然后换回大量便宜的劣制黑麦,大家又能抗一阵了..我可真是个小机灵鬼儿..\n不过还是略遗憾,看到天朝上邦来人有点怂,应该开价500银的..", 280, "确认", "取消");
                break;
            case "与邦托乌国农业大臣对话":
                _main_.dialogBox_("1017030", "刚上任的农业大臣托马斯.茴旋.T正忙着研究马饲料,自从上任大臣移民之后,给他留下了一摊子未完事宜..\n虽然很忙,但如果你有吃食方面的需求,他还是会全力满足的,毕竟在这个穷困潦倒的国度,能赚钱之事便是头等大事..\n我们有鲜美的杂菜鲶鱼浓汤,体力20,饮食20,饮水20,只需300银两", 240, "听起来就很好吃啊..", "取消");
                break;
            case "邦托乌国的特产":
                // teChan is 0..4, and the else-if chain covers each value, so one of five goods is
                // offered per click. The purchase limit mentioned in the texts is not tracked
                // here.
                int teChan = Random.Range(0, 5);
                if (teChan == 0)
                {
                    _main_.dialogBox_("10170401", "我们这边特产优质鳄鱼皮,尊贵的东方客人,您只需要100银就能买到了!", 150, "确认", "取消");
                }
                else if (teChan == 1)
                {
                    _main_.dialogBox_("10170402", "由王国首席设计师,哈哈..我的小儿子倾情设计!限量工艺皮具,鳄皮手环(胆识+2),售价15000银.\n每人限购1份哟.", 180, "确认", "取消");
                }
                else if (teChan == 2)
                {
                    _main_.dialogBox_("10170403", "由王国首席皮匠,嘿嘿..我的大儿子手工打造!限量工艺皮具,鳄皮腰带(胆识+2),售价15000银.\n每人限购1份哟.", 180, "确认", "取消");
                }
                else if (teChan == 3)
                {
                    _main_.dialogBox_("10170404", "由王国首席女战士,咳..我大儿媳妇的妹妹同时也是我好兄弟的儿媳妇灵感原创!限量工艺皮具,情趣小皮鞭(命中+2),谁玩谁知道..售价15000银.\n每人限购1份哟..如果您想认识她,也许我可以帮上忙..嘿嘿", 200, "确认", "取消");
                }
                else if (teChan == 4)
                {
                    _main_.dialogBox_("10170405", "由国王陛下亲自设计并塑造的白陶雕塑!极其珍贵的收藏级艺术品!白陶雕塑(学识+10),售价9999银.\n每人限购1份哟..国王陛下万岁!", 180, "确认", "取消");
                }
                break;
            case "采集白泥":
                _main_.dialogBox_("1018010", "这种白泥市场需求比较大,而且储量也大,几乎遍地都是.\n但是因为地处灰沼边缘,偶有鳄鱼出没,更要命的是周围随时可能隐藏着表面无甚异常,一脚踩下却深不可测的夺命沼泽,采泥危险度直线上升..如果你打算赚这个钱还是多准备两三分体力为妙!", 200, "确认", "取消");
                break;
            case "鳄鱼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 56;
                    di_FY = 50;
                    di_MJ = 12;
                    // Here 56+50+12 = 118, so health is 13924..13933, the same as 绿毛巨吻狼.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1018020", "<color=red><size=22>鳄鱼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "品尝原味白泥鲶鱼刺身":
                // The half price for badge holders is only described in the text. No badge check
                // happens in this case.
                _main_.dialogBox_("1019010", "你要品尝最原生态的原味白鲶吗?生切沾酱即食.口感特别..\n原价300银,体力+25,饮食+25,持有王国认证的鲶鱼骑士徽者半价品尝!\n\n<color=red>白鲶王国鸡滴屁 " + gr15_main.BaiNianWangGuoGDP + "</color>", 230, "确认", "取消");
                break;
            case "申请认证鲶鱼骑士":
                _main_.dialogBox_("1019020", "这位外乡人,快来申请认证鲶鱼骑士吧!还送白鲶王国请艺术大师设计定制的精致徽章哟!\n拥有该徽章者,永久半价品尝鲶鱼刺身,超划算的!\n现在申请认证,只需要10000银两,走过路过不要错过!", 190, "确认", "取消");
                break;
            case "在鲶鱼沟解便..":
                _main_.dialogBox_("1019030", "想要在此解便可不是那么容易的事，王国子民每天起床第一件大事便是在鲶鱼沟抢坑位。不止要和邻居好友长辈亲戚暗恋女神一起露天释放这么刺激，甚至还要为抢一个风景好令谷道畅通的坑位大打出手，不易啊！\n可喜的是，这个让本地人抢破了头，充满荣耀感和成就感的美差对于鲶鱼骑士却是唾手可得..\n为了鼓励外来者对本地经济建设作贡献，王国大臣划片了专门的骑士特供坑位..骑士之间的抢坑就优雅多了,绝对不会出现对扔屎球这么粗鲁,但是为了抢坑比剑决斗也凶险啊..\n你将为白鲶王国的鸡滴屁贡献自己的力量，当然前提是你能抢到..", 330, "确认", "取消");
                break;
            case "偷鱼怪喵!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 33;
                    di_FY = 24;
                    di_MJ = 66;
                    // Here 33+24+66 = 123 and 123 squared is 15129, so health is 15129..15138.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1019040", "<color=red><size=22>偷鱼怪喵</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //灰沼地
            case "灰沼鳄!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 64;
                    di_FY = 80;
                    di_MJ = 20;
                    // Here 64+80+20 = 164 and 164 squared is 26896, so health is 26896..26905.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1020010", "<color=red><size=22>灰沼鳄</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "探索灰沼地..":
                _main_.dialogBox_("9", "好像很危险的样子..还是再考虑考虑吧!", 150, "确认", "取消");
                break;
            //金色野椿农场
            case "探索金色野椿之家":
                _main_.dialogBox_("1021010", "你也许有兴趣探索这片废弃的农场?..看起来似乎也没什么危险的样子!", 150, "确认", "取消");
                break;
            case "肋腮巨犬!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 42;
                    di_FY = 50;
                    di_MJ = 24;
                    // Here 42+50+24 = 116 and 116 squared is 13456, so health is 13456..13465.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1022010", "<color=red><size=22>肋腮巨犬</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "红眼喵妖!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 46;
                    di_FY = 31;
                    di_MJ = 78;
                    // Here 46+31+78 = 155 and 155 squared is 24025, so health is 24025..24034.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1022020", "<color=red><size=22>红眼喵妖</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "侏儒鱼人!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 26;
                    di_FY = 21;
                    di_MJ = 32;
                    // Here 26+21+32 = 79 and 79 squared is 6241, so health is 6241..6250.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("1022030", "<color=red><size=22>侏儒鱼人</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //白鲸镇
            case "与白鲸镇敲钟人对话":
                // A value of exactly 0 gives the unintelligible speech under the shared id "9".
                // Any other value opens the trade offer, which also shows the current
                // HaoGan_BaiJinZen.
                if (gr15_main.Skill_BirdTonYonYu == 0)
                {
                    _main_.dialogBox_("9", "$%^f8葡萄9i京京吨s1d40fQQ群===100000000??\n\n...这大鼻子在说什么鬼话?", 150, "确认", "取消");
                }
                else
                {
                    _main_.dialogBox_("1023010", "太好了,我还担心你听不懂我说啥呢!上次我在东方商会那里意外品尝到一种名叫桃花的酒..至此再不能忘...作为一个以艺术复兴为己任的非著名雕刻艺术家及兼职玩具模型师的人生,怎么能少得了美酒呢!\n给敲钟人带来桃花酒*2,桃木*3,白泥*4,可获得银两*1200,白鲸镇好感*1\n\n<color=red>白鲸镇好感 " + gr15_main.HaoGan_BaiJinZen + "</color>", 260, "确认", "取消");
                }
                break;
            case "与东方商会老马头对话":
                // The test here runs the other way from the bell ringer's: a value of 0 opens the
                // informational dialog about where to learn the language, and any other value only
                // shows the busy tip.
                if (gr15_main.Skill_BirdTonYonYu == 0)
                {
                    _main_.dialogBox_("9", "我们东方商会的生意正在朝西方扩张..同时也在全力推广扩散东方语,不过此事急也急不得..先从本地教会着手,徐徐图之吧..\n本地人使用的语言叫..贝尔德语,又叫贝尔德通用语(每级悟性+1),我刚来时也语言不通,极不适应..\n..你可以在圣女教堂的女仆学校初步学习到这种语言..", 230, "确认", "取消");
                }
                else
                {
                    tips_("老马头现在很忙...你再等等");
                }
                break;
            case "女仆学校入门贝尔德语":
                // The favour, comprehension and knowledge thresholds in this text are not checked
                // in this method.
                _main_.dialogBox_("1024010", "所有人都可以免费学习贝尔德通用语(每级悟性+1),但毕竟教会资源有限,所以对学习者有一个基本的要求..\n你需要至少16点白鲸镇好感,以及60+悟性和10+学识.", 180, "确认", "取消");
                break;
            case "与圣女教堂年轻修女对话":
                _main_.dialogBox_("1024020", "母亲和她姐妹早年曾前往东方游历,还闯出个西方三侠的名头..\n我的东方语也是母亲教的,说得还麻溜吧?嘻嘻..\n母亲常说,东方啊..那可真是个繁华而安逸的世界..\n令人神往呢..好想尝尝母亲念念不忘的熊猫辣酱..\n带来熊猫辣酱*2,报酬是银两1000", 220, "确认", "取消");
                break;
            case "来自圣女教堂的紧急收购":
                _main_.dialogBox_("1024030", "圣女教会白鲸镇教区对外收购物资..\n带来羊腿肉*3,面粉*3,迷迭香*3;报酬1000银两,白鲸镇好感*1", 150, "确认", "取消");
                break;
            case "拜访白鲸镇总督":
                _main_.dialogBox_("9", "总督大人昨晚工作到很晚..嗯,是的,大秘楼菲丝儿小姐也是..对..二秘佩奇小姐也..一起工作到很晚..\n..其实我昨晚学东方语也学到很晚啊,和她们比我只是缺了点运气..\n总之,她们现在都还在休息..啊!我可没说他们昨晚在床上工作的啊!虽然有点羡慕..咳!办事的话您可以直接和对应的事务专员联系.\n\n<color=red>白鲸镇好感 " + gr15_main.HaoGan_BaiJinZen + "</color>", 240, "确认", "取消");
                break;
            case "申请贝尔德帝国航海许可证":
                // The cost in silver and favour, and the inventory bonus named here, are not
                // checked or applied in this case.
                _main_.dialogBox_("1025010", "拥有了贝尔德帝国航海许可证之后,你就可以买上大海船!铛铛铛~铛~建立自己的沿海贸易线啦!不过唯一的缺点就是好贵好贵!心痛得难以呼吸...\n办证需要100万银两和100点白鲸镇好感,持有许可证后背包堆叠上限永久+10,并且可于船厂购置海船..", 200, "我要办证", "取消");
                break;
            //白鲸镇.贸易所
            case "白鲸贸易所挂牌求购":
                // qiuGou is 0..2, and each value maps to one buyer request in the else-if chain
                // below.
                int qiuGou = Random.Range(0, 3);
                if (qiuGou == 0)
                {
                    _main_.dialogBox_("10260101", "有皮货商人在求购虎皮*5,野狐皮*5,鳄鱼皮*5.对方开出的报酬是银两2000.", 150, "确认", "取消");
                }
                else if (qiuGou == 1)
                {
                    _main_.dialogBox_("10260102", "有投机商人在求购风之心*5,沙之花*5,五仁饼*5.对方开出的报酬是银两5000.", 150, "确认", "取消");
                }
                else if (qiuGou == 2)
                {
                    _main_.dialogBox_("10260103", "有大海商在求购沙龙之角*1,沙龙之鳞*1,沙鸣袋*2.对方开出的报酬是银两10000.", 150, "确认", "取消");
                }
                break;
            case "白鲸贸易所挂牌出售":
                // chuShou is 0..3. Only the outcome of 0 has an extra check, so the other three
                // skill offers appear whatever the player already owns.
                int chuShou = Random.Range(0, 4);
                if (chuShou == 0)
                {
                    // When XianZa is 1 or more, a roll of 0 produces only the withdrawn-listing
                    // tip. Holders therefore never see dialog 10260201, while the other three
                    // outcomes are unaffected.
                    if (gr15_main.XianZa < 1)
                    {
                        _main_.dialogBox_("10260201", "有神秘商人正在出售来自东方的玄妙果实,仙楂!\n对方开出的价格是银两3万.", 150, "确认", "取消");
                    }
                    else
                    {
                        tips_("你明明看到有人挂单了仙楂,可一眨眼的功夫,就撤单了..");
                    }
                }
                else if (chuShou == 1)
                {
                    _main_.dialogBox_("10260202", "有隐藏身份的神秘人正在出售来自未知小世界的功法,精神病护体术(每级体魄+3),开价银两9万\n\n..你暗暗咋舌,卖得好便宜啊!最重要的是没有其它学习条件呢!", 200, "确认", "取消");
                }
                else if (chuShou == 2)
                {
                    _main_.dialogBox_("10260203", "有隐藏身份的神秘人正在出售来自未知小世界的功法,未成年金身功(每级胆识+3),开价银两9万\n\n..这么便宜!这人是多缺钱啊!最重要的是没有其它学习条件呢!", 200, "确认", "取消");
                }
                else if (chuShou == 3)
                {
                    _main_.dialogBox_("10260204", "有隐藏身份的神秘人正在出售来自未知小世界的功法,老杂毛碰瓷大法(每级灵巧+3),开价银两9万\n\n..真特么便宜!最重要的是没有其它学习条件呢!", 200, "确认", "取消");
                }
                break;
            //白鲸港.造船厂
            case "圣弗朗造船厂的紧急收购":
                // The language level gates in this block are strict greater-than tests. A level
                // above 0 unlocks this request, above 1 the ship purchase, and above 2 the
                // upgrade, so a level-1 speaker gets only this one.
                if (gr15_main.Skill_BirdTonYonYu > 0)
                {
                    _main_.dialogBox_("1027010", "本厂因产品线拓展急需采购以下物资.\n桃木*12,精铁锭*12,白泥*12.报酬是银两5000,白鲸镇好感*2.\n\n<color=red>白鲸镇好感 " + gr15_main.HaoGan_BaiJinZen + "</color>", 150, "确认", "取消");
                }
                else
                {
                    tips_("你听不懂对方在说什么..看来学习贝尔德语迫在眉睫了");
                }
                break;
            case "购置菜鸟号海船":
                // Skill_BirdTonYonYu must be 2 or more. The licence and favour requirements named
                // in the text are not checked here.
                if (gr15_main.Skill_BirdTonYonYu > 1)
                {
                    _main_.dialogBox_("10270201", "购买本厂船只需要持有贝尔德帝国航海许可证以及至少20+白鲸镇好感,我们可是正规厂商..\n\n本厂目前可以提供的海船现货为菜鸟号,可以为来自东方的贵客打九折,现在购买只需90万银两.\n\n购置后,将随船附赠:圣弗朗航海指南(每级悟性+1),菜鸟号操作手册(每级悟性+1).", 220, "购买!", "取消");
                }
                else
                {
                    tips_("对方说了好多听起来就很厉害的鸟语词汇.看来需要升级下贝尔德语了");
                }
                break;
            case "升级菜鸟号海船":
                if (gr15_main.Skill_BirdTonYonYu > 2)
                {
                    // Upgrades are offered only while Ship_CaiNiaoHao is below 3. At 3 or above,
                    // only the tip about further research appears.
                    if (gr15_main.Ship_CaiNiaoHao < 3)
                    {
                        // The costs scale with the current ship level L: silver is L × 300000 and
                        // each material is L × 8 + 20. L = 1 shows 300000 and 28 of each, and L =
                        // 2 shows 600000 and 36. L = 0 would show 0 silver and 20 of each.
                        _main_.dialogBox_("10270202", "你可以选择本厂的升级服务,你的菜鸟号将拥有更强大的远航能力,驶向更远的远方...\n\n升级菜鸟号需要掌握菜鸟号操作手册Lv10,银两" + (gr15_main.Ship_CaiNiaoHao * 300000) + ",以及钢泥,海鲨之皮,海鲛之骨各" + ((gr15_main.Ship_CaiNiaoHao) * 8 + 20) + "份\n\n<color=red>海船.菜鸟号.Lv " + gr15_main.Ship_CaiNiaoHao + "</color>", 220, "确认", "取消");
                    }
                    else
                    {
                        tips_("菜鸟号的扩展性极强,我们正在研究进一步升级的方案");
                    }
                }
                else
                {
                    tips_("对方说了好多令人蒙逼的鸟语词汇.看来需要升级下贝尔德语了");
                }
                break;
            //白鲸镇.水手街汉斯酒馆
            case "拜访老克祖宅":
                // The diary hand-in opens only when XiaoKeRiJi is positive. At 0 or below, only
                // the busy tip appears.
                if (gr15_main.XiaoKeRiJi > 0)
                {
                    _main_.dialogBox_("1028010", "我是小汉斯..你是?\n嗯!?这是....什么!?天啦!我看到了什么?这个世界太疯狂了!我告诉你,其实我早就怀疑这个世界的真实性了...\n..你是说小克爷爷..现在和我一样年轻?哦不!比我还年轻?..算了,我就不追究你对我的冒犯了..你们东方这么神奇的吗?..哦不是东方的原因?..我想想..\n太令人兴奋了..抱歉我有些语无伦次..日记我收下了,对了,你千万不要把现状告诉他!我突然有了一个大胆的想法...不过,我需要更多这样的日记作为实验素材..每次我都会给你2000银两作为报酬!", 320, "提交小克日记", "取消");
                }
                else
                {
                    tips_("我正在忙着做实验,没事请别打扰我.");
                }
                break;
            case "喝一杯姜汁啤酒":
                _main_.dialogBox_("1029010", "这可是从东方商会好不容易弄到的质地极好的姜,白鲸镇常年潮湿,劳累了一天,来一杯姜汁啤酒可以让你更好的去应对不久后来自媳妇或情人的折腾!\n体力+20,饮水+25,饮食+5.你需要支付200银两.", 200, "确认", "取消");
                break;
            case "和酒馆经理依索对话":
                // Random.Range(0, 9) returns 0..8, and only 5 through 8 exceed 4. So the
                // first-token branch is chosen 4 times in 9 and the second-token branch 5 times in
                // 9.
                if (Random.Range(0, 9) > 4)
                {
                    // RuMengLin below 1 opens the sale. Owning one turns this branch into a tip.
                    // The same applies to XinMengLin in the other branch, so a player holding both
                    // tokens only ever gets tips here.
                    if (gr15_main.RuMengLin < 1)
                    {
                        _main_.dialogBox_("10290201", "..你是说奇怪的东西?您也是冒险者?正好这里有一个怪人留下了一些东西要出售,叫入梦令,他说要配合醒梦令使用,但凡缺了一个,可能会导致可怕的后果..怎么用?他也没说啊..\n他开价10000银两,您要吗?", 200, "买下入梦令", "取消");
                    }
                    else
                    {
                        tips_("偶尔会有冒险者委托我们出售一些稀奇古怪的东西..");
                    }
                }
                else
                {
                    if (gr15_main.XinMengLin < 1)
                    {
                        _main_.dialogBox_("10290202", "..我想想啊,正好这里有一个怪人留下了一些东西要出售,叫醒梦令,他说要配合入梦令使用,但凡缺了一个,可能会导致可怕的后果..怎么用?他也没说啊..\n他开价10000银两,您要吗?", 200, "买下醒梦令", "取消");
                    }
                    else
                    {
                        tips_("偶尔会有冒险者委托我们出售一些稀奇古怪的玩意儿..");
                    }
                }
                break;
            case "汉斯冒险啤酒屋的紧急收购":
                _main_.dialogBox_("1029030", "如果你能帮我们带来姜和红薯的话,我们会非常高兴的,你知道吗,东方商会他们卖得太贵了..\n姜*12,红薯*12,我们可以给你3000银两作为报酬!", 180, "确认", "取消");
                break;
            //白鲸镇.水手街澎湃俱乐部
            case "澎湃俱乐部的实战对练":
                // The exchange of experience and the fee described here are not carried out in
                // this method.
                _main_.dialogBox_("1030010", "异国武学又是另一种风格,让你大开眼界!\n你可以花费50银,在这里聘请异国筋肉人和你对练,打磨战斗技巧..\n将500点经验换6点功法经验.", 200, "确认", "取消");
                break;
            //白鲸镇.水手街墨东弟餐馆
            case "品尝墨东弟招牌红菜汤":
                _main_.dialogBox_("1031010", "结合东方烹饪艺术的异国美食..你要品尝吗?\n体力+15,饮水+35,饮食+10.售价240银两.", 150, "确认", "取消");
                break;
            case "墨东弟金牌大块肉":
                _main_.dialogBox_("1031020", "将东方烹饪精髓融入异国食材的豪迈美食..你要品尝吗?\n体力+25,饮食+40.售价300银两.", 150, "确认", "取消");
                break;
            case "墨东弟餐馆的紧急收购":
                _main_.dialogBox_("1031030", "本餐厅坚持采用来自东方的优质食材,做餐饮最重要的是把好质量关!这才是立足异国市场的根本啊!\n对外收购刺刺果*3,羊腿肉*3,玉米*3,报酬是银两2000", 180, "确认", "取消");
                break;
            //白鲸镇.水手街黑猫旅馆
            case "入住黑猫一条龙套房":
                _main_.dialogBox_("1032010", "您可以挑选一名黑猫女郎为您提供贴身特别调理，包括睡前助眠运动，前列腺按摩，轻餐饮渡食等……\n只需999银，深层次缓解您身心的疲惫..\n您的体力将固定恢复到99，饮食+5，饮水+5", 150, "确认", "取消");
                break;
            case "入住黑猫特价商旅房":
                // The favour cost is stated in the text only. The current favour is neither shown
                // nor checked in this case.
                _main_.dialogBox_("1032020", "作为总督府特批的招商引资,外来客商宾至如归服务计划中的一部分,只需要支付1点白鲸镇好感,即可享受一整晚的安眠.\n你将获得体力+50..", 150, "确认", "取消");
                break;
            case "和黑猫旅馆房客对话":
                _main_.dialogBox_("9", "旅馆后院似乎有什么古怪,每次我想去后院逛逛的时候....\n第二天都会直接在房间里醒来...完全记不得晚上发生过什么..甚至有没有真的去过我也不太确定..\n要不要通知白鲸镇的值夜者小队啊?听说招惹他们会很麻烦的唉..好纠结..", 150, "确认", "取消");
                break;
            case "黑猫旅馆后院":
                _main_.dialogBox_("9", "体魄不足,胆识也低..\n牵涉到神秘事件的话..\n异国他乡还是不要乱来的好..\n到时坟头草都没人打理..", 150, "确认", "取消");
                break;
            //水手街.曼波鱼银行
            case "曼波鱼银两保管服务":
                _main_.dialogBox_("1033010", "特制保险柜,法术全国联网,10万起存,绝对安全!\n请跟我念!\n曼波鱼,您值得信赖!", 100, "我要保管!", "取消");
                break;
            case "曼波鱼银两通兑服务":
                // The dialog shows Bank_ManBoYu as read at click time in the red line at the end.
                _main_.dialogBox_("1033020", "贝尔德全境通兑!\n安全高效!\n万分之一手续费全国最低!\n\n<color=red>曼波鱼全境通用承兑票 " + gr15_main.Bank_ManBoYu + "</color>", 150, "我要提现!", "取消");
                break;
            case "1千银两兑换10灰晶币":
                _main_.dialogBox_("1033030", "灰晶币乃超凡联盟所认可币种中面额最小的..您可以用1000银两兑换10灰晶币.\n我行白鲸分部暂未开放更高面额的晶币兑换业务..", 150, "确认", "取消");
                break;
            case "2万银两兑换200灰晶币":
                _main_.dialogBox_("1033040", "灰晶币乃超凡联盟所认可币种中面额最小的..您可以用20000银两兑换200灰晶币.\n我行白鲸分部暂未开放更高面额的晶币兑换业务..", 150, "确认", "取消");
                break;
            //水手街.码头边
            case "和白鲸港的码头工人对话":
                _main_.dialogBox_("1034010", "我家娃好久没吃过鱼了,最近好几批上市的海鱼都被发现存在污染,然后鱼价飞涨,我们已经吃不起了..\n不不,你不知道,总督府禁止平民私自垂钓捕鱼..港口周围包括海边都是老爷们的私有领地..\n你是东方人,听说东方人都很富裕,你可以给我一份烤鱼吗?\n虽然我没什么积蓄,但做了这么多年码头装卸工,还是积攒了不少白鲸镇的好感度,也许对你有用..\n你难以想象身在港口城市竟然会没有鱼吃..\n\n给他一份原味烤鱼,白鲸镇好感+5", 280, "确认", "取消");
                break;
            case "和白鲸港码头的水手对话":
                _main_.dialogBox_("1034020", "这次出海可久,也不知道爱丽莎过得好不好..我...不敢去找她..不过她喜欢花儿,我就想着带点稀罕的花儿送她.可是我常年在海上,哪有机会去找花儿啊..你有吗?我可以花钱买!\n\n给水手20朵桃花,寓意爱你..报酬是2000银两.", 180, "确认", "取消");
                break;
            case "和白鲸港码头的商人对话":
                _main_.dialogBox_("1034030", "自从东方商会插足海上贸易之后,我们的利润从几百倍降到现在不到百倍,这帮信仰福报996的东方奋斗逼,一旦拼起命来真是好狠好狠啊!\n躺赚的日子结束了啊!\n\n香料商人在收购迷迭香*15,刺刺果*15..报酬是3000银两", 200, "确认", "取消");
                break;
            case "和白鲸港码头的贵族对话":
                _main_.dialogBox_("9", "还没等靠近\n你就被贵族身边的侍卫拦住\n然后礼貌的劝退..", 80, "确认", "取消");
                break;
            //圣贝尔德港.渔场
            case "白鲸渔场购买新鲜水产":
                // shuiChan is 0..2, and the final else catches 2. Changing the range upward would
                // route every new value into that last offer.
                int shuiChan = Random.Range(0, 3);
                if (shuiChan == 0)
                {
                    _main_.dialogBox_("10350101", "附近海域污染问题日趋严重,我们白鲸渔场也没有余粮啊...打折是万万不能的.\n尊敬的东方人,我们这里还有优质健康活蹦乱跳的大胖活鱼,每份70银!您要吗?", 150, "确认", "取消");
                }
                else if (shuiChan == 1)
                {
                    _main_.dialogBox_("10350102", "附近海域污染问题日趋严重,我们白鲸渔场也没有余粮啊...打折是万万不能的.\n尊敬的东方人,我们这里还有优质健康横行霸道的大肉蟹,每份70银!您要吗?", 150, "确认", "取消");
                }
                else
                {
                    _main_.dialogBox_("10350103", "附近海域污染问题日趋严重,我们白鲸渔场也没有余粮啊...打折是万万不能的.\n尊敬的东方人,我们这里还有优质健康Q弹的大肉虾,每份70银!您要吗?", 150, "确认", "取消");
                }
                break;
            case "老彼得的特殊嗜好":
                _main_.dialogBox_("1035020", "渔场经理老彼得据说是总督府首席二秘佩奇小姐的亲叔叔,人们都说就是这微妙关系才让这个水手街老混混捡了个肥差!\n如今的彼得经理可不再是老混混了,而是水产贸易圈子的大红人..\n彼得坐阵白鲸镇第一渔场,对鱼鱼虾虾早已腻歪得不行..如今就好啃一口疾风兔头,年轻时曾经吃过一回,然后就爱上了..\n\n给老彼得带来疾风兔头*1,报酬600银两", 240, "确认", "取消");
                break;
            //圣贝尔德港.工程学会.冶炼厂
            case "炼制钢泥":
                _main_.dialogBox_("1036010", "咔咔..咔..\n精铁锭*19,白泥*19可为你炼制1份钢泥,炼制费用为20灰晶币.\n(灰晶币可在曼波鱼远洋银行兑换)\n..咔..咔咔", 130, "确认", "取消");
                break;
            case "炼制鲛王号角.伪":
                _main_.dialogBox_("1036020", "咔咔..咔..\n钢泥*1,桃木*3,鹅卵石*6,鬼画符*9可为你炼制1枚鲛王号角.伪,炼制费用为2000灰晶币.\n(灰晶币可在曼波鱼远洋银行兑换)\n持有\'鲛王号角.伪\'后与海鲛交战,对方敏捷及其生命上限都将被强制减半!\n..咔..咔咔", 200, "确认", "取消");
                break;
            case "灰晶级人体炼成":
                _main_.dialogBox_("1036030", "咔咔..咔..\n..秘术.灰晶级人体炼成...可提升寿命2000..\n别的方法..我没有..也许在海外或神秘的东方世界可以找到其它续命之法..\n炼成..需要10000灰晶币以及海鲛之骨*9,仙楂*1..\n..咔..咔咔", 150, "确认", "取消");
                break;
            //圣贝尔德港.工程学会.游船
            case "搭乘近海捕捞船观光":
                // The favour and silver costs are described, and the current HaoGan_BaiJinZen is
                // shown so the player can compare them. This method checks neither cost.
                _main_.dialogBox_("1037010", "一个红鼻头老水手醉熏熏的得意道,你以为我们捕捞船出海是捕鱼吗?阴吹丝挺~捕鱼才赚几个钱..嘿嘿..我们捕鱼只是副业,捞人才是主业..派人潜水搞翻那些私人小游艇,然后救人才能赚大钱..哈哈嗝..\n\n支付白鲸镇好感*10,银两5000可搭个顺风船在附近海域碰碰运气.\n\n<color=red>白鲸镇好感 " + gr15_main.HaoGan_BaiJinZen + "</color>", 220, "确认", "取消");
                break;
            case "搭乘海军巡逻舰兜风":
                _main_.dialogBox_("1037020", "要不是军饷一直拖欠,和上头的默许,我们怎么敢开展这种业务..反正..就当是扬我军威了..\n\n支付白鲸镇好感*20,银两20000,搭个海军顺风船在附近巡逻海域碰碰运气.\n\n<color=red>白鲸镇好感 " + gr15_main.HaoGan_BaiJinZen + "</color>", 180, "确认", "取消");
                break;
            //圣贝尔德港.工程学会.海船
            case "扬帆远航":
                _main_.dialogBox_("1037030", "菜鸟号准备扬帆远航了吗?\n请船长再检查一下是否做好了补给工作!?大海航行不能马虎哦!\n...记得把银两存银行,遇上风暴可是会损失的..然后注意体力耗尽可是会自动回老家的哟..", 150, "确认", "取消");
                break;
            case "皮皮鲨!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 36;
                    di_FY = 24;
                    di_MJ = 48;
                    // Here 36+24+48 = 108 and 108 squared is 11664, so health is 11664..11673.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10380101", "<color=red><size=22>皮皮鲨</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "海鲨!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 55;
                    di_FY = 44;
                    di_MJ = 38;
                    // Here 55+44+38 = 137 and 137 squared is 18769, so health is 18769..18778.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10380102", "<color=red><size=22>海鲨</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "播种蟹!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 18;
                    di_FY = 7;
                    di_MJ = 5;
                    // Here 18+7+5 = 30, so health is 900..909, the lowest of the computed
                    // encounters.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10380103", "<color=red><size=22>播种蟹</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "翻斗鱼!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 8;
                    di_FY = 7;
                    di_MJ = 25;
                    // Here 8+7+25 = 40, so health is 1600..1609, matching the first 黑水贼 encounter.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10380104", "<color=red><size=22>翻斗鱼</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //椰子岛附近
            case "海鲛!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 77;
                    di_FY = 44;
                    // Agility drops by 43 for each unit of JiaoWangHaoJiao_Wei. At 0 it is 86, and
                    // at 1 it is 43, half of the base.
                    di_MJ = 86 - gr15_main.JiaoWangHaoJiao_Wei * 43;
                    // The health branch depends on the same flag as agility, so holding the item
                    // lowers health twice: once through the smaller sum and again through the
                    // halving.
                    if (gr15_main.JiaoWangHaoJiao_Wei == 0)
                    {
                        // Without the item, 77+44+86 = 207 and 207 squared is 42849, so health is
                        // 42849..42858.
                        di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    }
                    else
                    {
                        // With the item at 1, 77+44+43 = 164, and 164 squared is 26896. Adding
                        // 0..9 and halving with integer division gives 13448..13452, about 31% of
                        // the unreduced health rather than half.
                        di_HP = ((di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10)) / 2;
                    }
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10390101", "<color=red><size=22>海鲛\n<color=black>一种酷似海龙的凶猛海兽..据说炼金术士爱德华有克制之法?</color>\n</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            case "托仔虾!交战!":
                if (gr15_main.my_tili > 1)
                {
                    di_GJ = 12;
                    di_FY = 12;
                    di_MJ = 5;
                    // Here 12+12+5 = 29 and 29 squared is 841, so health is 841..850.
                    di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
                    me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
                    _main_.dialogBox_("10390102", "<color=red><size=22>托仔虾</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
                }
                else
                {
                    tips_("体力太低,不要去送死!");
                }
                break;
            //椰子岛
            case "离开椰子岛.返程白鲸港":
                _main_.dialogBox_("1041010", "沿着这条航线你可以前往白鲸港或者回到椰子岛...\n准备妥当的话,就出发吧!", 150, "确认", "取消");
                break;
            case "离开椰子岛.继续向大海进发":
                _main_.dialogBox_("1041020", "继续朝着大海深处进发...\n准备妥当的话,就出发吧!", 150, "确认", "取消");
                break;
            case "捕捉大肉蟹":
                _main_.dialogBox_("1041030", "洁白的沙滩上到处都是一只只张牙舞爪的大肉蟹,看起来肥美流油...\n光是看着就很美味的样子呀!\n剧透一波,岛上有烹饪大肉蟹的方法哟..", 150, "确认", "取消");
                break;
            case "摘椰子":
                _main_.dialogBox_("1041040", "你要上树摘椰子吗?...注意安全哦!\n椰子的话,在素材背包里直接输入'椰子'就可以吃掉了哟..", 150, "确认", "取消");
                break;
            case "进入椰子岛深处":
                _main_.dialogBox_("1041050", "你准备前往椰子岛深处吗?", 150, "确认", "取消");
                break;
            case "前往椰子岛沙滩":
                _main_.dialogBox_("1042010", "你准备回到沙滩吗?那里有更多熟透的甜美椰子和大肉蟹...", 150, "确认", "取消");
                break;
            case "搭建秘密基地":
                // The build offer appears only while YeZiDao_House is 0. Any other value gives the
                // already-built tip, so building cannot be offered twice from here.
                if (gr15_main.YeZiDao_House == 0)
                {
                    _main_.dialogBox_("10420201", "这个无人小岛..让你萌生了打造一个秘密基地的念头..只属于你的海外小基地...\n虽然周围的椰子树不少,但你还真舍不得为了木头就毁掉椰子树..毕竟都是自己的椰子了..大不了多跑一趟回去砍点木头再运来..\n建造秘密基地需要木头*35和一些体力..", 180, "建造", "取消");
                }
                else
                {
                    tips_("你已经搭建好了秘密基地...你可以去沙滩休息一下再回来..");
                }
                break;
            case "进入秘密基地休息":
                // Resting is offered unconditionally. This case does not check that the base has
                // been built.
                _main_.dialogBox_("10420202", "这个简陋的小木屋就是你在椰子岛的秘密基地了..\n不过毕竟太简陋了,随时担心会倒塌的你睡不踏实也是正常之事..\n\n选择休息,可获得体力+20,饮食-5,饮水-5,特别注意自己的饮食饮水状况..要是一不小心睡死过去就有点尴尬了..", 180, "休息", "取消");
                break;
            case "搭建大炸蟹厨房":
                // This works like the base, keyed on YeZiDao_Eat: a value of 0 offers construction
                // and any other value gives a tip.
                if (gr15_main.YeZiDao_Eat == 0)
                {
                    _main_.dialogBox_("10420301", "这个无人小岛..有这么多肥美的大肉蟹...不利用起来就太可惜了...\n虽然周围的椰子树不少,但你还真舍不得为了木头就毁掉椰子树..毕竟都是自己的椰子了..大不了多跑一趟回去砍点木头再运来..\n搭建厨房需要木头*25和一些体力..", 160, "建造", "取消");
                }
                else
                {
                    tips_("你已经搭建好了大炸蟹厨房...去沙滩休息一下再回来吧..");
                }
                break;
            case "使用大炸蟹厨房":
                // The ingredients and the stamina and food gains listed here are not taken or
                // granted in this case. Only the dialog opens.
                _main_.dialogBox_("10420302", "这个简易厨房的创意让你得意了好久..也是完全属于超常发挥的范畴了..而且你还瞎捣鼓出一套还不错的食谱..嗯,不难吃!真的..\n\n使用大炸蟹厨房,需要大肉蟹*1,盐*1,刺刺果*1,木头*1.你将获得体力+10,饮食+15", 160, "开始烹饪~", "取消");
                break;
            case "椰子岛.地下秘穴":
                _main_.dialogBox_("10420303", "完成秘密小基地的建设,你在清理地面杂物时意外发现隐藏地穴...要下去探索一番吗?", 50, "冒险之魂熊熊燃烧", "放弃作死");
                break;
            case "椰岛秘穴.向下探索":
                // The ids for the two climbing directions mix digits with underscores and letters,
                // unlike the all-digit ids used elsewhere in this method.
                _main_.dialogBox_("10421_9_down", "你要向下爬,深入椰岛秘穴吗?\n切记,越往下所需体力将越多,并且将不再进行提示..一旦体力耗尽,你知道会是什么结果..", 150, "确认", "取消");
                break;
            case "椰岛秘穴.向上返回":
                _main_.dialogBox_("10421_9_up", "你要往上爬,离开椰岛秘穴吗?\n越往上,对体力的需求也会逐渐变小..", 150, "确认", "取消");
                break;
            case "椰岛秘穴.原路返回":
                // The retreat and the deeper-chamber cases each open a single dialog under their
                // own id. Nothing in this method changes any state for them.
                _main_.dialogBox_("104301", "回去回去..这地方太诡异了..", 150, "确认", "取消");
                break;
            case "向狭长石室深处探索":
                _main_.dialogBox_("104302", "嘀..仙女大老婆斗笔一号扫描到碳基生命体..\n嘀嘀..伪神权限扫描..该生命体与本世界无因果绑定..\n嘀..自建世界数据库调取查询..查询失败..\n伪神权限记忆掠夺..掠夺失败..\n系统受到未知攻击..\n...攻鸡..\n....公机..\n.....母鸡..\n..系统错误!\n请立即联系呱洲队永恒之帅绝巅之酷星爆之炫首席机械师检修..抢修..救命..\n防御结界启动..", 300, "确认", "取消");
                break;
        }
    }
}
