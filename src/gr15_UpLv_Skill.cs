/*
 * Runs the panel where the player types a skill or item name, previews what would happen, and then
 * confirms it. The shared button's label picks the mode. In upgrade mode or use mode,
 * Button_UpLv_Skill_F turns the typed name into a preview dialog through gr15_main.dialogBox_.
 * UpLv_Skill_F then acts on the confirmation by switching on gr15_main.dialogBox_id, whose case
 * labels are the same strings passed as the first argument to dialogBox_. The two calls must run
 * in that order: a skill preview stores the skill's current level and per-level experience cost in
 * GF_Lv and GFUP_Exp, and the confirm step prices the upgrade from those stored values rather than
 * rereading them. Player stats, inventory counts and skill levels are static fields of gr15_main
 * that both methods read and change directly, and every message goes through tips_, which spawns a
 * prefab and skips a message identical to the last one recorded.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Both public methods take no arguments and read everything at call time from the input field, the
/// button label and gr15_main. Button_UpLv_Skill_F must have built the current skill dialog before
/// UpLv_Skill_F can price that skill's upgrade.
/// </summary>
public class gr15_UpLv_Skill : MonoBehaviour
{
    /// <summary>
    /// UpLv_Skill_F hides Panel_dialogBox itself after each successful action. Button_UpLv_Skill is
    /// never clicked from code; only the text of its child Text label is read, to choose between
    /// upgrade mode and use mode.
    /// </summary>
    public GameObject Panel_dialogBox, Button_UpLv_Skill;
    /// <summary>
    /// Its text is the name being matched. In UpLv_Skill_F, its placeholder's Text is compared
    /// against three fixed sample strings to decide which list to refresh after a confirmation.
    /// </summary>
    public InputField InputField_UpLv_Skill;

    /// <summary>
    /// Filled once in Start and used only to call dialogBox_. Every other gr15_main member in this
    /// class is reached through the type name, so those members are static and need no instance.
    /// </summary>
    private gr15_main _main_;
    /// <summary>
    /// Handed from Button_UpLv_Skill_F to UpLv_Skill_F: the chosen skill's level at the moment its
    /// dialog was built, and that skill's experience cost per level. Each experience price is GF_Lv
    /// * GFUP_Exp; for example, GF_Lv 4 with GFUP_Exp 45 costs 180. Use-mode dialogs never touch
    /// either field, so they keep whatever the last skill lookup stored.
    /// </summary>
    private int GF_Lv, GFUP_Exp;

    ///帮助文档
    private string SkillHelp_ = "<size=20>功法/技能升级使用说明</size>" +
                              "\n1.输入已拥有的功法/技能名,点击升级按钮即可出现相应的功法升级说明.<color=red>人物至少5级+方可升级功法.不同功法有不同的升级需求和等级上限.</color>" +
                              "\n2.如果功法技能名称中有标点符号,请在输入时忽略即可." +
                              "\n2-1.比如功法'撒币成兵术.总纲'在升级框中输入'撒币成兵术总纲'然后点击升级即可;" +
                              "\n2-2.支持一定程度的模糊输入,比如'牛大健身操'可尝试输入'牛大健'.如提示输入有误可再敲全名.";

    /// <summary>
    /// SkillHelp_ (declared above) is appended to the end of every skill dialog and is shown alone
    /// when the skill input is empty. ItemHelp_ is appended to every item dialog, including the one
    /// rebuilt after a 黑狗澡盆 reroll. Both strings carry rich-text tags that the dialog renders.
    /// </summary>
    private string ItemHelp_ = "<size=20>食物/配方/道具使用说明</size>" +
                          "\n1.输入已拥有的食物/配方/道具,点击使用按钮即可出现相应的使用提示界面." +
                          "\n2.如果名称中有标点符号,请在输入时忽略即可." +
                          "\n2-1.比如'药方.渴水散',请直接输入'药方渴水散'." +
                          "\n2-2.支持一定程度的模糊输入,比如'药方.渴水散',可尝试输入'渴水散'.如提示输入有误可再敲全名.";
    /// <summary>
    /// Caches the gr15_main component on the object named ScriptBox. GameObject.Find returns null
    /// when no active object has that name, and GetComponent on null then throws, so ScriptBox must
    /// exist and be active when this component starts.
    /// </summary>
    private void Start()
    {
        _main_ = GameObject.Find("ScriptBox").GetComponent<gr15_main>();
    }


    /// <summary>
    /// Click handler for the shared button. It builds a preview dialog for the named skill or item
    /// but changes no inventory, stats or skill levels itself. It only sets Up_S_ID, GF_Lv and
    /// GFUP_Exp; the 福利 branch is the exception and forwards straight to ScriptBox. The real change
    /// happens in UpLv_Skill_F once the dialog is confirmed.
    /// </summary>
    public void Button_UpLv_Skill_F()
    {

        // The button's visible label is the mode switch: 升级 runs the skill lookup and 使用 runs the
        // item lookup. A label with any other text makes the click do nothing, because neither
        // branch matches and there is no final else.
        if (Button_UpLv_Skill.transform.GetComponentInChildren<Text>().text == "升级")
        {
            #region 功法技能升级


            ///帮助文档
            if (InputField_UpLv_Skill.text.Length < 1)
            {
                // Empty input only shows the help text. Its id "9" matches no case in
                // UpLv_Skill_F, so confirming this dialog just refreshes the list and runs
                // YiChu_F.
                _main_.dialogBox_("9", SkillHelp_, 320, "确认", "取消");
            }

            else
            {
                // tips is the not-learned message shared by every skill branch below. col opens a
                // red color tag and a size tag; each dialog closes the size tag right after the
                // skill name and the color tag just before the appended help text.
                string inp = InputField_UpLv_Skill.text, tips = "你尚未习得该功法/技能..",
                       col = "<color=#BC1717><size=24>";

                // Set to 1 before any keyword is tested, so it holds 1 even when the input matches
                // nothing and only the error tip appears.
                gr15_main.Up_S_ID = 1;

                // Keywords are tested in this order with string.Contains, and the first hit wins,
                // so the input only has to contain the keyword. Both 牛大健身操 and 牛大健 match here,
                // while 牛大 matches nothing and falls to the final error tip. An input containing
                // two keywords opens only the one tested earlier in this chain.
                if (inp.Contains("牛大健"))
                {
                    // The level is copied even when it is 0, and GF_Lv keeps it until the next
                    // lookup. At level 3 the dialog asks for 3*2 = 6 pills and 3*20 = 60
                    // experience, the same amounts the 牛大健 case in UpLv_Skill_F deducts. That case
                    // refuses once GF_Lv reaches 6.
                    GF_Lv = gr15_main.Skill_NiuDaJianSenCao_Lv;
                    GFUP_Exp = 20;

                    // A level of 0 counts as not learned: no dialog opens for the skill and only
                    // the shared tip is shown. Every branch below uses the same check.
                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("牛大健", col + "牛大健身操</size>Lv" + GF_Lv + "\n注：土味武术家牛二为纪念死于匪患的大哥而创" +
                                                    "\n\n每升一级气+1,体魄+1" +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ , 440 , "确认" , "取消" );

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("撒币"))
                {
                    // GFUP_Exp 140 with a pill factor of 4. At level 5 the dialog asks for 20
                    // pills and 700 experience. The matching case takes the pills from
                    // Pill_PeiYuanDan_2, needs my_Lv of at least 30, and adds GF_Lv*4 to my_danDu.
                    GF_Lv = gr15_main.Skill_SaBiCenBin;
                    GFUP_Exp = 140;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("撒币", col + "撒币成兵术.总纲</size>Lv" + GF_Lv + "\n注：神秘量子玄学.通过撒币吸引附近的书子波动" +
                                                "\n\n每升一级学识+20" +
                                                "\n\n升下一级需要玄级培元丹*" + GF_Lv * 4 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("坐忘"))
                {
                    // Pill factor 16 with GFUP_Exp 150, so level 2 shows 32 pills and 300
                    // experience. The 坐忘 case takes those pills from Pill_PeiYuanDan_3 and adds
                    // GF_Lv*6 to my_danDu, not GF_Lv*16.
                    GF_Lv = gr15_main.Skill_ZuoWangJin;
                    GFUP_Exp = 150;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("坐忘", col + "坐忘经</size>Lv" + GF_Lv + "\n注：一坐下就进入贤者模式,只想着升级变强" +
                                                 "\n\n席地而悟经验=自身等级x坐忘经等级倍数" +
                                                  "\n\n升下一级需要地级培元丹*" + GF_Lv * 16 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("古神一"))
                {
                    // GFUP_Exp 1200 with a pill factor of 3. Level 4 shows 12 pills and 4800
                    // experience. The case draws the pills from Pill_PeiYuanDan_3 and requires
                    // my_Lv of at least 100.
                    GF_Lv = gr15_main.Skill_GuSenYiZi;
                    GFUP_Exp = 1200;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("古神一", col + "古神一指</size>Lv" + GF_Lv + "\n注：幼年古神好奇蝼蚁般凡人,伸出懵懂一指" +
                                                    "\n\n每升一级气+5,命中+5,灵巧+5,胆识+5,体魄+5,悟性+5,道心+2,灵觉+2,慧根+2." +
                                                    "\n\n升下一级需要地级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("青莲仙剑"))
                {
                    // GFUP_Exp 999 makes level 5 cost 4995 experience and 15 pills. The full name
                    // 青莲仙剑经 does not contain the substring 青莲剑, so this test and the later 青莲剑
                    // test never compete for the full names.
                    GF_Lv = gr15_main.Skill_QinLianXianJianJin;
                    GFUP_Exp = 999;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("青莲仙剑", col + "青莲仙剑经</size>Lv" + GF_Lv + "\n注：青莲居士自创绝学之一.亦是其成名绝技" +
                                                 "\n\n每升一级气+8,命中+4,灵巧+4,悟性+8,灵觉+5." +
                                                  "\n\n升下一级需要地级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }

                else if (inp.Contains("贝尔德通用"))
                {
                    // The smallest experience factor in this chain. Level 6 shows 18 pills and 60
                    // experience, and the case caps the skill below 10.
                    GF_Lv = gr15_main.Skill_BirdTonYonYu;
                    GFUP_Exp = 10;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("贝尔德通用", col + "贝尔德通用语</size>Lv" + GF_Lv + "\n注：贝尔德帝国的官方通用语言" +
                                                     "\n\n升级后可更深入的感受贝尔德帝国风土人情及商机等." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("丹毒心"))
                {
                    // Here GFUP_Exp prices my_danDu rather than skill experience. At level 2 the
                    // case needs 6 Pill_PeiYuanDan_3 and my_danDu of at least 2400. It subtracts
                    // 2400 and then adds 2*3 = 6 back, and it also needs my_Lv of at least 100.
                    GF_Lv = gr15_main.Skill_DanDuXinJin;
                    GFUP_Exp = 1200;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("丹毒心", col + "丹毒心经</size>Lv" + GF_Lv + "\n注：来历未知,利用丹毒进行修炼的玄功" +
                                                    "\n\n每升一级气+12,命中+12,胆识+12." +
                                                   "\n\n升下一级需要地级培元丹*" + GF_Lv * 3 + ",需要丹毒*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("青莲剑"))
                {

                    // GFUP_Exp 80 with a pill factor of 4, so level 12 shows 48 pills and 960
                    // experience. Level 12 of this skill is also the gate that the 青莲仙剑 case
                    // checks before it allows any upgrade.
                    GF_Lv = gr15_main.Skill_QinLianJianGe;
                    GFUP_Exp = 80;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("青莲剑", col + "青莲剑歌</size>Lv" + GF_Lv + "\n注：青莲居士年少时所创.乃青莲仙剑之基" +
                                                     "\n\n每升一级气+2,悟性+2." +
                                                   "\n\n升下一级需要黄级培元丹*" + GF_Lv * 4 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("醉剑"))
                {

                    // Level 4 shows 8 pills and 80 experience. The factor 2 is used both for the
                    // pills and for the my_danDu added in the 醉剑 case.
                    GF_Lv = gr15_main.Skill_ZuiJianJue;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("醉剑", col + "醉剑诀</size>Lv" + GF_Lv + "\n注：江湖隐侠醉道人兴之所至,随手所创" +
                                                    "\n\n每升一级命中+1,灵巧+1." +
                                                   "\n\n升下一级需要黄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("野性直"))
                {

                    // Pill factor 7 but GFUP_Exp only 5, so level 3 shows 21 pills and 15
                    // experience. The case adds only GF_Lv*2 to my_danDu, even though it charges
                    // GF_Lv*7 pills.
                    GF_Lv = gr15_main.Skill_YeXinZiJue_CanPian;
                    GFUP_Exp = 5;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("野性直", col + "野性直觉.残篇</size>Lv" + GF_Lv + "\n注：老猎头儿坠崖时意外所获某残缺功法" +
                                                   "\n\n每升一级命中+1,捕猎小动物时额外加经验=功法等级*5." +
                                                  "\n\n升下一级需要黄级培元丹*" + GF_Lv * 7 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ ,440, "确认", "取消" );

                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("蛮牛劲"))
                {

                    // Level 5 shows 15 pills and 225 experience. The case stops upgrades once
                    // GF_Lv reaches 9.
                    GF_Lv = gr15_main.Skill_ManNiuJin;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("蛮牛劲", col + "蛮牛劲</size>Lv" + GF_Lv + "\n注：土味武术家牛二自创之付费武学,性价比高" +
                                                    "\n\n每升一级体魄+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_, 440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("黑水基础心"))
                {

                    // This keyword and the next one, 黑水基础拳, differ only in their last character,
                    // so the shared prefix 黑水基础 on its own matches neither. Level 2 shows 6 pills
                    // and 160 experience.
                    GF_Lv = gr15_main.Skill_HeiSuiJiCuXinFa;
                    GFUP_Exp = 80;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("黑水基础心", col + "黑水基础心法</size>Lv" + GF_Lv + "\n注：黑水门最基础的心法" +
                                                    "\n\n每升一级灵巧+2,悟性+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("黑水基础拳"))
                {

                    // Priced the same as the 心 branch above, with GFUP_Exp 80 and pill factor 3.
                    // Its case also caps the skill below 10.
                    GF_Lv = gr15_main.Skill_HeiSuiJiCuQuanFa;
                    GFUP_Exp = 80;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("黑水基础拳", col + "黑水基础拳法</size>Lv" + GF_Lv + "\n注：黑水门最基础的拳法" +
                                                    "\n\n每升一级命中+2,悟性+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("长拳粗"))
                {

                    // The pill count equals the level, with no multiplier: level 4 shows 4 pills
                    // and 20 experience. Its case has the lowest cap in the switch and refuses
                    // once GF_Lv reaches 5.
                    GF_Lv = gr15_main.Skill_CangQuanCuJie;
                    GFUP_Exp = 5;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("长拳粗", col + "长拳粗解</size>Lv" + GF_Lv + "\n注：无名武林人士写的粗浅拳法笔记" +
                                                    "\n\n每升一级体魄+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ , 440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("疯狗拳"))
                {

                    // Uses the same single-factor pricing as 长拳粗, but its case caps the skill at
                    // 6. Level 5 costs 5 pills and 25 experience and is the last upgrade allowed.
                    GF_Lv = gr15_main.Skill_FengGouQuan;
                    GFUP_Exp = 5;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("疯狗拳", col + "疯狗拳</size>Lv" + GF_Lv + "\n注：通过与野狗打架感悟出的拳法" +
                                                    "\n\n每升一级体魄+1." +
                                                  "\n\n升下一级需要黄级培元丹*" + GF_Lv + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_, 440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("二连挠"))
                {

                    // Same numbers as 疯狗拳: level 1 shows 1 pill and 5 experience. The case adds
                    // only GF_Lv to my_danDu.
                    GF_Lv = gr15_main.Skill_ErLianNao;
                    GFUP_Exp = 5;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("二连挠", col + "二连挠</size>Lv" + GF_Lv + "\n注：通过与野猫打架感悟出的爪法"+
                                                     "\n\n每升一级灵巧+1." +
                                                   "\n\n升下一级需要黄级培元丹*" + GF_Lv + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("狼爪功"))
                {

                    // Level 3 shows 9 pills and 60 experience. The case caps the skill below 9.
                    GF_Lv = gr15_main.Skill_LangZuaGong;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("狼爪功", col + "狼爪功</size>Lv" + GF_Lv + "\n注：通过与野狼搏斗感悟出的爪功" +
                                                    "\n\n每升一级体魄+1,命中+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("狼牙风拳"))
                {

                    // This keyword and the next one, 狼牙咆哮, share the prefix 狼牙, so 狼牙 on its own
                    // opens neither. Level 3 shows 9 pills and 135 experience.
                    GF_Lv = gr15_main.Skill_LangYaFenQuan;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("狼牙风拳", col + "狼牙风拳</size>Lv" + GF_Lv + "\n注：通过与恶狼战斗感悟出的拳法" +
                                                    "\n\n每升一级气+2,灵巧+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("狼牙咆哮"))
                {

                    // Pill factor 2 on Pill_PeiYuanDan_2 with GFUP_Exp 120, so level 6 costs 12
                    // pills and 720 experience. The case also needs my_Lv of at least 20.
                    GF_Lv = gr15_main.Skill_LangYaPaoXiaoSa;
                    GFUP_Exp = 120;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("狼牙咆哮", col + "狼牙咆哮杀</size>Lv" + GF_Lv + "\n注：至少要与狼王层次交战才能感悟出的拳法" +
                                                    "\n\n每升一级气+2,胆识+2,体魄+1." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ ,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }

                else if (inp.Contains("流沙刀"))
                {

                    // Level 7 shows 21 pills and 315 experience. The case caps the skill below 10
                    // and requires my_Lv of at least shengji.
                    GF_Lv = gr15_main.Skill_LiuSaDaoFa;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("流沙刀", col + "流沙刀法</size>Lv" + GF_Lv + "\n注：据说某些沙漠土著掌握着该刀法" +
                                                    "\n\n每升一级灵巧+2,体魄+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("山河望气"))
                {

                    // Level 9 is the highest level this skill can still be upgraded from. It shows
                    // 27 pills and 405 experience.
                    GF_Lv = gr15_main.Skill_SanHeWangQiSu;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("山河望气", col + "山河望气术</size>Lv" + GF_Lv + "\n注：传言某些擅长摸金倒斗者掌握着此术" +
                                                    "\n\n每升一级悟性+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("精神病"))
                {

                    // Level 1 shows 3 pills and 45 experience.
                    GF_Lv = gr15_main.Skill_JinSenBinFuTiSu;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("精神病", col + "精神病护体术</size>Lv" + GF_Lv + "\n注：来自未知小世界的诡异功法"+
                                                   "\n\n每升一级体魄+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("未成年"))
                {

                    // Level 8 shows 24 pills and 360 experience.
                    GF_Lv = gr15_main.Skill_WeiCenNianJinSenGon;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("未成年", col + "未成年金身功</size>Lv" + GF_Lv + "\n注：来自未知小世界的诡异功法" +
                                                    "\n\n每升一级胆识+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ ,440, "确认", "取消" );
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("老杂毛"))
                {

                    // Level 6 shows 18 pills and 270 experience.
                    GF_Lv = gr15_main.Skill_LaoZaMaoPenCiDaFa;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("老杂毛", col + "老杂毛碰瓷大法</size>Lv" + GF_Lv + "\n注：来自未知小世界的诡异功法" +
                                                    "\n\n每升一级灵巧+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("圣弗朗航海指南"))
                {
                  
                    // The keyword is the whole name, so no shorter input reaches this branch. Pill
                    // factor 4 with GFUP_Exp 50, so level 10 shows 40 pills and 500 experience.
                    // Its case adds only GF_Lv*2 to my_danDu.
                    GF_Lv = gr15_main.Skill_SenFoLangHHZN;
                    GFUP_Exp = 50;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("圣弗朗航海指南", col + "圣弗朗航海指南</size>Lv" + GF_Lv + "\n注：在圣弗朗船厂消费后的随船赠品" +
                                                        "\n\n每升一级悟性+1."+
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 4 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("菜鸟号操作手册"))
                {

                    // Also matched only by the whole name. Level 11 is the last level the case
                    // upgrades (cap 12), and it shows 44 pills and 550 experience.
                    GF_Lv = gr15_main.Skill_CaiNianHaoCZSC;
                    GFUP_Exp = 50;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("菜鸟号操作手册", col + "菜鸟号操作手册</size>Lv" + GF_Lv + "\n注：在圣弗朗船厂消费后的随船赠品" +
                                                    "\n\n每升一级悟性+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 4 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }


                else if (inp.Contains("猪突功"))
                {

                    // Only this skill uses GFUP_Exp 25. Level 6 is the last level its case
                    // upgrades, and it shows 18 pills and 150 experience.
                    GF_Lv = gr15_main.Skill_ZuTuGong;
                    GFUP_Exp = 25;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("猪突功", col + "猪突功</size>Lv" + GF_Lv + "\n注：与野猪搏斗有几率感悟这门奇怪的功法,家猪估计不行" +
                                                    "\n\n每升一级胆识+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("猛虎落地"))
                {

                    // Level 8 shows 24 pills and 360 experience. The case caps the skill below 9.
                    GF_Lv = gr15_main.Skill_MenHuLuoDiSi;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("猛虎落地", col + "猛虎落地势</size>Lv" + GF_Lv + "\n注：与老虎搏斗有几率感悟该功法" +
                                                    "\n\n每升一级悟性+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("裂风腿"))
                {

                    // Level 2 shows 6 pills and 90 experience.
                    GF_Lv = gr15_main.Skill_LieFenTui;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("裂风腿", col + "裂风腿</size>Lv" + GF_Lv + "\n注：一套迅捷威猛的腿法,感悟自...?" +
                                                    "\n\n每升一级灵巧+2,胆识+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("基础箭术"))
                {

                    // Level 6 shows 18 pills and 120 experience. The case stops upgrades once
                    // GF_Lv reaches 7.
                    GF_Lv = gr15_main.Skill_JiCuJianSu;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("基础箭术", col + "基础箭术</size>Lv" + GF_Lv + "\n注：一套很基础的箭术...?" +
                                                    "\n\n每升一级命中+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("四野穹炉"))
                {

                    // Level 5 shows 15 pills and 100 experience. The case writes the level check
                    // as a literal 5 rather than shengji, which has the same value.
                    GF_Lv = gr15_main.Skill_SiYeQiongLuXinFa;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("四野穹炉", col + "四野穹炉心法</size>Lv" + GF_Lv + "\n注：一套在大草原感悟自然获得的功法" +
                                                    "\n\n每升一级体魄+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("天地沙鸥"))
                {

                    // Priced like 四野穹炉 and 孤烟直: GFUP_Exp 20, pill factor 3, cap 9. Level 7 shows
                    // 21 pills and 140 experience.
                    GF_Lv = gr15_main.Skill_TianDiSaOuXinFa;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("天地沙鸥", col + "天地沙鸥心法</size>Lv" + GF_Lv + "\n注：一套在大戈壁感悟自然获得的功法" +
                                                    "\n\n每升一级灵巧+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("孤烟直"))
                {

                    // Level 3 shows 9 pills and 60 experience.
                    GF_Lv = gr15_main.Skill_GuYanZiXinFa;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("孤烟直", col + "孤烟直心法</size>Lv" + GF_Lv + "\n注：一套在大沙漠感悟自然获得的功法" +
                                                    "\n\n每升一级胆识+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("猴拳"))
                {

                    // Level 8 shows 24 pills and 160 experience, the last upgrade its case allows.
                    GF_Lv = gr15_main.Skill_HouQuan;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("猴拳", col + "猴拳</size>Lv" + GF_Lv + "\n注：看猴戏杂耍感悟而出的功法" +
                                                    "\n\n每升一级灵巧+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("蛇拳"))
                {

                    // Priced the same as 猴拳 above. Level 2 shows 6 pills and 40 experience.
                    GF_Lv = gr15_main.Skill_SeQuan;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("蛇拳", col + "蛇拳</size>Lv" + GF_Lv + "\n注：看耍蛇人玩蛇感悟而出的功法" +
                                                    "\n\n每升一级命中+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("猫拳"))
                {

                    // GFUP_Exp 200 with pill factor 2. Level 3 shows 6 pills and 600 experience.
                    // The case takes the pills from Pill_PeiYuanDan_2 and needs my_Lv of at least
                    // 30.
                    GF_Lv = gr15_main.Skill_MaoQuan;
                    GFUP_Exp = 200;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("猫拳", col + "猫拳</size>Lv" + GF_Lv + "\n注：看美女与大猫刺激玩耍而悟得的功法" +
                                                    "\n\n每升一级气+2,灵巧+2,胆识+2." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("兽王拳"))
                {

                    // GFUP_Exp 520. Level 10 is the last level its case upgrades; it shows 20
                    // pills and 5200 experience and needs my_Lv of at least 50.
                    GF_Lv = gr15_main.Skill_SouWangQuan;
                    GFUP_Exp = 520;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("兽王拳", col + "兽王拳</size>Lv" + GF_Lv + "\n注：看勇士与猛兽笼中激斗而悟得的功法" +
                                                    "\n\n每升一级气+2,胆识+3,体魄+4." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("小肉球拳"))
                {

                    // Level 4 shows 12 pills and 180 experience.
                    GF_Lv = gr15_main.Skill_XiaoRouQiuQuanFa;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("小肉球拳", col + "小肉球拳法</size>Lv" + GF_Lv + "\n注：和某种有特殊癖好的喵妖战斗而悟得的功法" +
                                                    "\n\n每升一级灵巧+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("喵喵缩骨"))
                {
                    // Priced the same as 小肉球拳. Level 8 shows 24 pills and 360 experience and is
                    // the last upgrade allowed.
                    GF_Lv = gr15_main.Skill_MiaoMiaoSuoGuGong;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("喵喵缩骨", col + "喵喵缩骨功</size>Lv" + GF_Lv + "\n注：和某种器官变异的喵妖战斗而悟得的功法" +
                                                    "\n\n每升一级灵巧+3." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }

                else if (inp.Contains("算红尘"))
                {
                    // GFUP_Exp 405 with pill factor 2. Level 11 shows 22 pills and 4455
                    // experience. The case also needs my_Lv of at least 40.
                    GF_Lv = gr15_main.Skill_SuanHonCen;
                    GFUP_Exp = 405;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("算红尘", col + "算红尘</size>Lv" + GF_Lv + "\n注：某神秘存在游戏人间时传下的奇妙术法?" +
                                                    "\n\n每升一级胆识+1,悟性+5,慧根+2." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ ,440, "确认", "取消" );


                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("金刚袈裟"))
                {
                    // Level 10 shows 30 pills and 800 experience and can still be upgraded,
                    // because its case caps below 11. It needs my_Lv of at least 20.
                    GF_Lv = gr15_main.Skill_JinGangJiaSa;
                    GFUP_Exp = 80;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("金刚袈裟", col + "金刚袈裟</size>Lv" + GF_Lv + "\n注：某寺院主持的当家功夫,硬功哦" +
                                                    "\n\n每升一级气+2,体魄+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("五郎八卦棍"))
                {

                    // Level 7 shows 21 pills and 560 experience.
                    GF_Lv = gr15_main.Skill_WuLangBaGuaGun;
                    GFUP_Exp = 80;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("五郎八卦棍", col + "五郎八卦棍</size>Lv" + GF_Lv + "\n注：来自某深藏不露的面馆老板" +
                                                    "\n\n每升一级体魄+2,胆识+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("劈山刀"))
                {

                    // Level 5 shows 15 pills and 225 experience.
                    GF_Lv = gr15_main.Skill_PiSanDao;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("劈山刀", col + "劈山刀</size>Lv" + GF_Lv + "\n注：司马大镖头早年所创之刀法" +
                                                    "\n\n每升一级命中+2,体魄+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_, 440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("砂锅拳"))
                {

                    // Pill factor 2. Level 9 shows 18 pills and 180 experience.
                    GF_Lv = gr15_main.Skill_SaGuoQuan;
                    GFUP_Exp = 20;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("砂锅拳", col + "砂锅拳</size>Lv" + GF_Lv + "\n注：铁拳门启蒙拳法,外人亦有机会习得" +
                                                    "\n\n每升一级命中+1,体魄+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_ , 440, "确认", "取消" );
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("碎石拳"))
                {

                    // Level 3 shows 9 pills and 135 experience.
                    GF_Lv = gr15_main.Skill_SuiSiQuan;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("碎石拳", col + "碎石拳</size>Lv" + GF_Lv + "\n注：铁拳门基础拳法,外人亦有机会习得" +
                                                    "\n\n每升一级胆识+1,体魄+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("陨铁拳"))
                {

                    // GFUP_Exp 120 on the lower pill tier. Level 10 shows 30 pills and 1200
                    // experience, and the case requires my_Lv of at least 20.
                    GF_Lv = gr15_main.Skill_YunTieQuan;
                    GFUP_Exp = 120;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("陨铁拳", col + "陨铁拳</size>Lv" + GF_Lv + "\n注：铁拳门进阶拳法,外人亦有机会习得" +
                                                    "\n\n每升一级命中+1,胆识+2,体魄+2." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("流星铁拳"))
                {

                    // GFUP_Exp 320 with pill factor 2 on Pill_PeiYuanDan_2. Level 11 shows 22
                    // pills and 3520 experience.
                    GF_Lv = gr15_main.Skill_LiuXinTieQuan;
                    GFUP_Exp = 320;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("流星铁拳", col + "流星铁拳</size>Lv" + GF_Lv + "\n注：铁拳门招牌拳法,外人亦有机会习得" +
                                                    "\n\n每升一级体魄+2,胆识+2,气+2,命中+1." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("拂柳踏月"))
                {

                    // Level 9 shows 27 pills and 405 experience. The case also needs my_Lv of at
                    // least 15.
                    GF_Lv = gr15_main.Skill_FuNiuTaYue;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("拂柳踏月", col + "拂柳踏月</size>Lv" + GF_Lv + "\n注：斜月观基础身法,外人亦可学" +
                                                    "\n\n每升一级灵巧+2,悟性+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");
                    }
                    else
                    {
                        tips_(tips);          
                    }
                }
                else if (inp.Contains("咫尺天涯"))
                {

                    // Level 6 shows 12 pills and 1200 experience. The case charges
                    // Pill_PeiYuanDan_2 and needs my_Lv of at least 30.
                    GF_Lv = gr15_main.Skill_ZiCiTianYa;
                    GFUP_Exp = 200;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("咫尺天涯", col + "咫尺天涯</size>Lv" + GF_Lv + "\n注：斜月观高级身法,外人亦可学" +
                                                    "\n\n每升一级灵巧+4,悟性+2." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 2 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);         
                    }
                }

                else if (inp.Contains("刚雷剑"))
                {

                    // Shares GFUP_Exp 45 and cap 10 with 柔泽剑. Reaching level 9 in both skills is
                    // what unlocks 雷泽剑 upgrades.
                    GF_Lv = gr15_main.Skill_GangLeiJianFa;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("刚雷剑", col + "刚雷剑法</size>Lv" + GF_Lv + "\n注：雷泽剑派基础剑法,外人亦可学" +
                                                    "\n\n每升一级体魄+2,胆识+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("柔泽剑"))
                {

                    // Level 8 shows 24 pills and 360 experience. One more upgrade reaches the 9
                    // that the 雷泽剑 case checks for.
                    GF_Lv = gr15_main.Skill_RouZeJianFa;
                    GFUP_Exp = 45;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("柔泽剑", col + "柔泽剑法</size>Lv" + GF_Lv + "\n注：雷泽剑派基础剑法,外人亦可学" +
                                                    "\n\n每升一级灵巧+2,命中+1." +
                                                    "\n\n升下一级需要黄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else if (inp.Contains("雷泽剑"))
                {

                    // The name 雷泽剑气 contains neither 刚雷剑 nor 柔泽剑, so each of the three names
                    // reaches its own branch. Level 4 shows 12 pills and 1280 experience. The case
                    // charges Pill_PeiYuanDan_2 and has no my_Lv check, only the two prerequisite
                    // skills.
                    GF_Lv = gr15_main.Skill_LeiZeJianQi;
                    GFUP_Exp = 320;

                    if (GF_Lv > 0)
                    {
                        _main_.dialogBox_("雷泽剑", col + "雷泽剑气</size>Lv" + GF_Lv + "\n注：雷泽剑派绝学" +
                                                    "\n\n每升一级体魄+2,灵巧+2,气+3." +
                                                    "\n\n升下一级需要玄级培元丹*" + GF_Lv * 3 + ",需要功法经验*" + GF_Lv * GFUP_Exp + ";</color>\n\n" + SkillHelp_,440, "确认", "取消");

                    }
                    else
                    {
                        tips_(tips);
                    }
                }
                else { tips_("输入有误,请检查."); }
                #endregion
            }

        }//功法/技能升级
        else if (Button_UpLv_Skill.transform.GetComponentInChildren<Text>().text == "使用")
        {
            #region 物品食材使用


            // Unlike the skill branch, this branch has no empty check. An empty string contains
            // none of the keywords, so it falls through to the final not-usable tip. tips is the
            // shared not-owned message, and col is the same opening tag as in the skill branch.
            string inp = InputField_UpLv_Skill.text, tips = "你没有该物品..",
       col = "<color=#BC1717><size=24>";

            // Set to 1 here too, before any item keyword is tested.
            gr15_main.Up_S_ID = 1;


            #region 食材


            // Item keywords are also substring tests in order, and the first hit wins, so 药方渴水散
            // and 渴水散 both reach the 渴水散 branch. Each owned item gets a dialog whose id equals its
            // keyword, matching a case in UpLv_Skill_F. A count of zero or less only produces the
            // tip.
            if (inp.Contains("沙枣"))
            {

                // The count shown is read when the dialog opens. The 沙枣 case in UpLv_Skill_F
                // checks SaZao again before consuming one, so the preview value is never relied
                // on.
                if (gr15_main.SaZao > 0)
                {
                    _main_.dialogBox_("沙枣", col + "沙枣</size> 剩余 "+gr15_main.SaZao+"\n注：沙漠中较为常见的果子,可直接食用" +
                                                    "\n\n+1饮食,+1体力." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_,400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("蜜瓜"))
            {
                // The 蜜瓜 case adds 5 体力, 5 food and 10 water at once, and it is under the same
                // cooldown as every other food.
                if (gr15_main.MiGua > 0)
                {
                    _main_.dialogBox_("蜜瓜", col + "蜜瓜</size> 剩余 " + gr15_main.MiGua + "\n注：沙漠中较常见的小型瓜果,可直接食用"+
                                                  "\n\n+5饮食,+10饮水,+5体力." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("虎鞭"))
            {
                // 虎鞭 and 长牙 only answer with a tip and open no dialog, whether or not the item is
                // owned.
                tips_("来自单身狗的警告!不要随便吃虎鞭(重复三遍)");
            }
            else if (inp.Contains("长牙"))
            {
                tips_("您..没事吧?这东西可不是吃的!");
            }
            else if (inp.Contains("巴豆"))
            {
                // Unlike the other foods, the 巴豆 case ignores Eat_cd. It costs 15 体力 instead of
                // adding stats.
                if (gr15_main.BaDou > 0)
                {
                    _main_.dialogBox_("巴豆", col + "巴豆</size> 剩余 " + gr15_main.BaDou + "\n注：一种带有毒性的泄药,可食用.." +
                                                   "\n\n可轻微祛除丹毒,使用-15体力,丹毒-1." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");

                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("山楂"))
            {
                if (gr15_main.ShanZa > 0)
                {
                    // The 山楂 case raises only my_water, by 2. The same 山楂 count also feeds the 渴水散
                    // recipe, which uses two per dose.
                    _main_.dialogBox_("山楂", col + "山楂</size> 剩余 " + gr15_main.ShanZa + "\n注：一种酸大过甜的小果子,可直接食用"+
                                                     "\n\n+2饮水." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("奈何天"))
            {
                if (gr15_main.Go_NaiHeTian > 0)
                {
                    // The 奈何天 case spends one charge and triggers an event through ScriptBox
                    // instead of changing stats.
                    _main_.dialogBox_("奈何天", col + "古符.奈何天</size> 剩余 " + gr15_main.Go_NaiHeTian + "\n注1：无论天涯海角,使用后立即传送至草原与戈壁接壤之处,古国.奈何天" +
                                                   "\n注2：古符力量会在传送过程中保护你体力无损." +
                                                    "\n\n点击确认将立即使用并完成传送.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("渴水散"))
            {
                // Opening this dialog only needs the recipe count. The ingredient check (2 山楂, 2
                // 甘草, 1 狗参) happens in the 渴水散 case, which leaves the recipe count unchanged.
                if (gr15_main.Item_YaoFang_KeSuiSan > 0)
                {
                    _main_.dialogBox_("渴水散", col + "药方.渴水散</size> 剩余 " + gr15_main.Item_YaoFang_KeSuiSan + "\n注：背包中携带山楂*2,甘草*2,狗参*1即可使用" +
                                                    "\n\n饮水+5,体力+4,饮食+3." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("桃花酒"))
            {
                if (gr15_main.TaoHuaJiu > 0)
                {
                    // The 桃花酒 case adds 15 water, the largest single water gain among the foods;
                    // YiChu_F can trim it back to my_water_max.
                    _main_.dialogBox_("桃花酒", col + "桃花酒</size> 剩余 " + gr15_main.TaoHuaJiu + "\n注：羡鱼镇招牌美酒,可直接饮用"+
                                                    "\n\n饮水+15." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("五仁"))
            {
                if (gr15_main.WuRenBin > 0)
                {
                    // The 五仁 case adds 18 food and nothing else.
                    _main_.dialogBox_("五仁", col + "五仁饼</size> 剩余 " + gr15_main.WuRenBin + "\n注：盐帮货栈于外地收罗的特色小吃,可直接食用" +
                                                    "\n\n饮食+18." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("费列罗"))
            {
                if (gr15_main.FeiLieLuo > 0)
                {
                    // The 费列罗 case adds 8 体力 and nothing else.
                    _main_.dialogBox_("费列罗", col + "费列罗</size> 剩余 " + gr15_main.FeiLieLuo + "\n注：盐帮货栈于异国收罗的特色食品,可直接食用" +
                                                    "\n\n体力+8." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("蕃茄"))
            {
                if (gr15_main.FanQue > 0)
                {
                    // 蕃茄, 红薯 and 黄瓜 share the same description text but each has its own count and
                    // case.
                    _main_.dialogBox_("蕃茄", col + "蕃茄</size> 剩余 " + gr15_main.FanQue + "\n注：常作为烹饪之用,也可直接食用" +
                                                    "\n\n饮水+2,饮食+1." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("红薯"))
            {
                if(gr15_main.HonSu > 0)
                {
                    _main_.dialogBox_("红薯", col + "红薯</size> 剩余 " + gr15_main.HonSu + "\n注：常作为烹饪之用,也可直接食用" +
                                                    "\n\n饮食+4." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("黄瓜"))
            {
                if (gr15_main.HuangGua > 0)
                {
                    // 黄瓜 is the only single-item food whose case also counts consumption, in
                    // gr15_main.CiGua.
                    _main_.dialogBox_("黄瓜", col + "黄瓜</size> 剩余 " + gr15_main.HuangGua + "\n注：常作为烹饪之用,也可直接食用" +
                                                    "\n\n饮水+1,饮食+2." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("原味烤鱼"))
            {
                if (gr15_main.Item_SiPu_YuanWeiKaoYu > 0)
                {
                    // No remaining count is shown because the recipe itself is never consumed. The
                    // case spends the six listed ingredients instead and counts the meal in CiYu.
                    _main_.dialogBox_("原味烤鱼", col + "食谱.原味烤鱼</size>" +
                                                    "\n注：前朝奶派美食家蒙大乃所赠,使用需食材(盐*3,糖*3,葱*2,姜*2,大胖活鱼*1,桃木*3)" +
                                                    "\n\n体力+20,饮食+20." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            else if (inp.Contains("椰子"))
            {
                if (gr15_main.YeZi > 0)
                {
                    // The 椰子 case adds 2 体力 and 6 water.
                    _main_.dialogBox_("椰子", col + "椰子</size> 剩余 "+gr15_main.YeZi+"\n注：常见于海边的一种水果,外壳坚硬,内里汁水甜美,可直接食用" +
                                                    "\n\n体力+2,饮水+6." +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }






            #endregion
            #region 道具


            else if (inp.Contains("黑狗澡盆"))
            {
                if (gr15_main.HeiGouZaoPen > 0)
                {
                    // Shows each stat with its level-up share in parentheses. The reroll in
                    // UpLv_Skill_F replaces only those parenthesised _LvUp values. The owned count
                    // is needed to open this dialog, but the case checks only silver and level and
                    // never changes HeiGouZaoPen, so one tub allows repeated rerolls at 10 silver
                    // each.
                    _main_.dialogBox_("黑狗澡盆", col + "黑狗澡盆</size> " +
                                                "\n注：可用于属性洗点,洗点范围只限于升级所得的那部分属性点(即括号内)." +
                                                "\n当某一属性占比约50%+时洗点将自动停止,以便你确认是否所需." +
                                                "\n\n气 " + gr15_main.my_Qi + "(" + gr15_main.my_Qi_LvUp + ")" +
                                                "\n命中 " + gr15_main.my_MinZon + "(" + gr15_main.my_MinZon_LvUp + ")" +
                                                "\n灵巧 " + gr15_main.my_LinQiao + "(" + gr15_main.my_LinQiao_LvUp + ")" +
                                                "\n胆识 " + gr15_main.my_DanSi + "(" + gr15_main.my_DanSi_LvUp + ")" +
                                                "\n体魄 " + gr15_main.my_TiPo + "(" + gr15_main.my_TiPo_LvUp + ")" +
                                                "\n悟性 " + gr15_main.my_WuXin + "(" + gr15_main.my_WuXin_LvUp + ")  " +
                                                "\n\n点击确认立即使用.\n人物需要达到10级+,每次使用需银两*10.</color>\n\n"
                                                + ItemHelp_, 550, "确认", "取消");

                }
                else
                {
                    tips_(tips);
                }
            }
            else if (inp.Contains("大隐云天"))
            {
                if (gr15_main.DaYinYunTianDa > 0)
                {
                    // The case sets my_xiaYi to 0 whatever its sign, which is what the red warning
                    // in the dialog spells out.
                    _main_.dialogBox_("大隐云天", col + "大隐云天丹</size> 剩余 " + gr15_main.DaYinYunTianDa + "\n注：无论当前侠义值有多低,无论负多少,使用后可立即重置清零." +
                                                  "\n\n<color=red>切记!若侠义为正数,使用后亦将清零!万万谨记!</color>" +
                                                    "\n\n点击确认立即使用.</color>\n\n" + ItemHelp_, 380, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }
            else if (inp.Contains("福利"))
            {
                // Skips the dialog and sends Button_Gift_F to ScriptBox straight away. SendMessage
                // calls that method synchronously on each component of the object that defines it.
                GameObject.Find("ScriptBox").SendMessage("Button_Gift_F");
            }


            #endregion
            #region 动态任务


            else if (inp.Contains("芯片钥匙"))
            {
                if (gr15_main.XinPianYaoSi > 0)
                {
                    // Opens a description only. Its case in UpLv_Skill_F consumes nothing and just
                    // closes the dialog with a tip.
                    _main_.dialogBox_("芯片钥匙", col + "芯片钥匙</size>" +
                                                    "\n注：美艳女飞贼在砚潭附近捡到的,不知为何送给了你..?" +
                                                    "\n..你研究着,突然一段文字毫无征兆的出现在你脑海中..66级并且气与胆识达到200,可前往砚潭一探.." +
                                                    "\n\n不可使用.</color>\n\n" + ItemHelp_, 400, "确认", "取消");
                }
                else
                {
                    tips_(tips);
                }
            }

            #endregion
            else
            {
                // Reached both for unknown names and for empty input.
                tips_("输入有误或该物品不能(直接)使用.");
            }


            #endregion

        }//使用物品

    }
    /// <summary>
    /// Confirm handler. It performs the action for whichever dialog gr15_main.dialogBox_id names.
    /// Skill cases read GF_Lv and GFUP_Exp as the last Button_UpLv_Skill_F lookup left them, check
    /// a level cap, the resources and the character level, then deduct the costs, raise the skill
    /// by one and add my_danDu. Each success hides Panel_dialogBox; a failure leaves it open with a
    /// tip. After the switch it always runs the placeholder-based refresh and YiChu_F.
    /// </summary>
    public void UpLv_Skill_F()
    {

        // err is for a skill already at its cap. lack is for a resource or level shortfall, and
        // some cases append a level hint to it. suc follows an upgrade.
        string err = "当前功法/技能暂时不能再提升了!",
             lack = "升级条件不足,请检查.",
             suc = "恭喜!你有了新的突破!";
        // shengji holds 5, the minimum my_Lv for the cases that compare against it. Several cases
        // write their own level instead, and 雷泽剑 checks none.
        int shengji = 5;

        // An id with no case here, such as the help dialog's "9", runs nothing in the switch, but
        // the refresh and YiChu_F below still run.
        switch (gr15_main.dialogBox_id)
        {
            case "芯片钥匙":
                {
                    // Nothing is consumed. The dialog is just closed with a tip.
                    Panel_dialogBox.SetActive(false);
                    tips_("芯片钥匙..似乎不是这样用的..");
                    break;
                }

            case "大隐云天":
                {
                    // Rechecked at confirm time. With no pill left, only 你没有此物. is shown and the
                    // dialog stays open.
                    if (gr15_main.DaYinYunTianDa > 0)
                    {
                        gr15_main.DaYinYunTianDa--;
                        gr15_main.my_xiaYi = 0;
                        Panel_dialogBox.SetActive(false);
                        tips_("你使用了大隐云天丹,侠义被重置清零..");
                    }
                    else
                    {
                        tips_("你没有此物.");
                    }
                    break;
                }

            case "黑狗澡盆":
                {
                    // Both conditions must hold; otherwise nothing is reset and no silver is
                    // taken.
                    if (gr15_main.my_silver >= 10 && gr15_main.my_Lv >= 10)
                    {
                        gr15_main.my_silver -= 10;
                        // All six _LvUp counters are zeroed before exactly my_Lv points are drawn,
                        // so their sum equals my_Lv after every reroll. The base values such as
                        // my_Qi are not touched here.
                        gr15_main.my_Qi_LvUp = 0;
                        gr15_main.my_MinZon_LvUp = 0;
                        gr15_main.my_LinQiao_LvUp = 0;
                        gr15_main.my_DanSi_LvUp = 0;
                        gr15_main.my_TiPo_LvUp = 0;
                        gr15_main.my_WuXin_LvUp = 0;
                        // Integer division: my_Lv 15 gives 7 and my_Lv 10 gives 5. It is computed
                        // from the same my_Lv that sets the loop count.
                        var half_Lv = gr15_main.my_Lv/2;

                        // One point per character level, each given to a randomly chosen stat.
                        for (int ii = 1; ii <= gr15_main.my_Lv; ii++)
                        {
                            // With int arguments, Random.Range excludes the upper bound, so it
                            // returns 0 to 5. Each of the six cases below is equally likely and no
                            // default is needed.
                            switch (Random.Range(0,6))
                            {
                                case 0: 
                                    {
                                        gr15_main.my_Qi_LvUp++;
                                        break;
                                    }
                                case 1:
                                    {
                                        gr15_main.my_MinZon_LvUp++;
                                        break;
                                    }
                                case 2:
                                    {
                                        gr15_main.my_LinQiao_LvUp++;
                                        break;
                                    }
                                case 3:
                                    {
                                        gr15_main.my_DanSi_LvUp++;
                                        break;
                                    }
                                case 4:
                                    {
                                        gr15_main.my_TiPo_LvUp++;
                                        break;
                                    }
                                case 5:
                                    {
                                        gr15_main.my_WuXin_LvUp++;
                                        break;
                                    }
                            }

                        }
                        // The dialog is hidden and rebuilt at once with the new values under the
                        // same id, so confirming again rerolls once more for another 10 silver.
                        Panel_dialogBox.SetActive(false);

                        _main_.dialogBox_("黑狗澡盆", "<color=#BC1717><size=24>黑狗澡盆</size> " +
                                                   "\n注：可用于属性洗点,洗点范围只限于升级所得的那部分属性点(即括号内)." +
                                                   "\n当某一属性占比约50%+时洗点将自动停止,以便你确认是否所需." +
                                                   "\n\n气 " + gr15_main.my_Qi + "(" + gr15_main.my_Qi_LvUp + ")" +
                                                   "\n命中 " + gr15_main.my_MinZon + "(" + gr15_main.my_MinZon_LvUp + ")" +
                                                   "\n灵巧 " + gr15_main.my_LinQiao + "(" + gr15_main.my_LinQiao_LvUp + ")" +
                                                   "\n胆识 " + gr15_main.my_DanSi + "(" + gr15_main.my_DanSi_LvUp + ")" +
                                                   "\n体魄 " + gr15_main.my_TiPo + "(" + gr15_main.my_TiPo_LvUp + ")" +
                                                   "\n悟性 " + gr15_main.my_WuXin + "(" + gr15_main.my_WuXin_LvUp + ")  " +
                                                   "\n\n点击确认立即使用.\n人物需要达到10级+,每次使用需银两*10.</color>\n\n"
                                                   + ItemHelp_, 550, "确认", "取消");

                        // Stop rule: if any one stat got at least half_Lv points, the rebuilt
                        // dialog is hidden again and a tip asks the player to check. Example:
                        // my_Lv 12 gives half_Lv 6, so a draw that puts 6 of 12 points into 命中
                        // closes it, while 2 points in every stat keeps it open. With odd levels
                        // the rounding down makes the bar slightly under half: my_Lv 15 stops at
                        // 7.
                        if (gr15_main.my_Qi_LvUp >= half_Lv ||
                            gr15_main.my_MinZon_LvUp >= half_Lv ||
                            gr15_main.my_LinQiao_LvUp >= half_Lv ||
                            gr15_main.my_DanSi_LvUp >= half_Lv ||
                            gr15_main.my_TiPo_LvUp >= half_Lv ||
                            gr15_main.my_WuXin_LvUp >= half_Lv)
                        {
                            Panel_dialogBox.SetActive(false);
                            tips_("某属性占比已达到50%+,请确认..若非你所需,请继续!");
                        }


                    }
                    else
                    {
                        // Reached when silver is below 10 or my_Lv is below 10.
                        tips_("洗点所需条件不足.");
                    }

                    break;
                }

            case "椰子":
                {
                    // Food cases follow one pattern. Eat_cd must be 0 or less, and the item is
                    // rechecked. Then one unit is consumed, stats rise without a cap, my_danDu
                    // rises by 1 and Eat_cd is set to 30. YiChu_F at the end of this method then
                    // trims water, food and 体力 to their maximums.
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.YeZi > 0)
                        {
                            // Example: my_water 97 with my_water_max 100 becomes 103 here and is
                            // trimmed back to 100 by YiChu_F.
                            gr15_main.YeZi -= 1;
                            gr15_main.my_water += 6;
                            gr15_main.my_tili += 2;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了椰子..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }
                    }
                    else
                    {
                        // The remaining cooldown is part of the tip text, so each different value
                        // is a new message for tips_ and is not suppressed as a repeat.
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "原味烤鱼":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.Item_SiPu_YuanWeiKaoYu > 0)
                        {
                            // All six ingredient counts are checked before any is deducted, so a
                            // shortfall in one leaves every count unchanged.
                            if (gr15_main.Yan >= 3 &&
                                  gr15_main.Tang >= 3 &&
                                  gr15_main.Cong >= 2 &&
                                  gr15_main.Jiang >= 2 &&
                                  gr15_main.DaPangHuoYu >= 1 &&
                                   gr15_main.TaoMu >= 3)
                            {
                                gr15_main.Yan -= 3;
                                gr15_main.Tang -= 3;
                                gr15_main.Cong -= 2;
                                gr15_main.Jiang -= 2;
                                gr15_main.DaPangHuoYu -= 1;
                                gr15_main.TaoMu -= 3;
                                gr15_main.my_tili += 20;
                                gr15_main.my_food += 20;
                                gr15_main.my_danDu++;
                                gr15_main.Eat_cd = 30;
                                // CiYu counts meals of this dish. The recipe count
                                // Item_SiPu_YuanWeiKaoYu is only checked, never reduced.
                                gr15_main.CiYu++;

                                Panel_dialogBox.SetActive(false);
                                tips_("你吃了一份原味烤鱼..");
                            }
                            else
                            {
                                tips_("食材准备不足..");
                            }

                        }
                        else
                        {
                            // Reached only when the recipe count is zero or less. The cooldown
                            // check above has already passed.
                            tips_("你没有原味烤鱼的食谱..");
                        }



                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }


            case "黄瓜":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.HuangGua > 0)
                        {
                            gr15_main.HuangGua -= 1;
                            gr15_main.my_water += 1;
                            gr15_main.my_food += 2;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            // CiGua counts cucumbers eaten. No other food case updates it.
                            gr15_main.CiGua++;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了黄瓜..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "红薯":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.HonSu > 0)
                        {
                            // The 红薯 case adds only food, 4 per unit.
                            gr15_main.HonSu -= 1;
                            gr15_main.my_food += 4;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了红薯..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }

                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "蕃茄":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.FanQue > 0)
                        {
                            // The 蕃茄 case adds 2 water and 1 food.
                            gr15_main.FanQue -= 1;
                            gr15_main.my_water += 2;
                            gr15_main.my_food += 1;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了蕃茄..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }

                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "费列罗":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.FeiLieLuo > 0)
                        {
                            // The 费列罗 case adds 8 体力, still with the my_danDu increment and
                            // cooldown.
                            gr15_main.FeiLieLuo -= 1;
                            gr15_main.my_tili += 8;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了费列罗..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }

                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "五仁":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.WuRenBin > 0)
                        {
                            // The 五仁 case adds 18 food.
                            gr15_main.WuRenBin -= 1;
                            gr15_main.my_food += 18;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了五仁饼..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "桃花酒":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.TaoHuaJiu > 0)
                        {
                            // The 桃花酒 case adds 15 water.
                            gr15_main.TaoHuaJiu -= 1;
                            gr15_main.my_water += 15;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你饮了桃花酒..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }

                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "渴水散":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.Item_YaoFang_KeSuiSan > 0)
                        {
                            // The three ingredient counts are all checked before any is spent. The
                            // recipe count is only checked.
                            if (gr15_main.ShanZa >= 2 &&
                                gr15_main.GanCao >= 2 &&
                                gr15_main.GouSen >= 1)
                            {
                                gr15_main.ShanZa -= 2;
                                gr15_main.GanCao -= 2;
                                gr15_main.GouSen -= 1;
                                gr15_main.my_water += 5;
                                gr15_main.my_tili += 4;
                                gr15_main.my_food += 3;
                                gr15_main.my_danDu++;
                                gr15_main.Eat_cd = 30;
                                Panel_dialogBox.SetActive(false);
                                tips_("你服下一剂渴水散,感觉好多了..");
                            }
                            else
                            {
                                tips_("制作渴水散的材料不足..");
                            }

                        }
                        else
                        {
                            tips_("你并没有药方.渴水散..");
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "奈何天":
                {
                    if (gr15_main.Go_NaiHeTian > 0)
                    {
                        gr15_main.Go_NaiHeTian -= 1;
                        // event_ID is assigned before SendMessage, which calls Event_Show_F
                        // synchronously, so the value is already in place when that handler runs.
                        // The charge is spent before the event is sent.
                        gr15_main.event_ID = 10130;
                        GameObject.Find("ScriptBox").SendMessage("Event_Show_F"); 
                        Panel_dialogBox.SetActive(false);
                        tips_("身体感受到轻微拉扯,恍个神的功夫,目的地已到.");
                    }
                    else
                    {
                        tips_("古符.奈何天已经被用完了..");
                    }

                    break;
                }

            case "山楂":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.ShanZa > 0)
                        {
                            // 山楂 consumed here is the same count the 渴水散 case spends two of.
                            gr15_main.ShanZa -= 1;
                            gr15_main.my_water += 2;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了山楂..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }

                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "巴豆":
                {
                    if (gr15_main.BaDou > 0)
                    {
                        // The comparison is strictly greater, so 体力 of exactly 15 is refused and
                        // this case can never leave 体力 at 0 or below; 16 leaves 1.
                        if (gr15_main.my_tili > 15)
                        {
                            gr15_main.BaDou -= 1;
                            gr15_main.my_tili -= 15;
                            Panel_dialogBox.SetActive(false);
                            tips_("你用巴豆祛丹毒..也不知是福是祸..");
                            // my_danDu is lowered only when positive. Otherwise it is set to 0,
                            // which also lifts a negative value back to 0.
                            if (gr15_main.my_danDu > 0)
                            {
                                gr15_main.my_danDu -= 1;
                            }
                            else
                            {
                                gr15_main.my_danDu = 0;
                            }
                        }
                        else
                        {
                            tips_("体力不足,切勿强行继续!");
                        }

                    }
                    else
                    {
                        tips_("已经没有了..");
                    }

                    break;
                }

            case "蜜瓜":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.MiGua > 0)
                        {
                            // The 蜜瓜 case adds 5 体力, 5 food and 10 water in one use.
                            gr15_main.MiGua -= 1;
                            gr15_main.my_tili += 5;
                            gr15_main.my_food += 5;
                            gr15_main.my_water += 10;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了蜜瓜..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            case "沙枣":
                {
                    if (gr15_main.Eat_cd <= 0)
                    {
                        if (gr15_main.SaZao > 0)
                        {
                            // The 沙枣 case adds 1 体力 and 1 food.
                            gr15_main.SaZao -= 1;
                            gr15_main.my_tili += 1;
                            gr15_main.my_food += 1;
                            gr15_main.my_danDu++;
                            gr15_main.Eat_cd = 30;
                            Panel_dialogBox.SetActive(false);
                            tips_("你吃了沙枣..");
                        }
                        else
                        {
                            tips_("已经没有了..");
                        }
                    }
                    else
                    {
                        tips_("不要吃太快哟!您歇歇先? 还有 " + gr15_main.Eat_cd + "秒");
                    }

                    break;
                }

            // Gate: both base sword skills must be at 9 or more, and their own cases cap at 10.
            // This case has no my_Lv check.
            case "雷泽剑":
                {
                    if (gr15_main.Skill_GangLeiJianFa >= 9 && gr15_main.Skill_RouZeJianFa >= 9)
                    {
                        // GF_Lv < 12 allows the upgrade from 11 to 12 but not beyond. Every cap in
                        // this switch uses the same strict comparison, so a cap of N means N is
                        // the highest level reachable.
                        if (GF_Lv < 12)
                        {
                            // Both costs are computed from GF_Lv, the level shown in the dialog,
                            // and are tested together before anything is deducted, so a shortage
                            // in either changes nothing.
                            if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp))
                            {
                                Panel_dialogBox.SetActive(false);
                                gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 3;
                                gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                                // The skill field itself is incremented, but GF_Lv is not updated.
                                // The panel is hidden, so the next attempt goes through
                                // Button_UpLv_Skill_F again, which reloads it.
                                gr15_main.Skill_LeiZeJianQi++;
                                tips_(suc);
                                // Every successful upgrade in this switch adds my_danDu in
                                // proportion to the level upgraded from. Here, level 5 adds 15.
                                gr15_main.my_danDu += GF_Lv * 3;
                            }
                            else
                            {
                                tips_(lack);
                            }

                        }
                        else
                        {
                            tips_(err);
                        }

                    }
                    else
                    {
                        tips_("需要刚雷剑法和柔泽剑法同时达到9级.");
                    }

                    break;
                }

            case "柔泽剑":
                {
                    // Cap 10, pills from Pill_PeiYuanDan_1 at factor 3, and my_Lv of at least
                    // shengji. Many of the lower-tier cases below follow this same shape.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_RouZeJianFa++;
                            tips_(suc);
                            // my_danDu grows with the level upgraded from, so going from 9 to 10
                            // adds 27.
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "刚雷剑":
                {
                    // Mirrors 柔泽剑. Both skills must reach 9 before the 雷泽剑 case allows any
                    // upgrade.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_GangLeiJianFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "咫尺天涯":
                {
                    // Higher tier: Pill_PeiYuanDan_2 at factor 2 and my_Lv of at least 30. The
                    // failure tip appends the level rule even when only pills or experience are
                    // short.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 30)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ZiCiTianYa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需30+");
                        }

                    }
                    else
                    {
                        tips_(err);         //err
                    }


                    break;

                }

            case "拂柳踏月":
                {
                    // Lower-tier pills at factor 3, but my_Lv must be at least 15 rather than
                    // shengji.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 15)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_FuNiuTaYue++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需15+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "流星铁拳":
                {
                    // Cap 12, Pill_PeiYuanDan_2 at factor 2, my_Lv 30. For example, going from 11
                    // to 12 takes 22 pills and 3520 experience.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 30)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LiuXinTieQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需30+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "陨铁拳":
                {
                    // Cap 11 instead of 10, with my_Lv of at least 20 and lower-tier pills at
                    // factor 3.
                    if (GF_Lv < 11)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 20)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_YunTieQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需20+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }
            case "碎石拳":
                {
                    // Standard lower-tier shape: cap 10, factor 3, my_Lv of at least shengji.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SuiSiQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "砂锅拳":
                {
                    // Pill factor 2 and my_Lv compared with a literal 5, the same value as
                    // shengji.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 5)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SaGuoQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "劈山刀":
                {
                    // Cap 10 with a literal level check of 5.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 5)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_PiSanDao++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }

                    else
                    {
                        tips_(err);
                    }


                    break;
                }
            case "五郎八卦棍":
                {
                    // Cap 11 with a literal level check of 5, so level 11 is reachable here.
                    if (GF_Lv < 11)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 5)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_WuLangBaGuaGun++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "金刚袈裟":
                {
                    // Cap 11 and my_Lv of at least 20. The failure tip names the level rule.
                    if (GF_Lv < 11)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 20)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_JinGangJiaSa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需20+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "算红尘":
                {
                    // Cap 12, Pill_PeiYuanDan_2 at factor 2, and my_Lv of at least 40.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 40)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SuanHonCen++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需40+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "喵喵缩骨":
                {
                    // Cap 9 with lower-tier pills at factor 3.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_MiaoMiaoSuoGuGong++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "小肉球拳":
                {
                    // Same cap and costs as 喵喵缩骨.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_XiaoRouQiuQuanFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }


            case "兽王拳":
                {
                    // Cap 11, Pill_PeiYuanDan_2 at factor 2, and the highest level gate among the
                    // higher-tier fists: my_Lv of at least 50.
                    if (GF_Lv < 11)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 50)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SouWangQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需50+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "猫拳":
                {
                    // Cap 10, Pill_PeiYuanDan_2 at factor 2, my_Lv 30.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 30)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_MaoQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需30+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "蛇拳":
                {
                    // Cap 9, factor 3, my_Lv of at least shengji.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SeQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "猴拳":
                {
                    // Same rules as 蛇拳.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_HouQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "孤烟直":
                {
                    // Cap 9, factor 3, my_Lv of at least shengji.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_GuYanZiXinFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "天地沙鸥":
                {
                    // Same rules as 孤烟直.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_TianDiSaOuXinFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "四野穹炉":
                {
                    // Same as its two neighbours, except that the level is written as a literal 5.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 5)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SiYeQiongLuXinFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "基础箭术":
                {
                    // Cap 7. Going from 6 to 7 takes 18 pills and 120 experience.
                    if (GF_Lv < 7)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_JiCuJianSu++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "裂风腿":
                {
                    // Cap 9, factor 3.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LieFenTui++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "猛虎落地":
                {
                    // Cap 9, factor 3.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_MenHuLuoDiSi++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;

                }

            case "猪突功":
                {
                    // Cap 7. Going from 6 to 7 takes 18 pills and 150 experience.
                    if (GF_Lv < 7)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ZuTuGong++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "菜鸟号操作手册":
                {
                    // Pill factor 4 but my_danDu only rises by GF_Lv*2. Cap 12.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 4 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 4;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_CaiNianHaoCZSC++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "圣弗朗航海指南":
                {
                    // Same rules as 菜鸟号操作手册.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 4 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 4;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SenFoLangHHZN++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "老杂毛":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LaoZaMaoPenCiDaFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }


            case "未成年":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_WeiCenNianJinSenGon++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "精神病":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_JinSenBinFuTiSu++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "山河望气":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SanHeWangQiSu++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }


            case "流沙刀":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LiuSaDaoFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }


            case "狼牙咆哮":
                {
                    // Cap 12, Pill_PeiYuanDan_2 at factor 2, and my_Lv of at least 20.
                    if (GF_Lv < 12)
                    {
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 20)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LangYaPaoXiaoSa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需20+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }


            case "狼牙风拳":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LangYaFenQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "狼爪功":
                {
                    // Cap 9, factor 3.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_LangZuaGong++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "二连挠":
                {
                    // Single-factor costs: pills and my_danDu both change by GF_Lv. Cap 6.
                    if (GF_Lv < 6)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ErLianNao++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "疯狗拳":
                {
                    // Same as 二连挠: cap 6, with pills and my_danDu changing by GF_Lv.
                    if (GF_Lv < 6)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_FengGouQuan++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "长拳粗":
                {
                    // The lowest cap here, 5. Going from 4 to 5 costs 4 pills and 20 experience.
                    if (GF_Lv < 5)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_CangQuanCuJie++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "黑水基础拳":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_HeiSuiJiCuQuanFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "黑水基础心":
                {
                    // Cap 10, factor 3.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_HeiSuiJiCuXinFa++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "蛮牛劲":
                {
                    // Cap 9, factor 3.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ManNiuJin++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }


            case "野性直":
                {
                    // Pills at factor 7 but my_danDu only at factor 2. Going from 8 to 9 takes 56
                    // pills and 40 experience.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 7 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 7;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_YeXinZiJue_CanPian++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "醉剑":
                {
                    // Cap 9, with both pills and my_danDu at factor 2.
                    if (GF_Lv < 9)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ZuiJianJue++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "青莲剑":
                {
                    // Cap 13 and my_Lv of at least 20. Pills are charged at factor 4, but my_danDu
                    // rises by factor 3.
                    if (GF_Lv < 13)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 4 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 20)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 4;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_QinLianJianGe++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需20+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "丹毒心":
                {
                    // The experience check is made against my_danDu itself, priced at GF_Lv*1200,
                    // alongside Pill_PeiYuanDan_3 and my_Lv of at least 100.
                    if (GF_Lv < 13)
                    {
                        if (gr15_main.Pill_PeiYuanDan_3 >= GF_Lv * 3 && gr15_main.my_danDu >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 100)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_3 -= GF_Lv * 3;
                            // Subtraction happens before the reward is added back. At level 2 the
                            // net change is -2400 + 6 = -2394.
                            gr15_main.my_danDu -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_DanDuXinJin++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需100+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "贝尔德通用":
                {
                    // Cap 10, factor 3, my_Lv of at least shengji.
                    if (GF_Lv < 10)
                    {
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_BirdTonYonYu++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }

                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "青莲仙剑":
                {
                    // Prerequisite: 青莲剑 must be at 12 or more. That skill's own case caps it at
                    // 13, so the gate is reachable.
                    if (gr15_main.Skill_QinLianJianGe >= 12)
                    {
                        if (GF_Lv < 13)
                        {
                            // Pill_PeiYuanDan_3 at factor 3 and my_Lv of at least 100. For
                            // example, going from 5 to 6 takes 15 pills and 4995 experience.
                            if (gr15_main.Pill_PeiYuanDan_3 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 100)
                            {
                                Panel_dialogBox.SetActive(false);
                                gr15_main.Pill_PeiYuanDan_3 -= GF_Lv * 3;
                                gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                                gr15_main.Skill_QinLianXianJianJin++;
                                tips_(suc);
                                gr15_main.my_danDu += GF_Lv * 3;
                            }
                            else
                            {
                                tips_(lack + "且人物等级需100+");
                            }

                        }
                        else
                        {
                            tips_(err);
                        }

                    }
                    else
                    {
                        tips_("修行青莲仙剑经需12级青莲剑歌为根基!");
                    }

                    break;
                }

            case "古神一":
                {
                    // Cap 13, Pill_PeiYuanDan_3 at factor 3, and my_Lv of at least 100.
                    if (GF_Lv < 13)
                    {
                        if (gr15_main.Pill_PeiYuanDan_3 >= GF_Lv * 3 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 100)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_3 -= GF_Lv * 3;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_GuSenYiZi++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 3;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需100+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }

                    break;
                }

            case "坐忘":
                {
                    if (GF_Lv < 10)
                    {
                        // Pill_PeiYuanDan_3 at factor 16, but my_Danu is raised at factor 6. Going
                        // from 2 to 3 takes 32 pills and 300 experience and adds 12.
                        if (gr15_main.Pill_PeiYuanDan_3 >= GF_Lv * 16 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_3 -= GF_Lv * 16;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_ZuoWangJin++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 6;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }

                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "撒币":
                {
                    if (GF_Lv < 13)
                    {
                        // Cap 13, Pill_PeiYuanDan_2 at factor 4, and my_Lv of at least 30.
                        // my_danDu also rises by factor 4.
                        if (gr15_main.Pill_PeiYuanDan_2 >= GF_Lv * 4 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= 30)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_2 -= GF_Lv * 4;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_SaBiCenBin++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 4;
                        }
                        else
                        {
                            tips_(lack + "且人物等级需30+");
                        }

                    }
                    else
                    {
                        tips_(err);
                    }


                    break;
                }

            case "牛大健":
                {
                    if (GF_Lv < 6)
                    {
                        // Cap 6, with pills and my_danDu both at factor 2 and my_Lv of at least
                        // shengji.
                        if (gr15_main.Pill_PeiYuanDan_1 >= GF_Lv * 2 && gr15_main.GongFaJinLianCi >= (GF_Lv * GFUP_Exp) && gr15_main.my_Lv >= shengji)
                        {
                            Panel_dialogBox.SetActive(false);
                            gr15_main.Pill_PeiYuanDan_1 -= GF_Lv * 2;
                            gr15_main.GongFaJinLianCi -= (GF_Lv * GFUP_Exp);
                            gr15_main.Skill_NiuDaJianSenCao_Lv++;
                            tips_(suc);
                            gr15_main.my_danDu += GF_Lv * 2;
                        }
                        else
                        {
                            tips_(lack);
                        }

                    }
                    else
                    {
                        tips_(err);         //err
                    }


                    break;
                }
        }
        // Runs after every case, success or not. The placeholder text decides which list ScriptBox
        // is asked to rebuild, and a placeholder matching none of the three strings refreshes
        // nothing.
        if (InputField_UpLv_Skill.placeholder.GetComponent<Text>().text == "例：牛大健身操")
        {
            GameObject.Find("ScriptBox").SendMessage("Button_Skill_F");
        }
        else if (InputField_UpLv_Skill.placeholder.GetComponent<Text>().text == "例：渴水散")
        {
            GameObject.Find("ScriptBox").SendMessage("Button_Item_F");
        }

        else if (InputField_UpLv_Skill.placeholder.GetComponent<Text>().text == "例：沙枣")
        {
            GameObject.Find("ScriptBox").SendMessage("Button_SuCai_F");
        }

        // Clamping comes last, after any case may have pushed water, food or 体力 past their
        // maximums.
        YiChu_F();

    }

    /// <summary>
    /// Clamps only from above: water, food and 体力 to their stored maximums, my_xinYun to 100 and
    /// my_silver to 2000000000. Values below zero are left as they are. It then asks ScriptBox to
    /// run Lv_Exp_Function on the clamped values.
    /// </summary>
    private void YiChu_F() //脏数据校正
    {
        if (gr15_main.my_water > gr15_main.my_water_max)
        {
            gr15_main.my_water = gr15_main.my_water_max;
        }

        if (gr15_main.my_food > gr15_main.my_food_max)
        {
            gr15_main.my_food = gr15_main.my_food_max;
        }

        if (gr15_main.my_tili > gr15_main.my_tili_max)
        {
            gr15_main.my_tili = gr15_main.my_tili_max;
        }

        // For example, my_xinYun 130 becomes 100; the cap is fixed here rather than read from a
        // max field.
        if (gr15_main.my_xinYun > 100)
        {
            gr15_main.my_xinYun = 100;
        }

        // The silver ceiling is a fixed literal, so any amount above it is cut back to exactly
        // 2000000000.
        if (gr15_main.my_silver > 2000000000)
        {
            gr15_main.my_silver = 2000000000;
        }


        // Sent after all the clamps, so that handler sees the trimmed values.
        GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");

    }


    /// <summary>
    /// Suppresses repeats: a message equal to gr15_main.Text_Tips_ONCE is dropped, so the same tip
    /// twice in a row spawns only one prefab. The text itself is never passed to Tips; it is only
    /// recorded in Text_Tips_ONCE right after the prefab is created.
    /// </summary>
    private void tips_(string ss = "", float ff = 0f) //tips_提示函数
    {
        if (gr15_main.Text_Tips_ONCE != ss)
        {
            // When an earlier message is still recorded, the spawn and the record are deferred
            // through DelayToInvoke.DelayToInvokeDo with ff, which defaults to 0. When nothing is
            // recorded, both happen at once.
            if (gr15_main.Text_Tips_ONCE != string.Empty)
            {
                // The repeat test was made at call time, so two different messages issued in a row
                // are both spawned, even though the second is recorded only when its delayed
                // action runs.
                StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
                {
                    Tips();
                    gr15_main.Text_Tips_ONCE = ss;
                }, ff));
            }
            else
            {
                Tips();
                gr15_main.Text_Tips_ONCE = ss;
            }
        }
    }


    /// <summary>
    /// Instantiates the Image_Tips prefab from a Resources folder and places it under the object
    /// tagged Panel_Tips. FindWithTag returns null when nothing has that tag, and reading transform
    /// from it then throws.
    /// </summary>
    private void Tips()//彈出提示页
    {
        GameObject Image_Tips = (GameObject)Instantiate(Resources.Load("Image_Tips"));
        // SetParent keeps the world position by default, so the local position and scale are reset
        // afterwards to centre the tip at unit scale inside the panel.
        Image_Tips.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform);
        Image_Tips.transform.localPosition = Vector3.zero;
        Image_Tips.transform.localScale = Vector3.one;
    }

}
