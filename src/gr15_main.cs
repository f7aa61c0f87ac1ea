/*
 * Runs the main game screen: it loads saved state, drives a half-second game clock, refreshes
 * derived attributes, shows bag, skill, item and achievement lists, and routes every dialog-button
 * press. Almost all player state is kept in public static fields, so event, save and skill scripts
 * on the ScriptBox object read and change the same values, and this class reaches them back
 * through SendMessage and GetComponent. At start it sends the save ID and version to a server with
 * a PostStream request, then applies the reply in one block: ban flags, daily sign-in, offline
 * rewards, gift codes, links and login notices. Awake must load data before Start derives values
 * from it. Time_Function then runs every 0.5 seconds for all timers.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// One value exists per static field however many instances there are, and it outlives scene
/// changes. Instance fields hold only scene UI references and data taken from the current session's
/// server reply.
/// </summary>
public class gr15_main : MonoBehaviour {

    //------------------------------------【公共物品】------------------------------------
    public GameObject 
    ScriptBox,
    Panel_StartGame, Panel_Gameing, Panel_dialogBox, Image_dialogBox, Image_AllValueShow, Panel_Event_Zoom,
    Panel_bag, Panel_HeiGouBaoXiang, Panel_Gift_Show, Button_WeiDian, Button_UpLv_Skill, Panel_Ban,
    Button_Gift_Other1, Button_Gift_Other2, Button_Shop, Button_DaZuo, Button_Gift, Button_Go_Help,
    Image_Title, Panel_IAP;

    public Button
    Button_Event_Left, Button_Event_Right;

    public Text
    Text_ver, Text_ID_sole, Text_Button_dialogBox_yes, Text_Button_dialogBox_no, Text_Event, Text_Event_ZOOM,
    Text_TopValueShow, Text_AllValueShow, Text_gouSi_Num, Text_bag_List, Text_Scene_ID, Text_ID_sole_ban,
    Text_HeiGouBaoXiang_Num, Text_Bag_Cells_Num_Max, Text_BG_ShowBoard, Text_ZiGong, Text_Gift_Tips,
    Text_Other_Tips, Text_GiftTips;

    public InputField
    InputField_IDsole_Copy, InputField_UpLv_Skill, InputField_Gift_Code;

    /// <summary>
    /// Static counters with no initializer start at zero. Awake asks ScriptBox to run Load_F before
    /// Start reads any of them, so Start works on loaded values. The grouped comments sort them
    /// into levels, attributes, favour, achievements, skills and item counts; an item or skill with
    /// a value above zero counts as owned in the bag and skill lists.
    /// </summary>
    public static int
    MSI_Last, Eat_cd, Up_S_ID, Cheat_PHP, Cheat_Local,
    CaoYuan_SkipNum, GeBi_SkipNum, ShaMo_SkipNum, JinHai_SkipNum, WaiHai_SkipNum, Jiang_SkipNum,
    GetDay, FangZhi_Timer, FangZhi_Timer_GY, ADS_num, Ads_dayNum, AD_Time, ad_touch_temp,
    Image_Title_id, login_num, timer, FZ_Time, Tools_Num, SiSenEnCi_OnOff, XianYuTeKuai_OnOff,
    HuLuTen_Lv, IAP_, IAP_cd,
    //等级与经验
    my_Lv, my_Exp, my_NextEXP, dogshit_max, dogshit, my_dogshit, my_ZiGong,
    //生存/战斗属性
    my_tili_max, my_food_max, my_water_max, my_gonJi, my_fangYu, my_minJie,
    //关键属性
    my_Qi, my_MinZon, my_LinQiao, my_DanSi, my_TiPo, my_WuXin,
    my_Qi_LvUp, my_MinZon_LvUp, my_LinQiao_LvUp, my_DanSi_LvUp, my_TiPo_LvUp, my_WuXin_LvUp,
    my_Qi_Other, my_MinZon_Other, my_LinQiao_Other, my_DanSi_Other, my_TiPo_Other, my_WuXin_Other, my_WuXin_Temp,
    //高级属性
    my_linJue, my_linJue_Other, my_huiGeng, my_huiGeng_Other, my_daoXing, my_daoXing_Other,
    my_xueSi, my_danDu, my_xueSi_add, GongFaJinLianCi,
    Bag_Cells_Num_Max, Bag_Cells_Num_Max_Other, Bank_ManBoYu,
    YeZiDao_House, YeZiDao_Eat, Del_LiSiSuGuo,
    //好感
    HaoGan_XianYuZen, HaoGan_QianYuanWai, HaoGan_LieHuLaoCen, HaoGan_HuangDaXian, HaoGan_ZangLaoGe,
    HaoGan_YangWeiBiaoJu, HaoGan_QinPinSi, HaoGan_TieQuanMen, HaoGan_XieYueGuan, HaoGan_LeiZeJianPai,
    HaoGan_HeiSuiMen, HaoGan_SiShen, BangTuoWuGuoJiaCaiLi, BaiNianWangGuoGDP, HaoGan_BaiJinZen,
    //成就
    Kill_Lang, Kill_LaoHu, Kill_NanRen, Kill_NvRen, Kill_Zu, Kill_Gou, Kill_Yu, Kill_Mao, Kill_YinZe,
    Kill_TuZi, Kill_Cong, Kill_Long, BiMengGen, PiaoSu, TaiJianSangQinLuo, EGun, YuNvYouGua, CiGua, CiYu,
    JianQian, KaiBaoXiang, NiBuXinLe, KuaiDiXiaoGe, KaiFang, CiJiBa, RiCangBuSen, QingLianDuSu, GanDu,
    //功法
    Skill_ZuiJianJue, Skill_ZuoWangJin, Skill_YeXinZiJue_CanPian, Skill_QinLianJianGe, Skill_QinLianXianJianJin,
    Skill_SaBiCenBin, Skill_SaGuoQuan, Skill_SuiSiQuan, Skill_YunTieQuan, Skill_LiuXinTieQuan, Skill_HouQuan,
    Skill_SeQuan, Skill_MaoQuan, Skill_SouWangQuan, Skill_GuSenYiZi, Skill_SuanHonCen, Skill_ManNiuJin,
    Skill_WuLangBaGuaGun, Skill_PiSanDao, Skill_JinGangJiaSa, Skill_FuNiuTaYue, Skill_ZiCiTianYa,
    Skill_GangLeiJianFa, Skill_RouZeJianFa, Skill_LeiZeJianQi, Skill_DanDuXinJin, Skill_FengGouQuan,
    Skill_ErLianNao, Skill_LangZuaGong, Skill_ZuTuGong, Skill_LangYaFenQuan, Skill_MenHuLuoDiSi,
    Skill_HeiSuiJiCuXinFa, Skill_HeiSuiJiCuQuanFa, Skill_CangQuanCuJie, Skill_LieFenTui, Skill_SiYeQiongLuXinFa,
    Skill_TianDiSaOuXinFa, Skill_JiCuJianSu, Skill_LangYaPaoXiaoSa, Skill_SanHeWangQiSu, Skill_LiuSaDaoFa,
    Skill_GuYanZiXinFa, Skill_BirdTonYonYu, Skill_XiaoRouQiuQuanFa, Skill_MiaoMiaoSuoGuGong,
    Skill_JinSenBinFuTiSu, Skill_WeiCenNianJinSenGon, Skill_LaoZaMaoPenCiDaFa, Skill_SenFoLangHHZN,
    Skill_CaiNianHaoCZSC,
    //物品
    Go_NaiHeTian, Item_ZhuanYunMiaoLinDang, ZhuLePai, MiDieXiang, BaDou, Item_SiPu_BaDouMiZiRouPai,
    LonSuoHeiNi, JinHuaHeiWan, CanJian, HonSu, BaoCai, DouJiao, QueZi, HuangGua, DaDou, KuGua, MinHeSui,
    XiaoKeRiJi, JinHuaZiWan, JiFenTuTou, FengZiXin, MuTou, HuPi, TaoMu, TaoHua, TaoHuaJiu, YeFuPi, YangPi,
    LangPi, YeNiuJin, YeJiDan, HuGu, ZangZiRou, YangTuiRou, CunJinRuanGu, YeJi, YeTu, YuanBaoTu, ZaZiJi,
    Mi, MianFen, Yan, Tang, YeZuCangYa, erNiuWuGuan_VIP, FenZenZu, PinPinWuQiXiaoMuXia,
    Pill_PeiYuanDan_1, Pill_PeiYuanDan_2, Pill_PeiYuanDan_3, Pill_PeiYuanDan_4, WuMinYuJian,
    GouSen, CiJin, YanPi, QiuHuanHua, LangWeiHua, ZuYeQin, ShanZa, Item_YaoFang_KeSuiSan, HaoRenKa, HuBian,
    ZuSu, ZuSuWang, ZuDan, DaPangHuoYu, TieKuangSi, SenTieDin, JinTieDin, SiJinXiangLang, WenSiFangJin,
    XiYuFenBiJiNi, YeXinXiangPiXionYi, NinLuoPa, YanYuBuWaWa, DaCuiHaoBangSou, TieHuBi, TieHuJian, TieLinJia,
    DaCuiYouHuiJuan, CiCiGuo, GuiHuaFu, HeiSuiZeBiJin, TaoMuSouZuo, KaiGuangTaoMuJian, TaoMuBuKeMiaoSu,
    JiGuanMuLon, TieQuanMen_MuPai, LeiFengXia_RenZhen, YinZeiZuoAnGonJu, ShanZaZi, XianZa,
    SanZaKeZanYouHuiJuan, Cong, JiuCai, FanQue, YuMi, Jiang, DaRouXia, DaRouXie, ELuanSi, MaoBoHe,
    XionMaoLaJiang, FeiLieLuo, WuRenBin, SaZiHua, GanCao, SaZao, MiGua, SaMinDai, SaLongZiJiao, SaLongZiLin,
    BaiNi, NianYuQiSiHuiZang, GouYan, GR10_DaoZiLin, BirdHangHaiXuKeZen, Ship_CaiNiaoHao, RuMengLin,
    XinMengLin, Item_SiPu_YuanWeiKaoYu, GangNi, HaiSaZiPi, HaiJiaoZiGu, HuiJinBi, JiaoWangHaoJiao_Wei, YeZi,
    KonJianSi, HeiGouZaoPen, ZuSenRiJi_SuiPian, DaYinYunTianDa, GuiMao, XinPianYaoSi, EYuPi, EPiSouHuan,
    EPiYaoDai, QinQuXiaoPiBian, BaiTaoDiaoSu;

    /// <summary>
    /// dialogBox_id records which dialog is open and picks the branch in Button_DialogBox_Yes_F and
    /// Button_DialogBox_No_F. Text_Tips_ONCE holds the last tip text so tips_ can drop a repeat.
    /// Gift_Code_Last stores the last gift code redeemed so that code cannot pay out twice.
    /// </summary>
    public static string
    dialogBox_id, Text_Tips_ONCE, ID_sole, SLab, Gift_Code_Last;

    /// <summary>
    /// These initializers apply only when the class is first loaded. Each is a default that loaded
    /// save data can replace; event_ID 1 is also the scene the player is sent back to when stamina
    /// runs out.
    /// </summary>
    public static int 
    event_ID = 1,//当前场景ID
    bl_XiDiErWu_SenYou = 1,//席地而悟时的状态,1为沉浸，2为远游
    //银两
    my_silver = 500,
    //生存属性
    my_tili = 80,//体力
    my_food = 80,//饮食，饮为0时，体力衰减
    my_water = 80,//饮水，饮为0时，体力衰减
    //自身杂项
    my_xinYun = 50,
    my_xiaYi = 50,
    my_souMin = 30000;

    //功法相关
    public static int
    //基础功法-牛大健身操
    Skill_NiuDaJianSenCao_Lv = 1;//牛大健身操.等级

    /// <summary>
    /// Base address for all three server endpoints used below: the startup check, gift recovery and
    /// the stat upload each append their own script name to it.
    /// </summary>
    public static string
    Http_Head = "http://203.0.113.10/GR15";//当前主机

    //------------------------------------【定义/临时物品】------------------------------------
    private int// 
    tl,
    food,
    water,
    BL104_TEMP,//汇总输出金额
    wuXin_temp_cd,//悟性临时buff持续时长（持续20秒）
    HL_HIGH,//对话框高度
    HL_SIZE,//对话框文字大小
    XiDi_Exp,//席地而悟每次所得经验
    GetDay_php,//当天日期
    GameingTime,//游戏进行时长,用于离线计时
    //PHP数据临时储存区
    add_Num,
    add_silver_PHP,add_TiLi_PHP,add_Water_PHP,add_Food_PHP,add_Exp_PHP,add_XueSi_PHP,
    add_XiaYi_PHP,add_XinYun_PHP,add_Qi_PHP,add_MinZon_PHP,
    add_LinQiao_PHP,add_DanSi_PHP,add_TiPo_PHP,add_WuXin_PHP;

    /// <summary>
    /// Strings filled from the startup server reply in Rigged_php. Until that reply is read they
    /// stay null, and the button handlers that open links check for null before use.
    /// </summary>
    private string
    HL_TEXT,//对话框文本
    downBtnName,//当版本不匹配时的下载按钮名称
    netTips,//网络端获取的提示语
    //php临时数据储存区
    add_ID,Download_Link,
    //PHP数据临时储存区
    Buy_Link,Help_Link,Other1_Link,Other2_Link,Other1_Link_Name,Other2_Link_Name,
    Gift_Code,Gift_Num,//礼包码
    abc5,abc6,abc7,//内部资料
    BagList_Name_num,//背包物品数量信息,独立出来是为了便于刷新
    Ver_PHP,//版本信息
    LoginTips,//登陆提示

    //其他
    client_Plan;//上报用的客户端系统内核

    //数据上报备用存储区
    private string
    bak01,bak02,bak03,bak04,bak05,
    bak06,bak07,bak08,bak09,bak10;

    /// <summary>
    /// A 32-symbol alphabet that leaves out I, O, 0 and 1. ID_sole_creat draws seven symbols from
    /// it, which gives 32^7, about 3.4 × 10^10, possible IDs.
    /// </summary>
    private string[] ID_c_a = { "A", "B", "C", "D", "E", "F", "G", "H", "J", "K", "L", "M",
    "N", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "2", "3", "4", "5", "6", "7", "8", "9" };//生成ID_sole的部分数组256

    //header
    private string
    php1 = string.Empty, php2 = string.Empty, php3 = string.Empty, php4 = string.Empty, php5 = string.Empty,
    php6 = string.Empty, php7 = string.Empty, php8 = string.Empty, php9 = string.Empty, 

    //服务端参数
    TopSwitch = string.Empty;

    //上报数值的备用区域
    private string
    Upbak01 = string.Empty, Upbak02 = string.Empty, Upbak03 = string.Empty, Upbak04 = string.Empty, Upbak05 = string.Empty,
    Upbak06 = string.Empty, Upbak07 = string.Empty, Upbak08 = string.Empty, Upbak09 = string.Empty, Upbak10 = string.Empty;


    //------------------------------------【结束游戏/挂起游戏时的处理】------------------------------------

    public void OnApplicationQuit()//结束游戏时的处理
    {
        // Moves the offline baseline forward by the seconds played this session. Rigged_php later
        // adds (server time − FZ_Time) to dogshit, and dogshit already rose by one per second
        // while playing. For example, baseline 1000, 300 seconds played, quit, next login at 5000:
        // FZ_Time becomes 1300 and only 3700 is added, not 4000.
        FZ_Time += GameingTime;//兼容以往版本计时
        // GameingTime must be cleared once it is folded into FZ_Time, or a later pause or quit
        // would add the same seconds again.
        GameingTime = 0;//结束游戏,计时归零
        GameObject.Find("ScriptBox").SendMessage("Save_F");//游戏结束时存档
    }

    /// <summary>
    /// Unity calls this with true when the app goes to the background and false when it returns.
    /// Only the true case does any work.
    /// </summary>
    public void OnApplicationPause(bool isPause)//挂起后返回时的处理
    {
        if (isPause == true)//切出游戏,若主界面打开则提交延时记录,并结束计时
        {
            // The upload and time fold happen only while the main play panel is shown. If the app
            // is paused on the start screen, the session clock has not been counted in the same
            // way, so it only saves.
            if (Panel_Gameing.activeSelf == true)//挂起游戏并最小化
            {
                FZ_Time += GameingTime;//兼容以往版本计时
                GameingTime = 0;//暂时忘记计时
                // Button_GR15_send decides by itself, through bak02 thresholds, whether to start
                // the upload coroutine. It may do nothing.
                Button_GR15_send();//执行检查并根据情况提交用户数据信息
            }
            else//断网打开/闪屏界面加载时被切出,无需执行Button_GR15_send()
            {

            }
            // Saves whether or not the play panel was open, because the OS may end a backgrounded
            // app without ever calling OnApplicationQuit.
            GameObject.Find("ScriptBox").SendMessage("Save_F");
        }
        else//重新返回不执行任何操作
        {

        }
    }
    //------------------------------------【游戏开始流程】------------------------------------
    void Awake()//游戏主界面加载最早执行的方法位于Start()之前
    {
        // Awake runs before Start, so loading here ensures Start and Value_update see saved values
        // instead of static defaults. SendMessage calls Load_F on every script of the ScriptBox
        // object that defines it.
        GameObject.Find("ScriptBox").SendMessage("Load_F");//读取上次最后记录的数据

        // Image_Title_id is loaded state. Rigged_php sets it to 1 when the server sends a login
        // notice, so the title overlay keeps showing on later launches as well.
        if (Image_Title_id == 0)//若无需登陆
        {
            Image_Title.SetActive(false);
        }
        else//需登陆
        {
            Image_Title.SetActive(true);
        }
    }

    /// <summary>
    /// Start shows the start panel and hides all pop-ups, fixes session values, starts the
    /// 0.5-second clock, then derives attributes and checks for pending level-ups. Server contact
    /// waits until the player presses start.
    /// </summary>
    void Start()
    {
        //开始游戏流程
        Panel_StartGame.SetActive(true);
        Panel_Gameing.SetActive(false);
        // Counts launches. UploadLogin reports it as login_num.
        login_num++;//累计打开游戏次数

        // MSI_Last is the silver baseline YanZen_F compares against. A jump of more than 2,000,000
        // over it leads to a ban flag, so it must start from the loaded balance.
        MSI_Last = my_silver;//调整银两的初始记录数
        
        // AD_Time counts half-second ticks. A stored value above 120, that is over 60 seconds, is
        // cut to 60–79 ticks, about 30–40 seconds, so a launch never has to wait out a long saved
        // ad cooldown.
        if (AD_Time > 120)//开启游戏为视频广告重置CD
        {
            AD_Time = Random.Range(60, 80);
        }

        //临时补丁
        if (ID_sole == string.Empty || ID_sole == null)
        {
            // Gives a save that has no ID a new "15_" plus seven-symbol ID. That ID is what the
            // server requests and the ban screen use.
            ID_sole_creat();
        }
        Text_ver.text = "ver " + Application.version;
        //显示版本

        //默认全部UI关闭
        Image_AllValueShow.SetActive(false);
        Panel_dialogBox.SetActive(false);
        Panel_Event_Zoom.SetActive(false);
        Panel_bag.SetActive(false);
        Panel_HeiGouBaoXiang.SetActive(false);
        Panel_Ban.SetActive(false);
        Panel_IAP.SetActive(false);
        Panel_Gift_Show.SetActive(false);

        DaZuo_BtnShow();

        //悟性临时变量相关
        my_WuXin_Temp = 0;
        wuXin_temp_cd = 0;

        // The only clock: Time_Function runs every 0.5 seconds from now on. So timer counts
        // half-seconds, and every modulus inside it is in half-second units.
        InvokeRepeating("Time_Function", 0f, 0.5f);

        // Value_update must come first: Lv_Exp_Function reads my_tili_max when it refills stamina
        // on level-up and then redraws the top bar.
        Value_update();
        Lv_Exp_Function();//初始化加载可能要给予的属性点等
    }

    //------------------------------------【开始游戏】------------------------------------
    public void Button_StartGame_F()//继续游戏/开始游戏
    {
        //复检随机变量
        CaoYuan_SkipNum = Random.Range(8, 16);
        // Random.Range with int arguments leaves out the upper bound, so for example
        // CaoYuan_SkipNum falls in 8–15 and WaiHai_SkipNum in 35–47. They are drawn again on every
        // start.
        GeBi_SkipNum = Random.Range(12, 20);
        ShaMo_SkipNum = Random.Range(16, 24);
        JinHai_SkipNum = Random.Range(15, 18);
        WaiHai_SkipNum = Random.Range(35, 48);
        Jiang_SkipNum = Random.Range(10, 18);

        //保持BOSS战的序列正常
        GameObject.Find("ScriptBox").SendMessage("SiSenEnCi_OnOff_F");
        //保持BOSS战的序列正常
        GameObject.Find("ScriptBox").SendMessage("XianYuTeKuai_OnOff_F");

        // Switches from the start screen to play. From now on OnApplicationPause treats the
        // session as active and will fold time and try the upload.
        Panel_StartGame.SetActive(false);
        Panel_Gameing.SetActive(true);

        //狗屎数
        Text_gouSi_Num.text = dogshit.ToString();

        //ID克隆
        InputField_IDsole_Copy.text = ID_sole;

        //检测函数连接服务器
        Rigged_();

        // Applies the ban flags as loaded, before the server reply comes in. Rigged_php checks
        // again once Cheat_PHP is refreshed, and YanZen_F may set Cheat_Local.
        if (Cheat_PHP == 1 || Cheat_Local == 1)
        {
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
        }
        else
        {
            Panel_Ban.SetActive(false);
        }

        // client_Plan is only sent in UploadLogin. It is fixed here, so every upload reports the
        // same platform string.
        client_Plan = "安卓";//其他平台以后再说
        //IOS版本中文版无内购
        Button_Shop.SetActive(false);

        //开始游戏时展示一次视频广告
        ShowRewardedAd();
    }

    //------------------------------------【属性相关函数】------------------------------------

    //属性刷新函数
    void Value_update()
    {
        //生存属性

        //狗窝/背包可以堆放的狗屎上限
        dogshit_max = 2000 + my_Lv * my_Lv + HuLuTen_Lv * 50 * HuLuTen_Lv * 50;

        //战斗属性
        //攻击（气+命中+胆识+体魄）防御（气+灵巧+悟性+体魄）敏捷（命中+灵巧+胆识+悟性）

        //关键属性
        my_Qi = my_Qi_Other + my_Qi_LvUp + Skill_NiuDaJianSenCao_Lv + Skill_QinLianJianGe * 2 + Skill_QinLianXianJianJin * 8 + Skill_MaoQuan * 2 + Skill_SouWangQuan * 2 + Skill_GuSenYiZi * 5 + WenSiFangJin + TaoMuSouZuo * 2 + Skill_JinGangJiaSa * 2 + Skill_LiuXinTieQuan * 2 + my_ZiGong * 10 + Skill_LeiZeJianQi * 3 + Skill_DanDuXinJin * 12 + Skill_LangYaFenQuan * 2 + Skill_LangYaPaoXiaoSa * 2 + GR10_DaoZiLin * 2;//步骤稍显繁杂，为便于管理，其他属性的计算参照此方法
        // Each key attribute is the sum of its _Other part (gifts and server rewards), its _LvUp
        // part (level-up points) and weighted skill levels and item counts. my_ZiGong adds 10 to
        // each of the six. For example, Other 3, LvUp 4 and Skill_SeQuan 2 give my_MinZon 3 + 4 +
        // 2×2 = 11 if nothing else is owned.
        my_MinZon = my_MinZon_Other + my_MinZon_LvUp + Skill_ZuiJianJue + Skill_YeXinZiJue_CanPian + Skill_QinLianXianJianJin * 4 + Skill_SeQuan * 2 + Skill_GuSenYiZi * 5 + Skill_PiSanDao * 2 + YanYuBuWaWa * 2 + TaoMuBuKeMiaoSu * 2 + Skill_SaGuoQuan + Skill_YunTieQuan + Skill_LiuXinTieQuan + my_ZiGong * 10 + Skill_RouZeJianFa + Skill_DanDuXinJin * 12 + Skill_LangZuaGong + Skill_HeiSuiJiCuQuanFa * 2 + Skill_JiCuJianSu * 2 + QinQuXiaoPiBian * 2 + GR10_DaoZiLin * 2;
        my_LinQiao = my_LinQiao_Other + my_LinQiao_LvUp + Skill_ZuiJianJue + Skill_QinLianXianJianJin * 4 + Skill_HouQuan * 2 + Skill_MaoQuan * 2 + Skill_GuSenYiZi * 5 + SiJinXiangLang + KaiGuangTaoMuJian * 2 + my_ZiGong * 10 + Skill_FuNiuTaYue * 2 + Skill_ZiCiTianYa * 4 + Skill_RouZeJianFa * 2 + Skill_LeiZeJianQi * 2 + Skill_ErLianNao + Skill_LangYaFenQuan + Skill_HeiSuiJiCuXinFa * 2 + Skill_LieFenTui * 2 + Skill_TianDiSaOuXinFa * 2 + Skill_LiuSaDaoFa * 2 + Skill_XiaoRouQiuQuanFa * 3 + Skill_MiaoMiaoSuoGuGong * 3 + GR10_DaoZiLin*2 + Skill_LaoZaMaoPenCiDaFa * 3;
        my_DanSi = my_DanSi_Other + my_DanSi_LvUp + Skill_MaoQuan * 2 + Skill_SouWangQuan * 3 + Skill_GuSenYiZi * 5 + Skill_SuanHonCen + Skill_WuLangBaGuaGun * 2 + XiYuFenBiJiNi + Skill_SuiSiQuan + Skill_YunTieQuan * 2 + Skill_LiuXinTieQuan * 2 + my_ZiGong * 10 + Skill_GangLeiJianFa + Skill_DanDuXinJin * 12 + Skill_ZuTuGong * 2 + Skill_LieFenTui + Skill_LangYaPaoXiaoSa * 2 + Skill_GuYanZiXinFa * 2 + EPiSouHuan * 2 + EPiYaoDai * 2 + GR10_DaoZiLin * 2 + Skill_WeiCenNianJinSenGon * 3;
        my_TiPo = my_TiPo_Other + my_TiPo_LvUp + Skill_NiuDaJianSenCao_Lv + Skill_SouWangQuan * 4 + Skill_GuSenYiZi * 5 + Skill_ManNiuJin * 3 + Skill_WuLangBaGuaGun * 2 + Skill_PiSanDao + YeXinXiangPiXionYi + TieHuBi * 2 + TieHuJian * 2 + TieLinJia * 2 + Skill_JinGangJiaSa * 2 + Skill_SaGuoQuan + Skill_SuiSiQuan * 2 + Skill_YunTieQuan * 2 + Skill_LiuXinTieQuan * 2 + my_ZiGong * 10 + Skill_GangLeiJianFa * 2 + Skill_LeiZeJianQi * 2 + Skill_FengGouQuan + Skill_LangZuaGong + Skill_CangQuanCuJie + Skill_SiYeQiongLuXinFa * 2 + Skill_LangYaPaoXiaoSa + Skill_LiuSaDaoFa + GR10_DaoZiLin * 2 + Skill_JinSenBinFuTiSu * 3;
        my_WuXin = my_WuXin_Temp + my_WuXin_Other + my_WuXin_LvUp + Skill_QinLianJianGe * 2 + Skill_QinLianXianJianJin * 8 + Skill_GuSenYiZi * 5 + Skill_SuanHonCen * 5 + NinLuoPa + my_ZiGong * 10 + Skill_FuNiuTaYue + Skill_ZiCiTianYa * 2 + Skill_MenHuLuoDiSi * 3 + Skill_HeiSuiJiCuXinFa * 2 + Skill_HeiSuiJiCuQuanFa * 2 + Skill_SanHeWangQiSu * 3 + Skill_BirdTonYonYu + GR10_DaoZiLin * 2 + Skill_SenFoLangHHZN + Skill_CaiNianHaoCZSC;
        //生存类属性

        //体力上限=等级100+体魄
        my_tili_max = my_Lv + 100 + my_TiPo;
        //饮食上限=气+等级气有0.1加成
        my_food_max = 100 + my_Qi + my_Lv / 10;
        //饮水上限=气+等级气有0.1加成
        my_water_max = 100 + my_Qi + my_Lv / 10;

        //格斗类属性
        my_gonJi = my_Qi + my_MinZon + my_DanSi + my_TiPo;
        // Combat stats each add four of the six key attributes, as the comment above them lists.
        // They must be computed after those six, or they would use values from the last call.
        my_fangYu = my_Qi + my_LinQiao + my_WuXin + my_TiPo;
        my_minJie = my_DanSi + my_LinQiao + my_WuXin + my_MinZon;

        //当心类属性
        my_xueSi = my_xueSi_add + Skill_SaBiCenBin * 20 + BaiTaoDiaoSu * 10;

        //特种属性系列
        my_daoXing = my_daoXing_Other + Skill_GuSenYiZi * 2;
        // Advanced attributes add skill bonuses to their _Other parts. Only _Other changes
        // directly, for example in Gift_recover_php cases 5 to 7, so these totals are rebuilt from
        // it on every call.
        my_linJue = my_linJue_Other + Skill_GuSenYiZi * 2 + Skill_QinLianXianJianJin * 5;
        my_huiGeng = my_huiGeng_Other + Skill_SuanHonCen * 2 + Skill_GuSenYiZi * 2;
		
		//其他物品
        Bag_Cells_Num_Max = 20 + Bag_Cells_Num_Max_Other + BirdHangHaiXuKeZen * 10 + KonJianSi * 10;
        // Stack limit is 20 + purchased steps + 10 per navigation permit and per space stone. For
        // example, two purchases and one space stone give 20 + 2 + 10 = 32. The label is refreshed
        // here so it is current whenever attributes are recomputed.
        Text_Bag_Cells_Num_Max.text = "提升物品可堆叠上限（" + Bag_Cells_Num_Max + "）";

        // Only the exact value 1 shows the label. Gift case 8 can set my_ZiGong to any number, and
        // any other value clears it.
        if (my_ZiGong == 1)
        {
            Text_ZiGong.text = "无蛋人士";
        }
        else
        {
            Text_ZiGong.text = string.Empty;
        }
    }
    /// <summary>
    /// Called every 0.5 seconds. Checks on timer % n run every n/2 seconds: %2 every second, %10
    /// every 5 seconds, %60 every 30 seconds, %124 every 62 seconds, %600 every 5 minutes. Without
    /// the % checks, AD_Time, IAP_cd, ad_touch_temp and Go_CD count down once per tick.
    /// </summary>
    void Time_Function()
    {
        //累计在线时长
        timer += 1;
        // Go_CD counts down to 0. On the tick it reaches 0 the event buttons are enabled once, and
        // it is set to −1 so the enable step is not repeated on later ticks.
        if (gr15_event.Go_CD > 0)//前往CD
        {
            gr15_event.Go_CD -= 1;
        }
        else if (gr15_event.Go_CD == 0)
        {
            gr15_event.Go_CD = -1;
            Button_Event_Left.interactable = true;
            Button_Event_Right.interactable = true;
        }
        //广告CD
        if (AD_Time > 0){
            AD_Time -= 1;
        }
        //购买CD
        if (IAP_cd > 0){
            IAP_cd -= 1;
        }
        //广告按钮CD
        if (ad_touch_temp > 0){
            ad_touch_temp -= 1;
        }
        // Runs once per second. GameingTime counts whole seconds for the offline fold in
        // OnApplicationQuit and OnApplicationPause.
        if(timer %2 == 0){
            GameingTime++;//统计游戏时长
                          //消食,减少食物进食间隔
                          
            if (Eat_cd>0){
                Eat_cd-=1;
            }
            
            //悟性临时buff持续时间计算
            if (my_WuXin_Temp>0&&wuXin_temp_cd<180){
                wuXin_temp_cd += 1;
                Text_BG_ShowBoard.text = "50+悟性加持倒计时 "+(180-wuXin_temp_cd);
            }
            else{
                my_WuXin_Temp = 0;
                wuXin_temp_cd = 0;
                Text_BG_ShowBoard.text = string.Empty;
            }

            //黑狗豹翔
            if (gr15_event_option.bl104>0){
                // bl104 counts down once per second while the panel stays open. BL104_TEMP, raised
                // by tapping Button_HeiGouBaoXiang_F, is shown beside it.
                Panel_HeiGouBaoXiang.SetActive(true);
                gr15_event_option.bl104 -= 1;
                Text_HeiGouBaoXiang_Num.text = "倒计时："+gr15_event_option.bl104+"\n总输出："+BL104_TEMP;
            }
            else if (gr15_event_option.bl104 == 0 && Panel_HeiGouBaoXiang.activeSelf == true)
            {
                // Runs only on the first second after the countdown hits 0 while the panel is
                // still open. Closing the panel below keeps this branch from running again.
                dialogBox_("1","厉害了! 总输出 "+BL104_TEMP+"!\n想来你已掌握多指齐上,轻柔绵密,若即若离的舔狗秘法了吧!多多练习吧,对你的人生有帮助..\n咳!爆翔收获已堆入狗窝(溢出除外)，大黑欢迎你下次再来.",150,"确认","取消",18);
                Panel_HeiGouBaoXiang.SetActive(false);
                gr15_event_option.bl104 = 0;//保险手工归零一下
                // Adds the tap total to dogshit but never above dogshit_max. For example, max
                // 4600, current 4500 and 300 taps leave 4600. BL104_TEMP is cleared either way for
                // the next round.
                if ((dogshit + BL104_TEMP) <= dogshit_max){
                    dogshit += BL104_TEMP;
                    BL104_TEMP = 0;
                }
                else
                {
                    dogshit = dogshit_max;
                    BL104_TEMP = 0;
                }
            }

            //狗屎自动净
            if (dogshit < dogshit_max)
            {
                // Adds one per second until dogshit_max. This is the same accrual that Rigged_php
                // grants for offline seconds.
                dogshit += 1;
                Text_gouSi_Num.text = dogshit.ToString();
            }
        }

        //体力系统的检测
        if (timer % 10 == 0)
        {
            // bl101 == 1 means resting. It adds 1 stamina every 5 seconds until stamina reaches
            // 99, then turns itself off. Dialog buttons also reset it to 0.
            if (gr15_event_option.bl101 == 1)
            {
                // The limit is the fixed number 99, not my_tili_max, so resting stops at 99 even
                // when the max is higher.
                if (my_tili < 99)
                {
                    my_tili += 1;
                    Lv_Exp_Function();
                    tips_("休息中...体力正在逐渐恢复..", 0f);
                }
                else
                {
                    gr15_event_option.bl101 = 0;
                }
            }
            // Meditation is active while bl_XiDiErWu > 0. Each 5-second check first works out the
            // required stamina, food and water, then either pays experience or ends meditation.
            if (gr15_event_option.bl_XiDiErWu > 0)
            {
                //计算修炼基本要求
                if (Skill_ZuoWangJin > 0)//若已习得坐忘经,则要求为40%,其他情况要求60%
                {
                    // Integer division comes before the multiply. A max of 125 gives 125/10×4 =
                    // 48, not 50, so the threshold can fall slightly below the stated 40% or 60%.
                    tl = my_tili_max / 10 * 4;
                    food = my_food_max / 10 * 4;
                    water = my_water_max / 10 * 4;
                }
                else
                {
                    tl = my_tili_max / 10 * 6;
                    food = my_food_max / 10 * 6;
                    water = my_water_max / 10 * 6;
                }
                
                //三项满足条件则,保持修炼状态,每10秒获得经验,否则停止修炼
                if (my_tili >= tl && my_food >= food && my_water >= water)
                {
                    //分岔点,若有坐忘经,则经验沉浸/远游收益可能有差别
                    if (Skill_ZuoWangJin > 0)//坐忘经-3-沉浸
                    {
                        // The meditation skill pays (level + 1) × skill level. For example, level
                        // 9 with skill level 2 gives 20. Without the skill, the payout below is
                        // just level + 1.
                        XiDi_Exp = (my_Lv + 1) * Skill_ZuoWangJin;
                        if (my_ZiGong == 1)//蛋之地穿越者额外加成50%
                        {
                            // 1.5× with integer halving: 20 gives 10 + 20 = 30, and 7 gives 3 + 7
                            // = 10.
                            gr15_event_option.bl_XiDiErWu = (XiDi_Exp / 2) + XiDi_Exp;
                        }//席地而悟-1-沉浸
                        else
                        {
                            gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                        }
                    }
                    else
                    {
                        XiDi_Exp = my_Lv + 1;
                        if (my_ZiGong == 1)//蛋之地穿越者额外加成50%
                        {
                            gr15_event_option.bl_XiDiErWu = (XiDi_Exp / 2) + XiDi_Exp;
                        }//席地而悟-1-沉浸
                        else
                        {
                            gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                        }
                    }
                    // bl_XiDiErWu_SenYou is 1 when immersed and 2 when wandering, so wandering
                    // pays half with integer division. For example, 30 gives 15. Lv_Exp_Function
                    // then turns any overflow into levels.
                    my_Exp += gr15_event_option.bl_XiDiErWu / bl_XiDiErWu_SenYou;
                    Lv_Exp_Function();

                    //特供提示区
                    if (bl_XiDiErWu_SenYou == 1)
                    {
                        if (Skill_ZuoWangJin > 0)
                        {
                            tips_("天地无我..唯有大道..经验持续提升中..经验+" + gr15_event_option.bl_XiDiErWu / bl_XiDiErWu_SenYou, 0.7f);
                        }
                        else
                        {
                            tips_("专注于冥想感悟...经验持续提升中..经验+" + gr15_event_option.bl_XiDiErWu / bl_XiDiErWu_SenYou, 0.7f);
                        }
                    }
                    else
                    {
                        if (Skill_ZuoWangJin > 0)
                        {
                            tips_("无我神游加持...经验持续提升中..经验+" + gr15_event_option.bl_XiDiErWu / bl_XiDiErWu_SenYou, 0.7f);
                        }
                        else
                        {
                            tips_("处于神游状态下...经验持续提升中..经验+" + gr15_event_option.bl_XiDiErWu / bl_XiDiErWu_SenYou, 0.7f);
                        }
                    }
                }
                else
                {
                    // Dropping below any threshold ends meditation, and the mode is set back to
                    // immersed so the next session does not start at half rate.
                    gr15_event_option.bl_XiDiErWu = 0;
                    bl_XiDiErWu_SenYou = 1;
                }
            }
            // Redraws the open attributes panel every 5 seconds, since Lv_Exp_Function ends by
            // calling AllvalueShow_F.
            if (Image_AllValueShow.activeSelf == true)
            {
                Lv_Exp_Function();
            }

            // While food or water is 0, stamina drops by 1 every 5 seconds. When stamina is 0 or
            // lower, the else branch clamps it to 0 and sends the player back to scene 1 on every
            // 5-second check while it stays at 0.
            if (my_tili > 0)//体力为0后,饮食饮水都为0且每10秒体力-1,毫无意义,直接归零以节省资料储存空间
            {
                if (my_food < 1 || my_water < 1)
                {
                    my_tili -= 1;
                    TopShowValue_F();
                }
            }
            else
            {
                // Also clears PinPinWuQiXiaoMuXia and asks ScriptBox to run Event_Show_F so the
                // scene text matches the reset event_ID.
                my_tili = 0;
                TopShowValue_F();
                //体力为0时回到起点
                event_ID = 1;
                //清除坏掉小木匣效果
                PinPinWuQiXiaoMuXia = 0;
                GameObject.Find("ScriptBox").SendMessage("Event_Show_F");
            }
        }

        //动态心运系统
        if (timer % 60 == 0){
            //按钮状态实时刷新
            DaZuo_BtnShow();
            // Every 30 seconds, one unit of lifespan is used while it is positive. Lv_Exp_Function
            // grants no levels once my_souMin reaches 0, and the "DaZuo" case refuses meditation.
            if (my_souMin > 0)
            {
                my_souMin--;//数值策略更新为直接减寿命
            }
            //概率减少饮食或饮水
            if (Random.Range(0, 138) > my_xinYun)
            {
                //分岔点
                if (Random.Range(0, 10) > 4)
                {
                    // Reached when Random.Range(0,138) beats luck. With luck 50 that is values
                    // 51–137, 87 chances out of 138. Then Random.Range(0,10) > 4, values 5–9,
                    // takes water half the time and food otherwise, never below 0.
                    if (my_water > 0)
                    {
                        my_water -= 1;
                    }
                }
                else
                {
                    if (my_food > 0)
                    {
                        my_food -= 1;
                    }
                }
                //显示状态数值
                TopShowValue_F();
            }
        }
        // Every 62 seconds, a held certification is removed once my_xiaYi is below 100.
        if (timer % 124 == 0 && LeiFengXia_RenZhen > 0 && my_xiaYi < 100)
        {
            LeiFengXia_RenZhen = 0;
            tips_("因侠义低于100,雷泽剑派在外行走将你的雷风侠认证收回.", 0f);
        }
        // Every 5 minutes, with a 7 in 10 chance (values 3–9 of 0–9), luck is redrawn.
        if (timer % 600 == 0 && Random.Range(0, 10) > 2)
        {
            //幸运重置
            if (Item_ZhuanYunMiaoLinDang>0){//拥有转运喵喵铃
                // With the bell luck is drawn from 30–84, and without it from 10–70, since int
                // Random.Range leaves out the max.
                my_xinYun = Random.Range(30, 85);//实时刷新
                tips_("喵喵铃摇摇,恶运滚远远,喵喵铃一响,山宗守护你的幸运喵!",0.2f);
            }
            else
            {
                my_xinYun = Random.Range(10, 71);//实时刷新
                tips_("你一个哆嗦,顿知幸运已被重置...幸运可于顶部的属性详情查看",0.4f);
            }
            //属性详情打开时刷新
            if (Image_AllValueShow.activeSelf == true)
            {
                Button_TopValueShow_F();
            }
        }
    }//累计在线时间计数器

    /// <summary>
    /// Each tap during the countdown adds one to the payout that Time_Function adds to dogshit when
    /// the countdown ends.
    /// </summary>
    public void Button_HeiGouBaoXiang_F()
    {
        BL104_TEMP++;
        Text_HeiGouBaoXiang_Num.text = "倒计时：" + gr15_event_option.bl104+"\n总输出："+BL104_TEMP;
    }

    //------------------------------------【面板及逻辑相关】------------------------------------
    public void Button_TopValueShow_F(){//顶部自身属性详情
        // Shows the panel and then fills it. AllvalueShow_F recomputes attributes first, so the
        // numbers are current when it opens.
        Image_AllValueShow.SetActive(true);
        AllvalueShow_F();
    }

    /// <summary>
    /// Recomputes attributes and rebuilds the top status line. Stamina, food and water are each
    /// wrapped in red rich-text when below 6, so values 0–5 show red.
    /// </summary>
    void TopShowValue_F()
    {
        Value_update();
        string tili_Show,food_Show,water_Show;
        if (my_tili < 6)
        {
            tili_Show = "<color=red>  体力." + my_tili+"</color>";
        }
        else
        {
            tili_Show = "  体力." + my_tili;
        }
        if (my_food < 6)
        {
            food_Show = "<color=red>  饮食." + my_food + "</color>";
        }
        else
        {
            food_Show = "  饮食." + my_food;
        }
        if (my_water < 6)
        {
            water_Show = "<color=red>  饮水." + my_water + "</color>";
        }
        else
        {
            water_Show = "  饮水." + my_water;
        }

        Text_TopValueShow.text = "等级." + my_Lv + tili_Show + food_Show + water_Show + "  银两." + my_silver + string.Empty;
    }

    /// <summary>
    /// Rebuilds the full attribute sheet from fresh Value_update results. The numbers in brackets
    /// after each key attribute are the level-up points only, for example "气 11(4)".
    /// </summary>
    void AllvalueShow_F()
    {
        Value_update();
        Text_ID_sole.text = ID_sole;
        Text_AllValueShow.text = "等级." + my_Lv + "\n(" + my_Exp + "/" + my_NextEXP + ")\n" +
        "<size=15>----生存属性----</size>" + "\n体力." + my_tili + "/" + my_tili_max + "\n饮食." + my_food + "/" + my_food_max + "\n饮水." + my_water + "/" + my_water_max + "\n" +
        "<size=15>----战斗属性----</size>" + "\n攻击 " + my_gonJi + "\n防御 " + my_fangYu + "\n敏捷 " + my_minJie + "\n" +
        "<size=15>----关键属性----</size>" + "\n气 " + my_Qi + "(" + my_Qi_LvUp + ")" + "\n命中 " + my_MinZon + "(" + my_MinZon_LvUp + ")" + "\n灵巧 " + my_LinQiao + "(" + my_LinQiao_LvUp + ")" + "\n胆识 " + my_DanSi + "(" + my_DanSi_LvUp + ")" + "\n体魄 " + my_TiPo + "(" + my_TiPo_LvUp + ")" + "\n悟性 " + my_WuXin + "(" + my_WuXin_LvUp + ")" + "\n" +
        "<size=15>----高级属性----</size>" + "\n灵觉 " + my_linJue + "\n慧根 " + my_huiGeng + "\n道心 " + my_daoXing +
        "\n<size=15>----浮动属性----</size>" + "\n学识 " + my_xueSi + "\n幸运 " + my_xinYun + "\n侠义 " + my_xiaYi + "\n寿命 " + my_souMin + "天" +
        "\n丹毒 " + my_danDu + "\n功法经验池 " + GongFaJinLianCi + "\n银两 " + my_silver + string.Empty;
    }

    /// <summary>
    /// Only hides the panel. The 5-second redraw in Time_Function checks activeSelf, so it stops
    /// once the panel is hidden.
    /// </summary>
    public void Button_AllValueShow_Quit_F()//属性详情关闭按钮方法
    {
        Image_AllValueShow.SetActive(false);
    }

    /// <summary>
    /// Copies the current event text into the zoom panel. It is a copy taken on opening, so a later
    /// change to Text_Event is not shown until the panel is reopened.
    /// </summary>
    public void Button_Event_Zoom_Open_F()//打开事件文字详情
    {
        Panel_Event_Zoom.SetActive(true);
        Text_Event_ZOOM.text = Text_Event.text;
    }

    /// <summary>
    /// Clears the copied text on close so the next opening starts from a fresh copy.
    /// </summary>
    public void Button_Event_ZOOM_Quit_F()//关闭事件文字详情
    {
        Panel_Event_Zoom.SetActive(false);
        Text_Event_ZOOM.text = string.Empty;
    }

    //打坐按钮
    void DaZuo_BtnShow(){//等级超过5级或已习得坐忘经时展示该按钮
        // Shown above level 5 or with the meditation skill. It is rechecked at start, every 30
        // seconds and after gift recovery, so a new level can take up to 30 seconds to show the
        // button.
        if (my_Lv > 5 || Skill_ZuoWangJin > 0)
        {
            Button_DaZuo.SetActive(true);
        }
        else
        {
            Button_DaZuo.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the meditation prompt with id "DaZuo". Its yes button enters immersed meditation
    /// through that case in Button_DialogBox_Yes_F, and its no button sets wandering mode only if
    /// meditation is already running.
    /// </summary>
    public void Button_DaZuo_F()//打坐方法
    {
        dialogBox_("DaZuo", "习得坐忘经后,你将无视席地而悟的地点限制,随时进入修炼状态..\n\n你只需让体力/饮食/饮水同时保持在各自上限的40%,你将在坐忘经的加持下,每5秒获得远超席地而悟的经验!在进入了修炼状态后,你可以随时起身以神游状态任意行动,但神游状态经验收益会降低一半.\n\n<color=#5C4033>※插播一条广告和一条江湖秘闻：支持500+的同学额外赠送稀有功法-坐忘经！注:坐忘经验收益=自身等级x功法等级倍数,功法入手后初始2级,更高需自行升级功法.[支持方式见底部福利]..关于秘闻..如果你选择去医馆割蛋会另有一番奇遇和机缘</color>", 330, "坐忘.无我!", "进入神游状态!",18);
    }

    /// <summary>
    /// Price grows by 10000 per step already bought: 0 bought costs 10000, 2 bought cost 30000.
    /// Case "10" in Button_DialogBox_Yes_F charges the same formula, so the two must change
    /// together.
    /// </summary>
    public void Button_Buy_Cells_Num_Max_F()//购买每组素材堆叠上限模块
    {
        //价格公式 银两=(已购买次数+1)*10000
        dialogBox_("10", "你可以燃烧银两来和堆叠空间不足说再见...\n\n当前每组物品(素材/商品)可堆叠上限 <color=red>" + Bag_Cells_Num_Max + "</color>\n\n支付银两" + (Bag_Cells_Num_Max_Other + 1) * 10000 + "，可获得堆叠上限+1", 220, "确认", "取消",18);
    }

    /// <summary>
    /// Shared close for the bag, skill and achievement lists. It resets Up_S_ID so the default Yes
    /// branch does not start a skill upgrade for a list that is no longer open.
    /// </summary>
    public void Button_bag_quit_F()//除支持弹窗外的物品相关信息的统一关闭方法,特定情况具体可能需要再做分化
    {
        Panel_bag.SetActive(false);
        Text_bag_List.text = string.Empty;
        Up_S_ID = 0;
    }

    //素材列表
    public void Button_SuCai_F()
    {
        // Shows the input field and action button with material-use text. Gift and achievement
        // views hide these, so each list view sets them up again.
        Button_UpLv_Skill.SetActive(true);
        InputField_UpLv_Skill.gameObject.SetActive(true);
        InputField_UpLv_Skill.placeholder.GetComponent<Text>().text="例：沙枣";
        Button_UpLv_Skill.transform.GetComponentInChildren<Text>().text = "使用";
        //背包物品，生成素材部分
        Panel_bag.SetActive(true);
        Text_bag_List.text = string.Empty;
        // Shows my_dogshit, the carried amount, not dogshit, the amount still waiting in the
        // kennel that the counter button shows.
        Text_bag_List.text += ("<color=#6b4226>狗屎." + my_dogshit + "</color>  ");//定制
        if (LonSuoHeiNi > 0)
        {
            Text_bag_List.text += ("浓缩黑泥." + LonSuoHeiNi + "  ");
        }
        if (JinHuaHeiWan > 0)
        {
            Text_bag_List.text += ("精华黑丸." + JinHuaHeiWan + "  ");
        }
        if (JinHuaZiWan > 0)
        {
            Text_bag_List.text += ("精华紫丸." + JinHuaZiWan + "  ");
        }
        if (MuTou > 0)
        {
            Text_bag_List.text += ("木头." + MuTou + "  ");
        }
        if (TaoMu > 0)
        {
            Text_bag_List.text += ("桃木." + TaoMu + "  ");
        }
        if (TaoHua > 0)
        {
            Text_bag_List.text += ("桃花." + TaoHua + "  ");
        }
        if (TaoHuaJiu > 0)
        {
            Text_bag_List.text += ("桃花酒." + TaoHuaJiu + "  ");
        }
        if (BaDou > 0)
        {
            Text_bag_List.text += ("巴豆." + BaDou + "  ");
        }
        if (GouSen > 0)
        {
            Text_bag_List.text += ("狗参." + GouSen + "  ");
        }
        if (CiJin > 0)
        {
            Text_bag_List.text += ("赤精." + CiJin + "  ");
        }
        if (YanPi > 0)
        {
            Text_bag_List.text += ("砚皮." + YanPi + "  ");
        }
        if (QiuHuanHua > 0)
        {
            Text_bag_List.text += ("求欢花." + QiuHuanHua + "  ");
        }
        if (LangWeiHua > 0)
        {
            Text_bag_List.text += ("狼尾花." + LangWeiHua + "  ");
        }
        if (ZuYeQin > 0)
        {
            Text_bag_List.text += ("竹叶青." + ZuYeQin + "  ");
        }
        if (CiCiGuo > 0)
        {
            Text_bag_List.text += ("刺刺果." + CiCiGuo + "  ");
        }
        if (MinHeSui > 0)
        {
            Text_bag_List.text += ("冥河水." + MinHeSui + "  ");
        }
        if (ShanZa > 0)
        {
            Text_bag_List.text += ("山楂." + ShanZa + "  ");
        }
        if (XianZa > 0)
        {
            Text_bag_List.text += ("仙楂." + XianZa + "  ");
        }
        if (ShanZaZi > 0)
        {
            Text_bag_List.text += ("山楂枝." + ShanZaZi + "  ");
        }
        if (ELuanSi > 0)
        {
            Text_bag_List.text += ("鹅卵石." + ELuanSi + "  ");
        }
        if (CanJian > 0)
        {
            Text_bag_List.text += ("蚕茧." + CanJian + "  ");
        }
        if (FengZiXin > 0)
        {
            Text_bag_List.text += ("风之心." + FengZiXin + "  ");
        }
        if (SaZiHua > 0)
        {
            Text_bag_List.text += ("沙之花." + SaZiHua + "  ");
        }
        if (GanCao > 0)
        {
            Text_bag_List.text += ("甘草." + GanCao + "  ");
        }
        if (SaZao > 0)
        {
            Text_bag_List.text += ("沙枣." + SaZao + "  ");
        }
        if (MiGua > 0)
        {
            Text_bag_List.text += ("蜜瓜." + MiGua + "  ");
        }
        if (YeZi > 0)
        {
            Text_bag_List.text += ("椰子." + YeZi + "  ");
        }
        if (SaMinDai > 0)
        {
            Text_bag_List.text += ("沙鸣袋." + SaMinDai + "  ");
        }
        if (HuPi > 0)
        {
            Text_bag_List.text += ("虎皮." + HuPi + "  ");
        }
        if (YeFuPi > 0)
        {
            Text_bag_List.text += ("野狐皮." + YeFuPi + "  ");
        }
        if (YangPi > 0)
        {
            Text_bag_List.text += ("羊皮." + YangPi + "  ");
        }
        if (LangPi > 0)
        {
            Text_bag_List.text += ("狼皮." + LangPi + "  ");
        }
        if (EYuPi > 0)
        {
            Text_bag_List.text += ("鳄鱼皮." + EYuPi + "  ");
        }
        if (HaiSaZiPi > 0)
        {
            Text_bag_List.text += ("海鲨之皮." + HaiSaZiPi + "  ");
        }
        if (YeNiuJin > 0)
        {
            Text_bag_List.text += ("野牛筋." + YeNiuJin + "  ");
        }
        if (YeJiDan > 0)
        {
            Text_bag_List.text += ("野鸡蛋." + YeJiDan + "  ");
        }
        if (HuGu > 0)
        {
            Text_bag_List.text += ("虎骨." + HuGu + "  ");
        }
        if (HaiJiaoZiGu > 0)
        {
            Text_bag_List.text += ("海鲛之骨." + HaiJiaoZiGu + "  ");
        }
        if (ZangZiRou > 0)
        {
            Text_bag_List.text += ("獐子肉." + ZangZiRou + "  ");
        }
        if (YeJi > 0)
        {
            Text_bag_List.text += ("野鸡." + YeJi + "  ");
        }
        if (YeTu > 0)
        {
            Text_bag_List.text += ("野兔." + YeTu + "  ");
        }
        if (YuanBaoTu > 0)
        {
            Text_bag_List.text += ("元宝兔." + YuanBaoTu + "  ");
        }
        if (ZaZiJi > 0)
        {
            Text_bag_List.text += ("楂子鸡." + ZaZiJi + "  ");
        }
        if (DaPangHuoYu > 0)
        {
            Text_bag_List.text += ("大胖活鱼." + DaPangHuoYu + "  ");
        }
        if (DaRouXia > 0)
        {
            Text_bag_List.text += ("大肉虾." + DaRouXia + "  ");
        }
        if (DaRouXie > 0)
        {
            Text_bag_List.text += ("大肉蟹." + DaRouXie + "  ");
        }
        if (GuiMao > 0)
        {
            Text_bag_List.text += ("龟毛." + GuiMao + "  ");
        }
        if (JiFenTuTou > 0)
        {
            Text_bag_List.text += ("疾风兔头." + JiFenTuTou + "  ");
        }
        if (FenZenZu > 0)
        {
            Text_bag_List.text += ("粉珍珠." + FenZenZu + "  ");
        }
        if (ZhuLePai > 0)
        {
            Text_bag_List.text += ("猪肋排." + ZhuLePai + "  ");
        }
        if (YangTuiRou > 0)
        {
            Text_bag_List.text += ("羊腿肉." + YangTuiRou + "  ");
        }
        if (CunJinRuanGu > 0)
        {
            Text_bag_List.text += ("寸金软骨." + CunJinRuanGu + "  ");
        }
        if (Mi > 0)
        {
            Text_bag_List.text += ("米." + Mi + "  ");
        }
        if (MianFen > 0)
        {
            Text_bag_List.text += ("面粉." + MianFen + "  ");
        }
        if (Yan > 0)
        {
            Text_bag_List.text += ("盐." + Yan + "  ");
        }
        if (Tang > 0)
        {
            Text_bag_List.text += ("糖." + Tang + "  ");
        }
        if (Cong > 0)
        {
            Text_bag_List.text += ("葱." + Cong + "  ");
        }
        if (JiuCai > 0)
        {
            Text_bag_List.text += ("韭菜." + JiuCai + "  ");
        }
        if (YuMi > 0)
        {
            Text_bag_List.text += ("玉米." + YuMi + "  ");
        }
        if (FanQue > 0)
        {
            Text_bag_List.text += ("蕃茄." + FanQue + "  ");
        }
        if (Jiang > 0)
        {
            Text_bag_List.text += ("姜." + Jiang + "  ");
        }
        if (HonSu > 0)
        {
            Text_bag_List.text += ("红薯." + HonSu + "  ");
        }
        if (BaoCai > 0)
        {
            Text_bag_List.text += ("包菜." + BaoCai + "  ");
        }
        if (DouJiao > 0)
        {
            Text_bag_List.text += ("豆角." + DouJiao + "  ");
        }
        if (QueZi > 0)
        {
            Text_bag_List.text += ("茄子." + QueZi + "  ");
        }
        if (HuangGua > 0)
        {
            Text_bag_List.text += ("黄瓜." + HuangGua + "  ");
        }
        if (DaDou > 0)
        {
            Text_bag_List.text += ("大豆." + DaDou + "  ");
        }
        if (KuGua > 0)
        {
            Text_bag_List.text += ("苦瓜." + KuGua + "  ");
        }
        if (ZuSu > 0)
        {
            Text_bag_List.text += ("竹鼠." + ZuSu + "  ");
        }
        if (ZuSuWang > 0)
        {
            Text_bag_List.text += ("竹鼠王." + ZuSuWang + "  ");
        }
        if (ZuDan > 0)
        {
            Text_bag_List.text += ("竹蛋." + ZuDan + "  ");
        }
        if (TieKuangSi > 0)
        {
            Text_bag_List.text += ("铁矿石." + TieKuangSi + "  ");
        }
        if (SenTieDin > 0)
        {
            Text_bag_List.text += ("生铁锭." + SenTieDin + "  ");
        }
        if (JinTieDin > 0)
        {
            Text_bag_List.text += ("精铁锭." + JinTieDin + "  ");
        }
        if (BaiNi > 0)
        {
            Text_bag_List.text += ("白泥." + BaiNi + "  ");
        }
        if (GangNi > 0)
        {
            Text_bag_List.text += ("钢泥." + GangNi + "  ");
        }
        if (SaLongZiJiao > 0)
        {
            Text_bag_List.text += ("沙龙之角." + SaLongZiJiao + "  ");
        }
        if (SaLongZiLin > 0)
        {
            Text_bag_List.text += ("沙龙之鳞." + SaLongZiLin + "  ");
        }
        if (GouYan > 0)
        {
            Text_bag_List.text += ("狗眼." + GouYan + "  ");
        }
        if (MiDieXiang > 0)
        {
            Text_bag_List.text += ("迷迭香." + MiDieXiang + "  ");
        }
        if (MaoBoHe > 0)
        {
            Text_bag_List.text += ("猫薄荷." + MaoBoHe + "  ");
        }
        if (XionMaoLaJiang > 0)
        {
            Text_bag_List.text += ("熊猫辣酱." + XionMaoLaJiang + "  ");
        }
        if (FeiLieLuo > 0)
        {
            Text_bag_List.text += ("费列罗." + FeiLieLuo + "  ");
        }
        if (WuRenBin > 0)
        {
            Text_bag_List.text += ("五仁饼." + WuRenBin + "  ");
        }
    }

    /// <summary>
    /// Same layout as the materials view, with the button relabelled for upgrading. Only learned
    /// skills (level above 0) are listed, and the base exercise is always shown.
    /// </summary>
    public void Button_Skill_F(){
        Button_UpLv_Skill.SetActive(true);
        InputField_UpLv_Skill.gameObject.SetActive(true);
        InputField_UpLv_Skill.placeholder.GetComponent<Text>().text = "例：牛大健身操";
        Button_UpLv_Skill.transform.GetComponentInChildren<Text>().text = "升级";
        //背包物品，生成武学部分
        Panel_bag.SetActive(true);
        Text_bag_List.text = string.Empty;
        // The base skill starts at level 1 from its static initializer, so this line always has a
        // level to show.
        Text_bag_List.text += ("牛大健身操.Lv" + Skill_NiuDaJianSenCao_Lv + "  ");//定制
        if (Skill_SaBiCenBin > 0)
        {
            Text_bag_List.text += ("撒币成兵术.总纲.Lv" + Skill_SaBiCenBin + "  ");
        }
        if (Skill_ZuoWangJin > 0)
        {
            Text_bag_List.text += ("<color=red>坐忘经.Lv" + Skill_ZuoWangJin + "</color>  ");//红字
        }
        if (Skill_GuSenYiZi > 0)
        {
            Text_bag_List.text += ("古神一指.Lv" + Skill_GuSenYiZi + "  ");
        }
        if (Skill_BirdTonYonYu > 0)
        {
            Text_bag_List.text += ("贝尔德通用语.Lv" + Skill_BirdTonYonYu + "  ");
        }
        if (Skill_QinLianXianJianJin > 0)
        {
            Text_bag_List.text += ("青莲仙剑经.Lv" + Skill_QinLianXianJianJin + "  ");
        }
        if (Skill_DanDuXinJin > 0)
        {
            Text_bag_List.text += ("丹毒心经.Lv" + Skill_DanDuXinJin + "  ");
        }
        if (Skill_QinLianJianGe > 0)
        {
            Text_bag_List.text += ("青莲剑歌.Lv" + Skill_QinLianJianGe + "  ");
        }
        if (Skill_ZuiJianJue > 0)
        {
            Text_bag_List.text += ("醉剑诀.Lv" + Skill_ZuiJianJue + "  ");
        }
        if (Skill_YeXinZiJue_CanPian > 0)
        {
            Text_bag_List.text += ("野性直觉.残篇.Lv" + Skill_YeXinZiJue_CanPian + "  ");
        }
        if (Skill_ManNiuJin > 0)
        {
            Text_bag_List.text += ("蛮牛劲.Lv" + Skill_ManNiuJin + "  ");
        }
        if (Skill_HeiSuiJiCuXinFa > 0)
        {
            Text_bag_List.text += ("黑水基础心法.Lv" + Skill_HeiSuiJiCuXinFa + "  ");
        }
        if (Skill_HeiSuiJiCuQuanFa > 0)
        {
            Text_bag_List.text += ("黑水基础拳法.Lv" + Skill_HeiSuiJiCuQuanFa + "  ");
        }
        if (Skill_CangQuanCuJie > 0)
        {
            Text_bag_List.text += ("长拳粗解.Lv" + Skill_CangQuanCuJie + "  ");
        }
        if (Skill_FengGouQuan > 0)
        {
            Text_bag_List.text += ("疯狗拳.Lv" + Skill_FengGouQuan + "  ");
        }
        if (Skill_ErLianNao > 0)
        {
            Text_bag_List.text += ("二连挠.Lv" + Skill_ErLianNao + "  ");
        }
        if (Skill_LangZuaGong > 0)
        {
            Text_bag_List.text += ("狼爪功.Lv" + Skill_LangZuaGong + "  ");
        }
        if (Skill_LangYaFenQuan > 0)
        {
            Text_bag_List.text += ("狼牙风拳.Lv" + Skill_LangYaFenQuan + "  ");
        }
        if (Skill_LangYaPaoXiaoSa > 0)
        {
            Text_bag_List.text += ("狼牙咆哮杀.Lv" + Skill_LangYaPaoXiaoSa + "  ");
        }
        if (Skill_LiuSaDaoFa > 0)
        {
            Text_bag_List.text += ("流沙刀法.Lv" + Skill_LiuSaDaoFa + "  ");
        }
        if (Skill_SanHeWangQiSu > 0)
        {
            Text_bag_List.text += ("山河望气术.Lv" + Skill_SanHeWangQiSu + "  ");
        }
        if (Skill_JinSenBinFuTiSu > 0)
        {
            Text_bag_List.text += ("精神病护体术.Lv" + Skill_JinSenBinFuTiSu + "  ");
        }
        if (Skill_WeiCenNianJinSenGon > 0)
        {
            Text_bag_List.text += ("未成年金身功.Lv" + Skill_WeiCenNianJinSenGon + "  ");
        }
        if (Skill_LaoZaMaoPenCiDaFa > 0)
        {
            Text_bag_List.text += ("老杂毛碰瓷大法.Lv" + Skill_LaoZaMaoPenCiDaFa + "  ");
        }
        if (Skill_SenFoLangHHZN > 0)
        {
            Text_bag_List.text += ("圣弗朗航海指南.Lv" + Skill_SenFoLangHHZN + "  ");
        }
        if (Skill_CaiNianHaoCZSC > 0)
        {
            Text_bag_List.text += ("菜鸟号操作手册.Lv" + Skill_CaiNianHaoCZSC + "  ");
        }
        if (Skill_ZuTuGong > 0)
        {
            Text_bag_List.text += ("猪突功.Lv" + Skill_ZuTuGong + "  ");
        }
        if (Skill_MenHuLuoDiSi > 0)
        {
            Text_bag_List.text += ("猛虎落地势.Lv" + Skill_MenHuLuoDiSi + "  ");
        }
        if (Skill_LieFenTui > 0)
        {
            Text_bag_List.text += ("裂风腿.Lv" + Skill_LieFenTui + "  ");
        }
        if (Skill_JiCuJianSu > 0)
        {
            Text_bag_List.text += ("基础箭术.Lv" + Skill_JiCuJianSu + "  ");
        }
        if (Skill_SiYeQiongLuXinFa > 0)
        {
            Text_bag_List.text += ("四野穹炉心法.Lv" + Skill_SiYeQiongLuXinFa + "  ");
        }
        if (Skill_TianDiSaOuXinFa > 0)
        {
            Text_bag_List.text += ("天地沙鸥心法.Lv" + Skill_TianDiSaOuXinFa + "  ");
        }
        if (Skill_GuYanZiXinFa > 0)
        {
            Text_bag_List.text += ("孤烟直心法.Lv" + Skill_GuYanZiXinFa + "  ");
        }
        if (Skill_HouQuan > 0)
        {
            Text_bag_List.text += ("猴拳.Lv" + Skill_HouQuan + "  ");
        }
        if (Skill_SeQuan > 0)
        {
            Text_bag_List.text += ("蛇拳.Lv" + Skill_SeQuan + "  ");
        }
        if (Skill_MaoQuan > 0)
        {
            Text_bag_List.text += ("猫拳.Lv" + Skill_MaoQuan + "  ");
        }
        if (Skill_XiaoRouQiuQuanFa > 0)
        {
            Text_bag_List.text += ("小肉球拳法.Lv" + Skill_XiaoRouQiuQuanFa + "  ");
        }
        if (Skill_MiaoMiaoSuoGuGong > 0)
        {
            Text_bag_List.text += ("喵喵缩骨功.Lv" + Skill_MiaoMiaoSuoGuGong + "  ");
        }
        if (Skill_SouWangQuan > 0)
        {
            Text_bag_List.text += ("兽王拳.Lv" + Skill_SouWangQuan + "  ");
        }
        if (Skill_SuanHonCen > 0)
        {
            Text_bag_List.text += ("算红尘.Lv" + Skill_SuanHonCen + "  ");
        }
        if (Skill_JinGangJiaSa > 0)
        {
            Text_bag_List.text += ("金刚袈裟.Lv" + Skill_JinGangJiaSa + "  ");
        }
        if (Skill_WuLangBaGuaGun > 0)
        {
            Text_bag_List.text += ("五郎八卦棍.Lv" + Skill_WuLangBaGuaGun + "  ");
        }
        if (Skill_PiSanDao > 0)
        {
            Text_bag_List.text += ("劈山刀.Lv" + Skill_PiSanDao + "  ");
        }
        if (Skill_SaGuoQuan > 0)
        {
            Text_bag_List.text += ("砂锅拳.Lv" + Skill_SaGuoQuan + "  ");
        }
        if (Skill_SuiSiQuan > 0)
        {
            Text_bag_List.text += ("碎石拳.Lv" + Skill_SuiSiQuan + "  ");
        }
        if (Skill_YunTieQuan > 0)
        {
            Text_bag_List.text += ("陨铁拳.Lv" + Skill_YunTieQuan + "  ");
        }
        if (Skill_LiuXinTieQuan > 0)
        {
            Text_bag_List.text += ("流星铁拳.Lv" + Skill_LiuXinTieQuan + "  ");
        }
        if (Skill_FuNiuTaYue > 0)
        {
            Text_bag_List.text += ("拂柳踏月.Lv" + Skill_FuNiuTaYue + "  ");
        }
        if (Skill_ZiCiTianYa > 0)
        {
            Text_bag_List.text += ("咫尺天涯.Lv" + Skill_ZiCiTianYa + "  ");
        }
        if (Skill_GangLeiJianFa > 0)
        {
            Text_bag_List.text += ("刚雷剑法.Lv" + Skill_GangLeiJianFa + "  ");
        }
        if (Skill_RouZeJianFa > 0)
        {
            Text_bag_List.text += ("柔泽剑法.Lv" + Skill_RouZeJianFa + "  ");
        }
        if (Skill_LeiZeJianQi > 0)
        {
            Text_bag_List.text += ("雷泽剑气.Lv" + Skill_LeiZeJianQi + "  ");
        }
    }

    /// <summary>
    /// Lists usable and special items. Most show their count; single-owned ones such as the luck
    /// bell show only a name once the count is above zero.
    /// </summary>
    public void Button_Item_F(){
        Button_UpLv_Skill.SetActive(true);
        InputField_UpLv_Skill.gameObject.SetActive(true);
        InputField_UpLv_Skill.placeholder.GetComponent<Text>().text = "例：渴水散";
        Button_UpLv_Skill.transform.GetComponentInChildren<Text>().text = "使用";
        //背包物品，生成药品、方剂、神器等部分
        Panel_bag.SetActive(true);
        Text_bag_List.text = string.Empty;
        // Rich-text colour tags mark some items, so every opening tag here has to be matched by a
        // closing one or the rest of the list takes its colour.
        if (KonJianSi > 0)
        {
            Text_bag_List.text += "<color=blue>空间石."+KonJianSi+"</color>  ";
        }
        if (DaYinYunTianDa > 0)
        {
            Text_bag_List.text += "<color=blue>大隐云天丹."+DaYinYunTianDa+"</color>  ";
        }
        if (Item_ZhuanYunMiaoLinDang > 0){
            Text_bag_List.text += "<color=red>转运喵喵铃</color>  ";
        }
        if (GR10_DaoZiLin > 0)
        {
            Text_bag_List.text += "<color=#871F78>问山宗.道子令</color>  ";
        }
        if(HeiGouZaoPen>0){
            Text_bag_List.text += "黑狗澡盆  ";
        }
        if (Go_NaiHeTian > 0)
        {
            Text_bag_List.text += "<color=blue>古符.奈何天.";
            Text_bag_List.text += Go_NaiHeTian + "</color>  ";
        }
        if (Item_SiPu_BaDouMiZiRouPai > 0)
        {
            Text_bag_List.text += "食谱.巴豆秘制肉排  ";
        }
        if (Item_YaoFang_KeSuiSan > 0)
        {
            Text_bag_List.text += "药方.渴水散  ";
        }
        if (Item_SiPu_YuanWeiKaoYu > 0)
        {
            Text_bag_List.text += "食谱.原味烤鱼  ";
        }
        if (Ship_CaiNiaoHao > 0)
        {
            Text_bag_List.text += "<color=black>海船.菜鸟号.";
            Text_bag_List.text += Ship_CaiNiaoHao + "级</color> ";
        }
        if (BirdHangHaiXuKeZen > 0)
        {
            Text_bag_List.text += "贝尔德帝国航海许可证  ";
        }
        if (Bank_ManBoYu > 0)
        {
            Text_bag_List.text += "曼波鱼全境通用承兑票.";
            Text_bag_List.text += Bank_ManBoYu + "  ";
        }
        if (HuiJinBi > 0)
        {
            Text_bag_List.text += "灰晶币.";
            Text_bag_List.text += HuiJinBi + "  ";
        }
        if (ZuSenRiJi_SuiPian > 0)
        {
            Text_bag_List.text += "主神日记.碎片.";
            Text_bag_List.text += ZuSenRiJi_SuiPian + "  ";
        }
        if (Pill_PeiYuanDan_1 > 0)
        {
            Text_bag_List.text += "黄级培元丹.";
            Text_bag_List.text += Pill_PeiYuanDan_1 + "  ";
        }
        if (Pill_PeiYuanDan_2 > 0)
        {
            Text_bag_List.text += "玄级培元丹.";
            Text_bag_List.text += Pill_PeiYuanDan_2 + "  ";
        }
        if (Pill_PeiYuanDan_3 > 0)
        {
            Text_bag_List.text += "地级培元丹.";
            Text_bag_List.text += Pill_PeiYuanDan_3 + "  ";
        }
        if (Pill_PeiYuanDan_4 > 0)
        {
            Text_bag_List.text += "天级培元丹.";
            Text_bag_List.text += Pill_PeiYuanDan_4 + "  ";
        }
        if (WuMinYuJian > 0)
        {
            Text_bag_List.text += "无名玉剑  ";
        }
        if (HaoRenKa > 0)
        {
            Text_bag_List.text += "好人卡.";
            Text_bag_List.text += HaoRenKa + "  ";
        }
        if (YeZuCangYa > 0)
        {
            Text_bag_List.text += "野猪长牙.";
            Text_bag_List.text += YeZuCangYa + "  ";
        }
        if (HuBian > 0)
        {
            Text_bag_List.text += "虎鞭.";
            Text_bag_List.text += HuBian + "  ";
        }
        if (erNiuWuGuan_VIP > 0)
        {
            Text_bag_List.text += "二牛武馆.终身威爱屁证书  ";
        }
        if (NianYuQiSiHuiZang > 0)
        {
            Text_bag_List.text += "白鲶王国.鲶鱼骑士徽章  ";
        }
        if(PinPinWuQiXiaoMuXia>0){
            Text_bag_List.text += "镖货.平平无奇小木匣  ";
        }
        if (RuMengLin > 0)
        {
            Text_bag_List.text += "奇物.入梦令.";
            Text_bag_List.text += RuMengLin + "  ";
        }
        if (XinMengLin > 0)
        {
            Text_bag_List.text += "奇物.醒梦令.";
            Text_bag_List.text += XinMengLin + "  ";
        }
        if(TieQuanMen_MuPai>0){
            Text_bag_List.text += "铁拳门木牌.";
            Text_bag_List.text += TieQuanMen_MuPai + "  ";
        }
        if(YinZeiZuoAnGonJu>0){
            Text_bag_List.text += "淫贼作案工具.";
            Text_bag_List.text += YinZeiZuoAnGonJu + "  ";
        }
        if(HeiSuiZeBiJin>0){
            Text_bag_List.text += "黑水贼臂巾.";
            Text_bag_List.text += HeiSuiZeBiJin + "  ";
        }
        if (LeiFengXia_RenZhen > 0)
        {
            Text_bag_List.text += "雷风侠.认证  ";
        }
        if (SanZaKeZanYouHuiJuan > 0)
        {
            Text_bag_List.text += "山楂客栈优惠券.";
            Text_bag_List.text += SanZaKeZanYouHuiJuan + "  ";
        }
        if (XiaoKeRiJi > 0)
        {
            Text_bag_List.text += "小克日记  ";
        }
        if(SiJinXiangLang>0){
            Text_bag_List.text += "丝锦香囊  ";
        }
        if (WenSiFangJin > 0)
        {
            Text_bag_List.text += "文士方巾  ";
        }
        if (XiYuFenBiJiNi > 0)
        {
            Text_bag_List.text += "西域风比基尼  ";
        }
        if(YeXinXiangPiXionYi>0){
            Text_bag_List.text += "野性镶皮胸衣  ";
        }
        if (NinLuoPa > 0)
        {
            Text_bag_List.text += "绫罗帕  ";
        }
        if (YanYuBuWaWa > 0)
        {
            Text_bag_List.text += "烟雨布娃娃  ";
        }
        if(DaCuiHaoBangSou>0){
            Text_bag_List.text += "大锤好帮手.";
            Text_bag_List.text += DaCuiHaoBangSou + "  ";
        }
        if(TieHuBi>0){
            Text_bag_List.text += "铁护臂  ";
        }
        if(TieHuJian>0){
            Text_bag_List.text += "铁护肩  ";
        }
        if(TieLinJia>0){
            Text_bag_List.text += "铁鳞甲  ";
        }
        if(DaCuiYouHuiJuan>0){
            Text_bag_List.text += "大锤半价优惠券  ";
        }
        if(TaoMuSouZuo>0){
            Text_bag_List.text += "桃木手镯  ";
        }
        if(KaiGuangTaoMuJian>0){
            Text_bag_List.text += "开光桃木剑  ";
        }
        if(TaoMuBuKeMiaoSu>0){
            Text_bag_List.text += "桃木'不可描述'  ";
        }
        if(JiGuanMuLon>0){
            Text_bag_List.text += "机关木笼.";
            Text_bag_List.text += JiGuanMuLon + "  ";
        }
        if(GuiHuaFu>0){
            Text_bag_List.text += "鬼画符.";
            Text_bag_List.text += GuiHuaFu + "  ";
        }
        if(EPiSouHuan>0){
            Text_bag_List.text += "鳄皮手环  ";
        }
        if(EPiYaoDai>0){
            Text_bag_List.text += "鳄皮腰带  ";
        }
        if(QinQuXiaoPiBian>0){
            Text_bag_List.text += "情趣小皮鞭  ";
        }
        if(BaiTaoDiaoSu>0){
            Text_bag_List.text += "白陶雕塑  ";
        }
        if(JiaoWangHaoJiao_Wei>0){
            Text_bag_List.text += "鲛王号角.伪  ";
        }
        if(XinPianYaoSi>0){
            Text_bag_List.text += "芯片钥匙  ";
        }
    }

    /// <summary>
    /// Hides the bag input controls, which the gift panel does not use, and opens the gift panel.
    /// </summary>
    public void Button_Gift_F(){
        Button_UpLv_Skill.SetActive(false);
        InputField_UpLv_Skill.gameObject.SetActive(false);
        Panel_Gift_Show.SetActive(true);
        // Shows the current scene number inside the gift panel.
        Text_Scene_ID.text=event_ID.ToString();
        Text_Other_Tips.text="提示有新礼包时，请前往微信公众号【drarevel】\n回复'主15'免费获得最新福利礼包码\n保持关注，以免错亿：）";
    }

    public void Button_Gift_Quit_F(){
        Panel_Gift_Show.SetActive(false);
    }

    /// <summary>
    /// Manual save. The same Save_F also runs on quit, on pause and at the end of every
    /// Lv_Exp_Function call.
    /// </summary>
    public void Button_SouDon_Save_F(){
        GameObject.Find("ScriptBox").SendMessage("Save_F");
        tips_("切出或退出游戏会自动存档,此外亦可随时点此手动存档",0f);
    }

    //成就列表
    public void Button_Success_F(){
        // Builds the achievement sheet from counters and weighted skill sums. Nothing here changes
        // state, so it only reflects values as of this call.
        Button_UpLv_Skill.SetActive(false);
        InputField_UpLv_Skill.gameObject.SetActive(false);
        Panel_bag.SetActive(true);
        Text_bag_List.text = string.Empty;
        Text_bag_List.text += "<size=28>-普通成就v"+Application.version+"-\n</size>";
        // timer counts half-second ticks, so timer/2 is in seconds.
        Text_bag_List.text += "<size=20>【世界逗留时长." + timer/2 + "】 \n</size>";
        Text_bag_List.text += "<size=20>【肝度." + GanDu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀狼." + Kill_Lang + "】 \n</size>";
        Text_bag_List.text += "<size=20>【打虎." + Kill_LaoHu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀汉子." + Kill_NanRen + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀妹纸." + Kill_NvRen + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀猪." + Kill_Zu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【打狗." + Kill_Gou + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀猫." + Kill_Mao + "】 \n</size>";
        Text_bag_List.text += "<size=20>【宰鱼." + Kill_Yu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀淫贼." + Kill_YinZe + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀兔子." + Kill_TuZi + "】 \n</size>";
        Text_bag_List.text += "<size=20>【杀虫." + Kill_Cong + "】 \n</size>";
        Text_bag_List.text += "<size=20>【屠龙." + Kill_Long + "】 \n</size>";
        Text_bag_List.text += "<size=20>【闭门羹." + BiMengGen + "】 \n</size>";
        Text_bag_List.text += "<size=20>【女票宿." + PiaoSu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【太监上青楼." + TaiJianSangQinLuo + "】 \n</size>";
        Text_bag_List.text += "<size=20>【恶棍值." + EGun + "】 \n</size>";
        Text_bag_List.text += "<size=20>【雨女有瓜." + YuNvYouGua + "】 \n</size>";
        Text_bag_List.text += "<size=20>【吃瓜." + CiGua + "】 \n</size>";
        Text_bag_List.text += "<size=20>【吃鱼." + CiYu + "】 \n</size>";
        Text_bag_List.text += "<size=20>【小财神." + JianQian + "】 \n</size>";
        Text_bag_List.text += "<size=20>【小福星." + KaiBaoXiang + "】 \n</size>";
        Text_bag_List.text += "<size=20>【你不行了." + NiBuXinLe + "】 \n</size>";
        Text_bag_List.text += "<size=20>【快递小哥." + KuaiDiXiaoGe + "】 \n</size>";
        Text_bag_List.text += "<size=20>【开房." + KaiFang + "】 \n</size>";
        Text_bag_List.text += "<size=20>【不开心就吃鸡吧." + CiJiBa + "】 \n</size>";
        Text_bag_List.text += "<size=20>【日常补肾." + RiCangBuSen + "】 \n</size>";
        Text_bag_List.text += "<size=20>【我的老师是剑仙." + QingLianDuSu + "】 \n</size>";
        // Each "realm" line adds levels of related skills. A few are weighted: the finger-art line
        // is level × 20, so level 3 shows 60.
        Text_bag_List.text += "<size=20>【语言学家."+(1+Skill_BirdTonYonYu)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【术法境界."+(Skill_SuanHonCen+Skill_SaBiCenBin*10+Skill_SanHeWangQiSu)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【内功境界."+(Skill_ZuoWangJin+Skill_SiYeQiongLuXinFa+
                                               Skill_GuYanZiXinFa+Skill_HeiSuiJiCuXinFa+
                                               Skill_TianDiSaOuXinFa+Skill_YeXinZiJue_CanPian+
                                               Skill_DanDuXinJin*20+Skill_ManNiuJin+
                                               Skill_LangYaPaoXiaoSa)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【指法境界."+(Skill_GuSenYiZi*20)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【爪功境界."+(Skill_LangZuaGong+
                                               Skill_ErLianNao)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【腿法境界."+Skill_LieFenTui+"】 \n</size>";
        Text_bag_List.text += "<size=20>【身法境界."+(Skill_FuNiuTaYue+
                                               Skill_ZiCiTianYa+
                                               Skill_MiaoMiaoSuoGuGong+
                                               Skill_LaoZaMaoPenCiDaFa+
                                               Skill_MenHuLuoDiSi)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【硬功境界."+(Skill_JinGangJiaSa+
                                               Skill_JinSenBinFuTiSu+
                                               Skill_WeiCenNianJinSenGon)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【拳法境界."+ (Skill_CangQuanCuJie+ Skill_FengGouQuan+ Skill_HeiSuiJiCuQuanFa+
                                                Skill_HouQuan+ Skill_LangYaFenQuan+ Skill_LiuXinTieQuan+
                                                Skill_MaoQuan+ Skill_SaGuoQuan+ Skill_SeQuan+
                                                Skill_SouWangQuan+ Skill_SuiSiQuan+ Skill_XiaoRouQiuQuanFa+
                                                Skill_YunTieQuan)+ "】 \n</size>";
        Text_bag_List.text += "<size=20>【剑法境界."+(Skill_GangLeiJianFa+ Skill_LeiZeJianQi+ Skill_QinLianJianGe+
                                                Skill_QinLianXianJianJin*20+ Skill_RouZeJianFa+ Skill_ZuiJianJue)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【刀法境界."+(Skill_LiuSaDaoFa+
                                               Skill_PiSanDao)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【棍法境界."+Skill_WuLangBaGuaGun+"】 \n</size>";
        Text_bag_List.text += "<size=20>【箭法境界."+Skill_JiCuJianSu+"】 \n</size>";
        Text_bag_List.text += "<size=20>【异界武学."+(Skill_JinSenBinFuTiSu+
                                               Skill_WeiCenNianJinSenGon+
                                               Skill_LaoZaMaoPenCiDaFa)+"】 \n</size>";
        Text_bag_List.text += "<size=20>【四方杂学."+(Skill_SenFoLangHHZN+Skill_CaiNianHaoCZSC)+"】 \n</size>";
        Text_bag_List.text += "<size=28>-隐藏成就v"+ Application.version +"-</size>";
    }

    /// <summary>
    /// Opens the support link from the server reply only when it is longer than 3 characters.
    /// Before any reply it is null, and the check's order keeps Length from being read on null.
    /// </summary>
    public void Button_WeiDian_F(){//打开支持网页链接
        if (Buy_Link != null && Buy_Link.Length > 3){
            Application.OpenURL(Buy_Link);
        }
        else{
            tips_("获取地址失败,请联系@文刀山宗了解更多福利信息", 0f);
        }
    }

    public void Button_Gift_Other1_F(){//备用链接1
        // The spare links need only more than 1 character. Rigged_php also hides these buttons
        // unless the same length test passes.
        if (Other1_Link != null && Other1_Link.Length > 1)
        {
            Application.OpenURL(Other1_Link);
        }
        else
        {
            tips_("获取地址失败,请联系@文刀山宗了解更多福利信息", 0f);
        }
    }

    public void Button_Gift_Other2_F(){
        if (Other2_Link != null && Other2_Link.Length > 1)
        {
            Application.OpenURL(Other2_Link);
        }
        else
        {
            tips_("获取地址失败,请联系@文刀山宗了解更多福利信息", 0f);
        }
    }

    public void Button_Go_Help_F(){//打开攻略网页链接
        dialogBox_("内置攻略","主15与以往系列相比更具探索性，如果你自认略硬核，可自行尝试探索游戏也许更有趣。\n\n如果你希望直接获得攻略的指引，请点击继续..\n\n你将看到一篇教你如何开局零成本拿到免费功法的简单攻略（硬核玩家也推荐一读,会对主15世界有一个全局的概览），更有获得更多详尽攻略的方法..",190,"点我继续...","取消",18);
    }

    public void Button_WeiDian_Gift_Help_F()//支持档位说明
    {
            dialogBox_("9", "重要说明：游戏货币只有银两，没有元宝钻石等。即，均可于游戏中获得。打赏支持的档位礼包也只提供游戏便利而不破坏游戏乐趣。\n" +
                     "各档位如下(不定期更新)---<color=#871F78>\n\n每10元=1万银两" +
                     "\n每满1千元另送：古符.奈何天*10..ps.游戏不可得" +
                     "\n每满1万另送：空间石*1..堆叠上限永久+10..ps.游戏不可得</color>" +
                     "\n<color=red>单次支持100送：食谱.巴豆秘制肉排..ps.游戏可得" +
                     "\n单次支持200送：转运喵喵铃..ps.游戏不可得" +
                     "\n单次支持500送：坐忘经..ps.游戏不可得</color>" +
                     "\n\n<color=blue>因篇幅有限,更多劲爆福利请前往微店了解查看</color>" +
                     "\n\n以上东东非游戏必须，您也可以先玩游戏再慢慢考虑，感谢您下载，感谢您可能会喜欢^-^", 400, "确认", "取消",18);
    }

    /// <summary>
    /// Redeems the single code sent by the server. Empty input, the code already used and a
    /// mismatch each show a different tip.
    /// </summary>
    public void Button_Gift_Code_F()//兑换礼包
    {
        if (InputField_Gift_Code.text.Length > 0)
        {
            // Checked before the match, so a code equal to Gift_Code_Last is refused even if it is
            // still the current server code.
            if (InputField_Gift_Code.text != Gift_Code_Last)
            {
                // Exact, case-sensitive match against this session's server value. A code
                // published after launch does not match until the startup request runs again.
                if (InputField_Gift_Code.text == Gift_Code)
                {
                    // Gift_Num arrives as a string and is parsed as the silver amount.
                    my_silver += int.Parse(Gift_Num);
                    dialogBox_("9", "【"+Gift_Code+"】\n\n你打开礼包,获得银两*"+Gift_Num, 100, "确认", "取消",18);
                    // Storing the code marks it used and stops payout on later tries. Rigged_php
                    // also hides the new-gift notice while Gift_Code equals this value.
                    Gift_Code_Last = Gift_Code;
                    Text_GiftTips.text = string.Empty;
                    TopShowValue_F();
                }
                else
                {
                    tips_("输入错误,若是新获知礼包码,请重启游戏再试",0f);
                }
            }
            else
            {
                tips_("该礼包码你已经用过了哟", 0f);
            }
        }
        else
        {
            tips_("请输入礼包码",0f);
        }
    }
    //----------------------商城开始----------------------
    public void Button_Shop_F()
    {
        Panel_IAP.SetActive(true);

        //默认关闭
        Panel_IAP.SetActive(false);
    }
    /// <summary>
    /// Closes the shop panel.
    /// </summary>
    public void Button_IAP_QUIT_F()
    {
        Panel_IAP.SetActive(false);
    }
    //----------------------商城结束----------------------


    //------------------------------------【数据处理函数】------------------------------------

    void Lv_Exp_Function()//经验值系统，Value_update()必须独立于此函数之外执行,因此单独做成方法
    {
        // Levels are granted only while lifespan lasts. When it is 0, the method still redraws and
        // saves below.
        if(my_souMin>0){
            if(my_Lv<1250){//等级上限1250
                // Required experience is level³ + 10: level 3 needs 37 and level 10 needs 1010.
                // From level 1250 on, the requirement is a fixed huge value so no more levels
                // come.
                my_NextEXP = my_Lv * my_Lv * my_Lv + 10;
            }
            else{
                my_NextEXP = 1987654321;
            }

            // One level-up costs my_NextEXP experience and adds 1 point to one of six attributes,
            // picked by Random.Range(0,6), values 0–5.
            if (my_Exp >= my_NextEXP)
            {
                string ss = string.Empty;
                switch (Random.Range(0, 6))//六种属性随机加一点
                {
                    case 0://气
                        my_Qi_LvUp += 1;
                        ss = "气";
                        break;
                    case 1://命中
                        my_MinZon_LvUp += 1;
                        ss = "命中";
                        break;
                    case 2://灵巧
                        my_LinQiao_LvUp += 1;
                        ss = "灵巧";
                        break;
                    case 3://胆识
                        my_DanSi_LvUp += 1;
                        ss = "胆识";
                        break;
                    case 4://体魄
                        my_TiPo_LvUp += 1;
                        ss = "体魄";
                        break;
                    case 5://悟性
                        my_WuXin_LvUp += 1;
                        ss = "悟性";
                        break;
                }
                // Subtracting keeps the leftover. For example, 50 exp at level 3, needing 37,
                // leaves 13.
                my_Exp -= my_NextEXP;
                my_tili = my_tili_max;//回复体力至满状态
                my_Lv += 1;
                // The recursive call handles experience large enough for several levels. Each call
                // works out the new requirement and may level again before this call's tip and
                // dialog run.
                Lv_Exp_Function();//升级后调用函数检测本次升级是否有溢出，若经验符合标准则会导致再次升级

                //升级提示
                tips_("<color=yellow>恭喜你,升级咯! "+ss+"+1</color>",0f);
                // Closes any open dialog, because dialogBox_ ignores a call while the panel is
                // showing. With a multi-level jump each level repeats this, and the dialog left
                // open names the last point.
                Panel_dialogBox.SetActive(false);
                dialogBox_("1", "<color=#2F2F4F>铛铛铛~铛！升级辣！\n获得1点随机属性【"+ss+"】\n体力恢复至最佳！\n体力上限得到提升！\n狗屎堆放上限得到提升！\n其他一应权限也悄咪咪的得到提升！嗯……</color>", 230, "确认", "取消",18);
            }
        }
        // Always redraws both displays and saves. Many callers use Lv_Exp_Function as a general
        // "refresh and save", not only for experience.
        TopShowValue_F();
        AllvalueShow_F();
        GameObject.Find("ScriptBox").SendMessage("Save_F");//升级时存档
    }

    /// <summary>
    /// The message uses dogshit, the amount waiting in the kennel, and dogshit_max from the latest
    /// Value_update.
    /// </summary>
    public void Button_gouSi_Num_F()
    {
        dialogBox_("2", "你的猪脚狗窝还有<color=red>" + dogshit + "</color>份狗屎未捡取,\n无论你理是不理,\n狗屎就在那里,\n你不拣就一直堆起...\n\n注:提升自身等级可堆放更多狗屎,当前狗窝及背包堆放上限分别为<color=red>" + dogshit_max + "</color>份,为免溢出造成丢失,常回家看看哟", 240, "知道啦", "谢谢啦",18);
    }

    /// <summary>
    /// Uses the generic id "1". Its yes button only closes the box and resets rest and meditation
    /// mode.
    /// </summary>
    public void Button_AllValueShow_Help_F()//属性介绍
    {
        dialogBox_("1", "嗯,大家好,我是山宗,大家想我了没?(回答想山宗,银两+100万,幸运+20,如果没加上,那一定是你声音太小)\n" +
            "本届属性虽多,但身为萌新,需要关注的其实并不多.\n" +
            "\n" +
            "※生存属性很好理解吧!回家休息可恢复体力,此外还有食物丹药或奇遇等等.当食水任一为0时,体力消耗加快,国际惯例体力0免费送你回家\n" +
            "\n" +
            "※战斗属性很传统,没有懵逼创新,由关键属性/道具/功法等构成;划重点,敏捷超过对方50%者有一半几率双倍伤害(暴击);敏捷超过100%者必定双倍伤害(暴击);敏捷超过200%者必定三倍伤害(绝杀)..更多隐藏效果敬请探索嘻;敌方生命约为攻防敏之和的平方,我方生命为战前剩余体力*等级;攻击(气+命中+胆识+体魄);防御(气+灵巧+悟性+体魄);敏捷(命中+灵巧+胆识+悟性)\n" +
            "\n" +
            "※关键属性,构成了生存及战斗类属性.每次升级随机+1点,另有功法道具食物丹药宝物等可使其提升,其中括号内为升级所得属性,该部分是可以被洗点重置的.\n" +
            "\n" +
            "※高级属性在某些特殊场合,比如隐藏奇遇,特殊大事件,稀有功法,仙魔传承以及宝物等会对其有需求.\n" +
            "\n" +
            "※浮动属性并非一定就越高越好,得分场合,比如寿命银两幸运等自然越高越好;幸运划重点,主15的幸运效果不再模糊而玄学,消耗,战斗等,尤其大多数奇遇的触发及质量与幸运有直接关系!再比如丹毒,平日进食嗑药会在体内积累丹食药毒,丹毒不拔可能对体力寿命等带来影响,甚至不孕不育?但是如果你有心修炼某些毒功或邪派传承,这就有点意思了...\n" +
            "\n"+"<color=#5C4033>※插播一条广告:支持200+的同学额外赠送转运喵喵铃,游戏中随机重置幸运时永无恶运及霉运!现世也有效哟!注.菜市口黄大仙改运除外.</color>"+
            "\n\n属性相关的简单介绍就到这里,更多请自行探索辣~关注微博/公众号'drarevel'以及官方攻略讨论Q群.100200300(另有隐秘微信群,持有喵喵铃可入)!",980, "谢谢", "知道啦",18);
    }

    /// <summary>
    /// Makes a new random player ID.
    /// </summary>
    void ID_sole_creat()
    {
        // Seven independent draws from ID_c_a after a fixed prefix, such as "15_K7QX2MA".
        // Random.Range(0, Length) gives 0–31, so every symbol can appear and the upper bound is
        // never out of range.
        ID_sole = "15_" + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)] + ID_c_a[Random.Range(0, ID_c_a.Length)];
    }
    //调整对话框长度
    public void Button_dialogBox_high_F(){
        // Grows the box by 10 while the result stays below 1280, so the tallest reachable height
        // is 1270. Width is fixed at 500.
        if ((HL_HIGH + 10) < 1280)
        {
            HL_HIGH += 10;
            Image_dialogBox.GetComponent<RectTransform>().sizeDelta = new Vector2(500, HL_HIGH);
        }
    }
    //调整对话框长度
    public void Button_dialogBox_low_F()
    {
        // Shrinks by 10 while the result stays above 120, so the lowest is 130.
        if ((HL_HIGH - 10) > 120)
        {
            HL_HIGH -= 10;
            Image_dialogBox.GetComponent<RectTransform>().sizeDelta = new Vector2(500, HL_HIGH);
        }
    }
    /// <summary>
    /// Font size moves 1 step between 15 and 24. The text is rebuilt from HL_TEXT wrapped in a size
    /// tag, so any earlier size wrapper is replaced, not nested.
    /// </summary>
    public void Button_dialogBox_size_Big_F(){
        if ((HL_SIZE + 1) < 25)
        {
            HL_SIZE += 1;
            Panel_dialogBox.transform.GetComponentInChildren<Text>().text = "<size=" + HL_SIZE + ">" + HL_TEXT + "</size>";
        }
    }

    public void Button_dialogBox_size_Small_F()
    {
        if ((HL_SIZE - 1) > 14)
        {
            HL_SIZE -= 1;
            Panel_dialogBox.transform.GetComponentInChildren<Text>().text = "<size=" + HL_SIZE + ">" + HL_TEXT + "</size>";
        }
    }

    /// <summary>
    /// Opens the shared dialog and records its id, size and text for the resize and routing
    /// handlers. Height and text size have defaults used when the caller leaves them out.
    /// </summary>
    public void dialogBox_(string id, string t, int height = 150, string btnYes = "确认", string btnNo = "取消", int Size = 18)
    {
        // Any call made while a dialog is already shown is dropped, including its id. Callers that
        // must show a message, such as level-up, sign-in and the login notice, close the panel
        // first.
        if (Panel_dialogBox.activeSelf == false)//这样可冻结后续弹窗,不止防非法脚本,还防手抽
        {
            Panel_dialogBox.SetActive(true);
            dialogBox_id = id;
            // The box is 100 units taller than requested. For example, 150 gives 250, and the
            // height buttons start from that same value.
            HL_HIGH = height + 100;
            HL_SIZE = Size;
            HL_TEXT = t;
            Image_dialogBox.GetComponent<RectTransform>().sizeDelta = new Vector2(500, height + 100);
            Panel_dialogBox.transform.GetComponentInChildren<Text>().text = t;
            Text_Button_dialogBox_yes.text = btnYes;
            Text_Button_dialogBox_no.text = btnNo;
        }
    }
    /// <summary>
    /// The "no" button closes and clears rest and meditation state, except in dialog "7". There it
    /// opens the download link and leaves the box open.
    /// </summary>
    public void Button_DialogBox_No_F()
    {
        if (dialogBox_id == "7")
        {
            Application.OpenURL(Download_Link);
        }
        else
        {
            Panel_dialogBox.SetActive(false);
            //泡温泉
            gr15_event_option.bl101 = 0;
            //席地而悟
            if (gr15_event_option.bl_XiDiErWu > 0)
            {
                // Choosing "no" while meditating switches to wandering, so Time_Function pays half
                // experience from then on.
                bl_XiDiErWu_SenYou = 2;//远游才是常态
            }
        }
    }
    /// <summary>
    /// Routes the "yes" button by dialogBox_id. Every path ends with Lv_Exp_Function, which
    /// refreshes the displays and saves.
    /// </summary>
    public void Button_DialogBox_Yes_F()
    {
        switch (dialogBox_id)
        {
            // Ids "1", "2", "3" and "9" all just close the box, stop resting and switch an active
            // meditation to wandering.
            case "1":
                Panel_dialogBox.SetActive(false);
                gr15_event_option.bl101 = 0;//停止泡温泉效果
                //席地而悟
                if (gr15_event_option.bl_XiDiErWu > 0)
                {
                    bl_XiDiErWu_SenYou = 2;
                }
                break;
            case "2":
                Panel_dialogBox.SetActive(false);
                //泡温泉
                gr15_event_option.bl101 = 0;//停止泡温泉效果
                //席地而悟
                if (gr15_event_option.bl_XiDiErWu > 0)
                {
                    bl_XiDiErWu_SenYou = 2;
                }
                break;
            case "3":
            case "9":
                Panel_dialogBox.SetActive(false);
                //泡温泉
                gr15_event_option.bl101 = 0;//停止泡温泉效果
                //席地而悟
                if (gr15_event_option.bl_XiDiErWu > 0)
                {
                    bl_XiDiErWu_SenYou = 2;
                }
                break;
            // After the sign-in dialog "6" closes, the login notice is shown as dialog "7" if the
            // server sent one. Rigged_php skips showing it directly while "6" is up, because
            // dialogBox_ would drop the second call.
            case "6":
                Panel_dialogBox.SetActive(false);
                // The dialog height is the notice's character count + 120. A 60-character notice
                // asks for 180, which dialogBox_ turns into 280.
                if (LoginTips != null && LoginTips != string.Empty)
                {
                    dialogBox_("7", LoginTips, LoginTips.Length + 120, "确认", "<color=red>" + downBtnName + "</color>",18);
                }
                break;
            case "7":
                // The version dialog closes only when the server version equals this build's
                // version or contains "test". Otherwise it stays open and the no button offers the
                // download.
                if(Ver_PHP==Application.version||Ver_PHP.Contains("test")){
                Panel_dialogBox.SetActive(false);
                }
                else{
                    tips_("版本太低,请下载安装新版本!<color=yellow>不要删除游戏!覆盖安装即可!</color>", 0f);
                }
                break;
            // Charges the same (bought + 1) × 10000 price the prompt showed. If silver is short,
            // the box stays open and only a tip is shown.
            case "10":
                if (my_silver >= (Bag_Cells_Num_Max_Other + 1) * 10000)
                {
                    my_silver -= (Bag_Cells_Num_Max_Other + 1) * 10000;
                    Bag_Cells_Num_Max_Other += 1;
                    Panel_dialogBox.SetActive(false);
                    tips_("堆叠上限获得提升!", 0f);
                }
                else
                {
                    tips_("提升堆叠上限所需银两不足!", 0f);
                }
                break;
            // Cases 11 to 14 trade chivalry for silver and add to the villain counter. They do not
            // check current values, so my_xiaYi can go below zero.
            case "11"://恶棍判定原则200级对话
                my_silver += 500;
                my_xiaYi -= 20;
                EGun += 1;
                Panel_dialogBox.SetActive(false);
                tips_("银两+500..你遵循自己的内心做出了这个意义深远的选择..", 0f);
                break;
            case "12"://恶棍判定原则600级对话
                my_silver += 5000;
                my_xiaYi -= 220;
                EGun += 10;
                Panel_dialogBox.SetActive(false);
                tips_("银两+5000..你遵循自己的内心做出了这个意义深远的选择..", 0f);
                break;
            // Besides the silver and chivalry changes, this choice also takes 5000 from one
            // character's favour.
            case "13"://恶棍判定原则1200级对话
                my_silver += 200000;
                my_xiaYi -= 5000;
                EGun += 1000;
                HaoGan_QianYuanWai -= 5000;
                Panel_dialogBox.SetActive(false);
                tips_("银两+20万..你选择遵循内心,坠入深渊..", 0f);
                break;
            case "14"://恶棍判定原则3000级对话
                my_silver += 380;
                my_tili = my_tili_max;//回复体力至满状态
                my_food = my_food_max;//回复饮食至满状态
                my_water = my_water_max;//回复饮水至满状态
                my_xiaYi -= 300;
                EGun += 20;
                Panel_dialogBox.SetActive(false);
                tips_("银两+380,体食水全满..你是恶棍是你", 0f);
                break;
            // Opens the guide link from the server when it is longer than 3 characters, and
            // otherwise a fixed fallback address.
            case "内置攻略":
                if (Help_Link != null && Help_Link.Length > 3){
                    Application.OpenURL(Help_Link);
                }
                else{
                    //手动填入兜底攻略
                    Application.OpenURL("https://guide.example/gr15/help");
                }
                break;
            // An ad is shown only when three counters allow it: the tap lock ad_touch_temp is 0,
            // the ad cooldown AD_Time is 0, and fewer than 30 ads were watched today. Each failed
            // check gives its own tip.
            case "ads":
                if (ad_touch_temp == 0)
                {
                    if (AD_Time == 0)
                    {
                        if (Ads_dayNum < 30)//单日观看次数上限
                        {
                            ShowRewardedAd();
                        }
                        else
                        {
                            tips_("暂无广告填充或明天再试..", 0f);
                        }
                    }
                    else
                    {
                        tips_("广告CD剩余时间 "+AD_Time/2, 0f);
                    }
                }
                else
                {
                    tips_("稍等片刻,请勿频繁点击", 0f);
                }
                break;
            // Starts immersed meditation from anywhere. It needs lifespan, the meditation skill
            // and stamina, food and water each at least the 40% threshold (integer maths as in
            // Time_Function).
            case "DaZuo":
                if (my_souMin > 0)
                {
                    if (Skill_ZuoWangJin > 0)
                    {
                        //尝试进入修炼状态,不是直接神游
                        int tl = my_tili_max / 10 * 4;//体力40%
                        int food = my_food_max / 10 * 4;//饮食40%
                        int water = my_water_max / 10 * 4;//饮水40%

                        // On success it sets bl_XiDiErWu, which starts the 5-second meditation
                        // branch in Time_Function, and sets immersed mode (1) for full payout.
                        if (my_tili >= tl && my_food >= food && my_water >= water)
                        {
                            tips_("坐忘,无我...", 0f);
                            int XiDi_Exp=0;
                            if (Skill_ZuoWangJin > 0)
                            {
                                XiDi_Exp = (my_Lv + 1) * Skill_ZuoWangJin;
                                if (my_ZiGong == 1)//蛋之地穿越者
                                {
                                    gr15_event_option.bl_XiDiErWu = (XiDi_Exp / 2) + XiDi_Exp;
                                }
                                else
                                {
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                                }
                            }
                            else
                            {
                                XiDi_Exp = my_Lv + 1;
                                if (my_ZiGong == 1)
                                {
                                    gr15_event_option.bl_XiDiErWu = (XiDi_Exp / 2) + XiDi_Exp;
                                }
                                else
                                {
                                    gr15_event_option.bl_XiDiErWu = XiDi_Exp;
                                }
                            }
                            //沉浸状态
                            bl_XiDiErWu_SenYou = 1;
                        }
                        else
                        {
                            tips_("修炼坐忘经条件不足,请检查", 0f);
                        }
                    }
                    else
                    {
                        tips_("你还没有坐忘经..支持作者可获赠,详见福利", 0f);
                    }
                }
                else
                {
                    tips_("寿元已尽,你凭借穿越系统的法则力量维系存在,却无法继续修炼..", 0f);
                }
                break;
            // Ids "200401" and "4900101" always go to the first event-option script, whatever
            // event_ID is.
            case "200401"://200级恶棍判定原则临时事件调用
                GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().EventOption_Run();
                break;
            case "4900101"://400级恶棍判定原则临时事件调用
                GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().EventOption_Run();
                break;
            // All other ids, mostly event-choice dialogs, go to the first event script for scenes
            // below 10000 and to the second one from 10000 up.
            default:
                if (event_ID < 10000)
                {
                    GameObject.Find("ScriptBox").GetComponent<gr15_event_option>().EventOption_Run();
                }
                else
                {
                    GameObject.Find("ScriptBox").GetComponent<gr15_event_option2>().EventOption_Run2();
                }
                // If the event handler left a dialog open and a skill is chosen (Up_S_ID > 0), the
                // skill-upgrade script also runs. Closing the bag sets Up_S_ID back to 0.
                if (Panel_dialogBox.activeSelf == true && Up_S_ID>0){
                    GameObject.Find("ScriptBox").GetComponent<gr15_UpLv_Skill>().UpLv_Skill_F();
                }
                break;
        }
        // Runs after every branch, so each confirmed choice recomputes attributes, checks levels
        // and saves.
        Lv_Exp_Function();
    }

    #region 初始化php数据
    /// <summary>
    /// Starts the startup server exchange as a coroutine, so the game keeps running while the
    /// request waits.
    /// </summary>
    void Rigged_()//检查可能有的数据
    {
        StartCoroutine(Rigged_php());
    }

    /// <summary>
    /// Posts the save ID and build version, then reads the reply into fields in one fixed order.
    /// Any change to the server's field order or count would shift every later value.
    /// </summary>
    private IEnumerator Rigged_php()
    {
        PostStream stream = new PostStream();
        stream.BeginWrite(true);
        stream.Write("ID_sole", ID_sole);
        //testVer
        stream.Write("local_ver", Application.version);
        //hearder安插
        stream.Write("php1", php1);
        stream.Write("php2", php2);
        stream.Write("php3", php3);
        stream.Write("php4", php4);
        stream.Write("php5", php5);
        stream.Write("php6", php6);
        stream.Write("php7", php7);
        stream.Write("php8", php8);
        stream.Write("php9", php9);
        stream.EndWrite();
        // Both buttons are shown before the request is sent, so they are visible even if it fails.
        Button_Gift.SetActive(true);
        Button_Go_Help.SetActive(true);
        // WWW with a body sends a POST to the startup script, using the body bytes and headers
        // PostStream built.
        WWW getRing = new WWW(Http_Head + "/GR15_Rigged_AnZuo.php", stream.BYTES, stream.Headers); //连接服务器(采用WWW发送信息)
        downBtnName = "下载安装更新版本";
        // Execution stops here until the request finishes or fails. Nothing below runs before
        // then.
        yield return getRing;
        // On a network error it shows a tip and a dialog and skips all reply handling, so ban
        // refresh, sign-in, offline reward and links all wait for a later launch.
        if (getRing.error != null)
        {
            tips_("加载失败,请检查网络或联系Q群100200300",0f);
            dialogBox_("9", "加载失败,请检查网络连接是否畅通.\n官方Q群 100200300", 100, "确认", "取消", 18);
        }
        else
        {
            stream = new PostStream();
            // Each ReadInt or ReadString below takes the next value in order. All values must be
            // read in the exact order the server writes them.
            stream.BeginRead(getRing, true);//从php服务器返回的数据中心读取数据
            //防恶意刷银两规则
            stream.ReadInt(ref Cheat_PHP);
            // Reward amounts are only stored here. They are applied in Gift_recover_php, which
            // runs only when add_silver_PHP is not zero.
            stream.ReadInt(ref add_silver_PHP); stream.ReadInt(ref add_Exp_PHP); stream.ReadInt(ref add_XueSi_PHP); stream.ReadInt(ref add_XiaYi_PHP);
            stream.ReadInt(ref add_TiLi_PHP); stream.ReadInt(ref add_Water_PHP); stream.ReadInt(ref add_Food_PHP); stream.ReadInt(ref add_XinYun_PHP);
            stream.ReadInt(ref add_Qi_PHP); stream.ReadInt(ref add_MinZon_PHP); stream.ReadInt(ref add_LinQiao_PHP); stream.ReadInt(ref add_DanSi_PHP);
            stream.ReadInt(ref add_TiPo_PHP); stream.ReadInt(ref add_WuXin_PHP);
            stream.ReadString(ref add_ID); stream.ReadInt(ref add_Num);
            stream.ReadString(ref Gift_Code); stream.ReadString(ref Gift_Num);//礼包码 礼包数值 
            stream.ReadString(ref abc5); stream.ReadString(ref abc6); stream.ReadString(ref abc7);//内部资料
            stream.ReadString(ref netTips);
            stream.ReadInt(ref GetDay_php);//获取当日时间戳
            stream.ReadString(ref BagList_Name_num);//背包物品相关
            stream.ReadString(ref TopSwitch);//总开关
            //攻略与福利
            stream.ReadString(ref LoginTips);
            //主界面链接
            stream.ReadString(ref Ver_PHP);
            stream.ReadString(ref Download_Link);
            stream.ReadString(ref Buy_Link);
            stream.ReadString(ref Help_Link);
            stream.ReadString(ref Other1_Link);
            stream.ReadString(ref Other1_Link_Name);
            stream.ReadString(ref Other2_Link);
            stream.ReadString(ref Other2_Link_Name);
            //上报数值的备用区域
            stream.ReadString(ref bak01); stream.ReadString(ref bak02); stream.ReadString(ref bak03); stream.ReadString(ref bak04); stream.ReadString(ref bak05);
            stream.ReadString(ref bak06); stream.ReadString(ref bak07); stream.ReadString(ref bak08); stream.ReadString(ref bak09); stream.ReadString(ref bak10);
            // Ends reading before any value is used, so every field below holds this reply's data.
            stream.EndRead();
            //防恶意刷银两规则
            if (Cheat_PHP == 1 || Cheat_Local == 1)
            {
                // Same ban check as in Button_StartGame_F, now using the fresh Cheat_PHP.
                Panel_Ban.SetActive(true);
                //封禁ID显示
                Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            }
            else
            {
                Panel_Ban.SetActive(false);
            }
            // A server value of 120 clears the local ban flag and also turns off every check in
            // YanZen_F, which all require Cheat_PHP != 120.
            if (Cheat_PHP == 120)
            {
                Cheat_Local = 0;//安全策略让服务端控制优先级更高
            }

            //----------------------每日签到开始----------------
            if (GetDay != (GetDay_php + 29000) / 86400)//每日签到
            {
                //签到奖励随状态上涨
                int qianDao_Silver = (my_Qi + my_MinZon + my_LinQiao + my_DanSi + my_TiPo + my_WuXin) * 2 + 1500;
                // The sign-in reward is twice the sum of the six key attributes plus 1500. A total
                // of 60 gives 1620. It also refills stamina, food and water and resets the daily
                // ad count.
                my_silver += qianDao_Silver;
                my_tili = my_tili_max;
                my_food = my_food_max;
                my_water = my_water_max;
                Ads_dayNum = 0;//清空今日观看广告次数
                Panel_dialogBox.SetActive(false);
                dialogBox_("6", "<color=blue>今日签到成功！</color>\n\n<color=red>获得银两 " + qianDao_Silver + "\n\n体力恢复至最大！\n饮食恢复至最大！\n饮水恢复至最大！</color>", 240,"关闭","取消");
                // The stored day index changes once every 86400 seconds of the offset server time,
                // so the sign-in block runs once per day index even across several launches.
                GetDay = (GetDay_php + 29000) / 86400;//签到过了,记录日期(当天还有时间戳的日期)
            }
            //----------------------每日签到结束----------------
            //----------------------修炼省略开始----------------
            if (FZ_Time == 0)//跳过离线省略记录
            {
                // A zero baseline means no earlier record, so it takes the current server time and
                // grants nothing.
                FZ_Time = GetDay_php;
            }
            else
            {
                // Offline seconds equal server time minus the baseline, which OnApplicationQuit
                // and OnApplicationPause moved forward by time played. For example, baseline 1300
                // and now 5000 add 3700 dogshit, up to dogshit_max.
                int liXian_Time = GetDay_php - FZ_Time;
                if (dogshit + liXian_Time <= dogshit_max)//将无法添加的部分忽略掉
                {
                    dogshit += liXian_Time;
                }
                else
                {
                    dogshit = dogshit_max;
                }
                FZ_Time = GetDay_php;//省略机制归零
            }
            //----------------------修炼省略结束----------------
            //分享物品判定区域
            if (add_silver_PHP != 0)//分享奖励计算区域
            {
                // Reward delivery needs a second request. Gift_recover_php applies the amounts
                // stored above only after that request succeeds.
                StartCoroutine(Gift_recover_php());
            }

            //----------------------yenzen演金开始----------------
            YanZen_F();
            //----------------------yenzen演金结束----------------

            if (netTips.Length > 0)//远程文本内容赋值区域
            {
                // netTips fills the tips text. The support button is shown only when the tip
                // contains the marker "微店.".
                Text_Gift_Tips.text = netTips;//根据服务器端判定结果显示默认或定制的贴士
                if (netTips.Contains("微店."))//隐藏无用的打赏按钮
                {
                    Button_WeiDian.SetActive(true);
                }
                else
                {
                    Button_WeiDian.SetActive(false);
                }
            }
            // Shows the new-gift notice while a server code exists and differs from the last one
            // redeemed.
            if (Gift_Code.Length > 0&&Gift_Code!=Gift_Code_Last)
            {
                Text_GiftTips.text = "有新礼包哟!";//利用空余的文本区域显示活动的提示文字
            }
            else
            {
                Text_GiftTips.text = string.Empty;//利用空余的文本区域显示活动的提示文字
            }

            //登录提示需求(阻断命令)
            if (LoginTips.Length > 0&&dialogBox_id!="6")
            {
                // A login notice shows whenever the sign-in dialog did not just open. It closes
                // any open dialog so dialogBox_ does not drop it, sets Image_Title_id to 1 and
                // shows the title overlay.
                Button_Gift.SetActive(true);
                Button_Go_Help.SetActive(true);
                Image_Title_id = 1;//敦促登录.安全策略
                Image_Title.SetActive(true);
                Panel_dialogBox.SetActive(false);//补丁,关闭一切弹窗并显示提示语
                // Uses id "7", so its buttons run the version check (yes) and the download link
                // (no).
                dialogBox_("7", LoginTips, LoginTips.Length + 130, "关闭", "<color=red>"+downBtnName+"</color>",18);
            }

            // Each spare link button shows only when its link has more than 1 character, and it
            // takes its label from the server.
            if (Other1_Link.Length > 1)//显示备用按钮的要求
            {
                Button_Gift_Other1.SetActive(true);
                Button_Gift_Other1.transform.GetComponentInChildren<Text>().text = Other1_Link_Name;//更换备用按钮的名字
            }
            else
            {
                Button_Gift_Other1.SetActive(false);
            }
            if (Other2_Link.Length > 1)
            {
                Button_Gift_Other2.SetActive(true);
                Button_Gift_Other2.transform.GetComponentInChildren<Text>().text = Other2_Link_Name;
            }
            else
            {
                Button_Gift_Other2.SetActive(false);
            }
            // Runs Lv_Exp_Function on ScriptBox by message, so the rewards above lead to level
            // checks, redraws and a save.
            GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");

        }
    }
    #endregion

    /// <summary>
    /// Local plausibility checks against play time. If TopSwitch contains "略" the whole check is
    /// skipped, and every check needs Cheat_PHP != 120. Each hit shows the ban panel and sets
    /// Cheat_Local, which Button_StartGame_F and Rigged_php honour on later launches.
    /// </summary>
    private void YanZen_F(){
        //检查是否有明显漏洞，有则修复之
        if(TopSwitch.Contains("略")){
        }
        else{
        //[防cheat检测模块]
        if (timer < 1000 && Cheat_PHP != 120 && my_silver > 50000000)
        {
            // timer counts half-seconds, so timer < 1000 means under about 500 seconds of counted
            // play. Silver above 50,000,000 in that time sets the flag.
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        // Later checks pair play-time limits with chivalry, level and the six-attribute total. For
        // example, level 60 or more before timer 50000 (about 25,000 seconds) sets the flag.
        if(timer<10000&&Cheat_PHP!=120&&my_xiaYi>=500){
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        if (timer < 50000 && Cheat_PHP != 120 && my_Lv >= 60)
        {
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        if(timer<100000&&Cheat_PHP!=120&&my_Lv>=90){
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        if(timer<300000&&Cheat_PHP!=120 && my_Lv >=180){
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        if(timer<100000&&Cheat_PHP!=120 && my_Qi+my_MinZon+my_LinQiao+my_DanSi+my_TiPo+my_WuXin>500){
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        if(timer<300000 && Cheat_PHP!=120 && my_Qi+my_MinZon+my_LinQiao+my_DanSi+my_TiPo+my_WuXin > 1200){
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
        }
        // Compares silver with MSI_Last, the baseline set in Start and after each pass here. A
        // gain of more than 2,000,000 since then sets the flag and puts silver back to the
        // baseline.
        if (my_silver > MSI_Last + 2000000)
        {
            Panel_Ban.SetActive(true);
            //封禁ID显示
            Text_ID_sole_ban.text = ID_sole;//2017-5-18 平台异构补丁之数据封禁Overall
            Cheat_Local = 1;
            my_silver = MSI_Last;
        }
        else
        {
            // Otherwise the baseline moves to the current balance, so the next check measures only
            // new gains.
            MSI_Last = my_silver;
        }
        }
        // Saves in every case, so Cheat_Local and any reverted silver are stored.
        GameObject.Find("ScriptBox").SendMessage("Save_F");
    }
    /// <summary>
    /// Posts only the save ID. Its response body is never read: success alone triggers adding the
    /// add_* amounts stored by Rigged_php, and on error nothing is granted.
    /// </summary>
    private IEnumerator Gift_recover_php()//分享物品及相关恢复发放
    {
        PostStream stream = new PostStream();
        stream.BeginWrite(true);
        stream.Write("ID_sole", ID_sole);
        stream.EndWrite();
        WWW getRing = new WWW(Http_Head + "/GR15_Gift_recover.php", stream.BYTES, stream.Headers); //连接服务器(采用WWW发送信息)
        yield return getRing;
        if (getRing.error != null)
        {
        }
        else
        {
            // The fixed amounts go to the base or _Other fields, so Value_update rebuilds totals
            // from them. Nothing is clamped here, so stamina, food and water can go above their
            // max.
            my_silver += add_silver_PHP;
            my_Exp += add_Exp_PHP;
            my_xueSi_add += add_XueSi_PHP;
            my_xiaYi += add_XiaYi_PHP;
            my_tili += add_TiLi_PHP;
            my_water += add_Water_PHP;
            my_food += add_Food_PHP;
            my_xinYun += add_XinYun_PHP;
            my_Qi_Other += add_Qi_PHP;
            my_MinZon_Other += add_MinZon_PHP;
            my_LinQiao_Other += add_LinQiao_PHP;
            my_DanSi_Other += add_DanSi_PHP;
            my_TiPo_Other += add_TiPo_PHP;
            my_WuXin_Other += add_WuXin_PHP;
            // add_ID picks one extra field to change by add_Num. "0" or empty means none. Some ids
            // add to the field, and others (1, 8, 9, 10, 11, 12, 15, 40) replace it.
            if (add_ID.Length > 0 && add_ID != "0")//防止报错
            {
                if (add_ID == "1")
                {
                    // Replaces the villain counter with add_Num instead of adding to it.
                    EGun = add_Num;
                }
                else if (add_ID == "2")
                {
                    my_souMin += add_Num;
                }
                else if (add_ID == "3")
                {
                    my_danDu += add_Num;
                }
                else if (add_ID == "4")
                {
                    GongFaJinLianCi += add_Num;
                }
                else if (add_ID == "5")
                {
                    my_linJue_Other += add_Num;
                }
                else if (add_ID == "6")
                {
                    my_huiGeng_Other += add_Num;
                }
                else if (add_ID == "7")
                {
                    my_daoXing_Other += add_Num;
                }
                else if (add_ID == "8")
                {
                    my_ZiGong = add_Num;
                }
                else if (add_ID == "9")
                {
                    Bag_Cells_Num_Max_Other = add_Num;
                }
                else if (add_ID == "10")
                {
                    GR10_DaoZiLin = add_Num;//.. 复赋值 
                }
                else if (add_ID == "11")
                {
                    Item_SiPu_BaDouMiZiRouPai = add_Num;//.. 复赋值 
                }
                else if (add_ID == "12")
                {
                    Item_ZhuanYunMiaoLinDang = add_Num;//.. 复赋值 
                }
                else if (add_ID == "15")//每个赞助档获得坐忘经
                {
                    Skill_ZuoWangJin = add_Num;//.. 复赋值  
                }
                else if (add_ID == "16")
                {
                    Go_NaiHeTian += add_Num;
                }
                else if (add_ID == "20")//传送接口
                {
                    // Moves the player to scene add_Num and asks ScriptBox to run Event_Show_F so
                    // the scene shown matches.
                    event_ID = add_Num;
                    GameObject.Find("ScriptBox").SendMessage("Event_Show_F");//执行必要操作
                }
                else if (add_ID == "31")//.. 复赋值 
                {
                    HaoGan_BaiJinZen += add_Num;
                }
                else if (add_ID == "32")
                {
                    HaoGan_XianYuZen += add_Num;
                }
                else if (add_ID == "33")
                {
                    HaoGan_QianYuanWai += add_Num;
                }
                else if (add_ID == "34")
                {
                    HaoGan_QinPinSi += add_Num;
                }
                else if (add_ID == "40")
                {
                    AD_Time = add_Num;//.. 复赋值
                }

                else if (add_ID == "1112")
                {
                    Item_SiPu_BaDouMiZiRouPai = add_Num;//.. 复赋值 
                    Item_ZhuanYunMiaoLinDang = add_Num;//.. 复赋值 
                }
                else if (add_ID == "111215")//发放食谱,喵喵铃,坐忘经
                {
                    Item_SiPu_BaDouMiZiRouPai = add_Num;//.. 复赋值 
                    Item_ZhuanYunMiaoLinDang = add_Num;//.. 复赋值 
                    // Raises the meditation skill to 2 only when it is lower, so a higher level is
                    // kept.
                    if (Skill_ZuoWangJin < 2)
                    {
                        Skill_ZuoWangJin = 2;
                    }
                }
                else if (add_ID == "1000")//.. 复赋值 
                {
                    Pill_PeiYuanDan_1 += add_Num;
                }
                else if (add_ID == "2000")
                {
                    Pill_PeiYuanDan_2 += add_Num;
                }
                else if (add_ID == "3000")
                {
                    Pill_PeiYuanDan_3 += add_Num;
                }
                else if (add_ID == "4000")
                {
                    Pill_PeiYuanDan_4 += add_Num;
                }
                else//通用架构 1.对现有变量+上一次数值实现发放 2.属性调节适配区间运用
                {
                    // Any other id is taken as a public field name on gr15_main. Type.GetField
                    // finds public static and instance fields, so for example add_ID "HuPi" with
                    // add_Num 3 raises HuPi by 3. A name that is not a field gives null here.
                    gr15_main mainScript = ScriptBox.GetComponent<gr15_main>();
                    System.Reflection.FieldInfo myFieldInfo = mainScript.GetType().GetField(add_ID);
                    int current = System.Convert.ToInt32(myFieldInfo.GetValue(this));//获取当前变量
                    int result = current + add_Num;//结算增减
                    myFieldInfo.SetValue(mainScript, result);//将增减后的结果备份
                }
            }
            // Moves the silver baseline to the new balance so the next YanZen_F pass does not
            // count this reward as a suspicious jump.
            MSI_Last = my_silver;//调整前增加最新的银两记录总量
            DaZuo_BtnShow();//按钮状态实时刷新
            GameObject.Find("ScriptBox").SendMessage("Save_F");//发放奖励后存档
        }
        // Runs on success and failure, so the displays refresh and the game saves either way.
        GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");
    }

    //[上报结算方法]
    public void Button_GR15_send()//数据上报
    {
        int bakRate;
        // bak02 from the server must parse as a non-zero integer. If it is missing, not a number
        // or 0, nothing is uploaded.
        if (int.TryParse(bak02, out bakRate) && bakRate != 0)
        {
            // Uploads when any one metric reaches its multiple of the rate. With rate 3: 18
            // purchases, level 30, 30 ads, timer above 30000, attribute total 60 or silver 300000.
            if (IAP_ >= 6 * bakRate || my_Lv >= 10 * bakRate || ADS_num >= 10 * bakRate || timer > 10000 * bakRate || my_Qi + my_MinZon + my_LinQiao + my_DanSi + my_TiPo + my_WuXin >= 20 * bakRate || my_silver >= 100000 * bakRate)
            {
                StartCoroutine(UploadLogin());
            }
        }
    }

    /// <summary>
    /// Posts a snapshot of progress, client version and platform. On failure it only logs. The
    /// reply is not read and nothing in game changes.
    /// </summary>
    private IEnumerator UploadLogin()//数据提交方法
    {
        PostStream stream = new PostStream();
        stream.BeginWrite(true);
        stream.Write("ID_sole", ID_sole);
        stream.Write("login_num", login_num.ToString());
        // timer is half-second ticks, so it is halved to send seconds.
        stream.Write("PlayTime", (timer / 2).ToString());
        stream.Write("IAP", IAP_.ToString());
        stream.Write("ADS_num", ADS_num.ToString());
        stream.Write("now_lv", my_Lv.ToString());
        stream.Write("now_exp", my_Exp.ToString() + "/" + my_NextEXP.ToString());
        stream.Write("now_silver", my_silver.ToString());
        stream.Write("now_all_Value", (my_Qi + my_MinZon + my_LinQiao + my_DanSi + my_TiPo + my_WuXin).ToString());
        // A single readable string of the six attributes and the stack limit, separated by
        // semicolons.
        stream.Write("now_Value", "气" + my_Qi.ToString() + ";命中" + my_MinZon.ToString() + ";灵巧" + my_LinQiao.ToString() + ";胆识" + my_DanSi.ToString() + ";体魄" + my_TiPo.ToString() + ";悟性" + my_WuXin.ToString()+";背包"+Bag_Cells_Num_Max);
        stream.Write("now_Bank_ManBoYu", Bank_ManBoYu.ToString());
        //客户端信息
        stream.Write("client_Ver", Application.version);
        stream.Write("client_Plan", client_Plan);
        //播报数值的备用区域
        stream.Write("Upbak01", Upbak01); stream.Write("Upbak02", Upbak02); stream.Write("Upbak03", Upbak03); stream.Write("Upbak04", Upbak04); stream.Write("Upbak05", Upbak05);
        stream.Write("Upbak06", Upbak06); stream.Write("Upbak07", Upbak07); stream.Write("Upbak08", Upbak08); stream.Write("Upbak09", Upbak09); stream.Write("Upbak10", Upbak10);
        stream.EndWrite();
        // Waits for the upload to finish or fail before the error check.
        WWW poster = new WWW(Http_Head + "/GR15_UploadLogin.php", stream.BYTES, stream.Headers);
        yield return poster;
        if (poster.error != null)
        {
            print("失败");
        }
    }

    public void Button_ViewADS_F(){
        // Opens dialog "ads". Its yes button runs the cooldown and daily-limit checks before any
        // ad is shown.
        dialogBox_("ads", "看广告可以随机获得 银两500 或者 体力+40\n广告CD为5~10分钟(在线累计).\n今天已看" + Ads_dayNum + "个广告.总计已看" + ADS_num + "个广告.\n\n广告资源由平台提供,是否有广告填充,不在山宗掌控范围,请知悉.\n<color=red>若无响应可多试几次喵.</color>", 150,"确认","取消");
    }

    public void ShowRewardedAd()//视频广告
    {
        // Shows the rewarded video placement only when the Unity Ads SDK reports it ready.
        // Otherwise it closes any dialog and shows a no-fill message.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The SDK calls HandleShowResult when the video ends. Only a finished video pays a
            // reward.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            Panel_dialogBox.SetActive(false);
            dialogBox_("9", "暂时没有广告填充,请稍候再试..\n欢迎加入官方攻略Q群 100200300", 100, "确认", "取消", 18);
        }
        // Set after every try, shown or not. It drops by one per 0.5-second tick, so 60 locks the
        // ad button for about 30 seconds.
        ad_touch_temp = 60;
    }
    //广告回调
    private void HandleShowResult(ShowResult result)
    {
        // Finished pays out. Skipped and Failed only show a tip, and AD_Time is left as it was.
        switch (result)
        {
            case ShowResult.Finished:
                AD_Gift_F();
                break;
            case ShowResult.Skipped:
                tips_("<color=red>视频被跳过或未能完整展示..</color>", 0f);
                break;
            case ShowResult.Failed:
                tips_("<color=red>视频广告未能播放..</color>", 0f);
                break;
        }
    }
    //广告奖励
    public void AD_Gift_F(){
        // Counts the view and starts a 700–1199 tick cooldown, about 5.8 to 10 minutes, which
        // matches the 5~10 minute wording in the ads dialog.
        ADS_num += 1;
        Ads_dayNum += 1;
        AD_Time = Random.Range(700, 1200);
        // Values 5–8 of 0–8 give stamina, 4 in 9. Otherwise the reward is 500 silver.
        if(Random.Range(0,9)>4){
            my_tili += 40;
            tips_("体力+40." + ID_sole + "今天已看" + Ads_dayNum + "个.总计已看" + ADS_num,0f);
        }
        else{
            my_silver += 500;
            tips_("银两+500." + ID_sole + "今天已看" + Ads_dayNum + "个.总计已看" + ADS_num,0f);
        }
        // Clamps right away, since +40 stamina can go above my_tili_max.
        YiChu_F();
    }
    //将体食水幸运银两等限制在合法范围内
    private void YiChu_F(){
        // Keeps stamina, food and water within 0 and their maxes and luck at most 100. The maxes
        // come from the last Value_update, so they must be current first.
        if(my_water>my_water_max){
            my_water=my_water_max;
        }
        if (my_food > my_food_max)
        {
            my_food = my_food_max;
        }
        if (my_tili > my_tili_max)
        {
            my_tili = my_tili_max;
        }
        if(my_tili<0){
            my_tili = 0;
        }
        if (my_food < 0)
        {
            my_food = 0;
        }
        if (my_water < 0)
        {
            my_water = 0;
        }
        if(my_xinYun>100){
            my_xinYun = 100;
        }
        // Caps silver at 2,000,000,000, below int's 2,147,483,647 maximum, so adding more silver
        // later has room before overflow.
        if(my_silver>2000000000){//int类型的溢出
            my_silver = 2000000000;
        }
        // Sends the refresh-and-save call to ScriptBox after clamping.
        GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");
    }
    //简略提示
    void tips_(string ss = "", float ff = 0)
    {
        // The same text as the last tip is dropped, so a message repeated on each 5-second check
        // appears once until a different tip replaces it.
        if (Text_Tips_ONCE != ss){
            // With an earlier tip recorded, the new one waits ff seconds through DelayToInvoke.
            // The first tip, when Text_Tips_ONCE is empty, appears at once.
            if (Text_Tips_ONCE != string.Empty)
            {
                // Text_Tips_ONCE is updated only inside the delayed action. Another call with the
                // same text made before the delay ends still passes the repeat check.
                StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
                {
                    Tips();
                    Text_Tips_ONCE = ss;
                }, ff));
            }
            else
            {
                Tips();
                Text_Tips_ONCE = ss;
            }
        }
    }
    /// <summary>
    /// Creates a copy of the "Image_Tips" prefab from Resources under the object tagged Panel_Tips,
    /// then resets its position and scale to sit at the parent's origin at normal size.
    /// </summary>
    void Tips()
    {
        var go = (GameObject)Instantiate(Resources.Load("Image_Tips"));
        // SetParent keeps world position by default, so the next two lines reset the local
        // position and scale inside the parent.
        go.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
    }
}//end:gr15_main类
