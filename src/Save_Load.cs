/*
 * Builds one '#'-separated string from many gr15_main values and this component's thirty-five temp
 * fields, stores it under the PlayerPrefs key "SLab", and reads it back by position. save__ writes
 * the string into gr15_main.SLab, Save_F stores it, and Load_F splits the stored string and gives
 * each piece to the member at the same index. The write order in save__ and the read indices in
 * Load_F together make one positional format. Index 0 and index 304 are kept as text, and Load_F
 * parses every other field as an integer. Parsing stops at the first missing or non-numeric field,
 * and every member from that point on keeps the value it had before the load.
 */
using UnityEngine;

/// <summary>
/// gr15_main.SLab carries the string between the builder and PlayerPrefs in both directions. After
/// Save_F it holds the string just built, and after Load_F it holds whatever was read from the key.
/// </summary>
public class Save_Load : MonoBehaviour {

	/// <summary>
	/// Holds the pieces of the last loaded string, indexed the same way save__ writes them. It
	/// stays null until a load finds a '#', and it keeps its contents after Load_F returns.
	/// </summary>
	string[] S_P;
	/// <summary>
	/// temp1 to temp29 start at 0 and occupy indices 7 to 35 of the saved string. In this class
	/// they are only written to the save and read back from it, so their values round-trip
	/// unchanged.
	/// </summary>
	int temp1;
	int temp2;
	int temp3;
	int temp4;
	int temp5;
	int temp6;
	int temp7;
	int temp8;
	int temp9;
	int temp10;
	int temp11;
	int temp12;
	int temp13;
	int temp14;
	int temp15;
	int temp16;
	int temp17;
	int temp18;
	int temp19;
	int temp20;
	int temp21;
	int temp22;
	int temp23;
	int temp24;
	int temp25;
	int temp26;
	int temp27;
	int temp28;
	int temp29;
	/// <summary>
	/// temp30 to temp32 start at 1 and sit at indices 36 to 38. A load that stops before these
	/// indices leaves them at 1 rather than 0.
	/// </summary>
	int temp30 = 1;
	int temp31 = 1;
	int temp32 = 1;
	/// <summary>
	/// temp33 to temp35 start at -1 and sit at indices 39 to 41, the end of the temp block. From
	/// index 42 on the fields are gr15_main members again.
	/// </summary>
	int temp33 = -1;
	int temp34 = -1;
	int temp35 = -1;

	void Start () {
	
	}
	/// <summary>
	/// Rebuilds gr15_main.SLab from scratch on each call. It joins the string form of every value,
	/// puts a '#' before each one, and adds one more '#' at the end. The result has 328 fields
	/// (indices 0 to 327) and, once split, an empty trailing piece. This method only writes to
	/// memory; Save_F is what stores the result.
	/// </summary>
	void save__() 
	{
		// This field order is the file format. Load_F reads by fixed index, so inserting, removing
		// or reordering a term shifts every later index and loads existing saves into the wrong
		// members. my_Lv and my_Exp are written twice, at indices 1-2 and 42-43. ID_sole and
		// Gift_Code_Last are written as raw text, so a '#' inside either one would add a field and
		// shift everything after it.
		gr15_main.SLab= gr15_main.ID_sole 
			+"#"+gr15_main.my_Lv
			+"#"+gr15_main.my_Exp
			+"#"+gr15_main.event_ID
			+"#"+gr15_main.Eat_cd
			+"#"+gr15_main.login_num
			+"#"+gr15_main.timer
			+"#"+temp1
			+"#"+temp2
			+"#"+temp3
			+"#"+temp4
			+"#"+temp5
			+"#"+temp6
			+"#"+temp7
			+"#"+temp8
			+"#"+temp9
			+"#"+temp10
			+"#"+temp11
			+"#"+temp12
			+"#"+temp13
			+"#"+temp14
			+"#"+temp15
			+"#"+temp16
			+"#"+temp17
			+"#"+temp18
			+"#"+temp19
			+"#"+temp20
			+"#"+temp21
			+"#"+temp22
			+"#"+temp23
			+"#"+temp24
			+"#"+temp25
			+"#"+temp26
			+"#"+temp27
			+"#"+temp28
			+"#"+temp29
			+"#"+temp30
			+"#"+temp31
			+"#"+temp32
			+"#"+temp33
			+"#"+temp34
			+"#"+temp35
			
			+"#"+gr15_main.my_Lv
			+"#"+gr15_main.my_Exp
			+"#"+gr15_main.my_NextEXP
			+"#"+gr15_main.my_silver
			+"#"+gr15_main.dogshit_max
			+"#"+gr15_main.dogshit
			+"#"+gr15_main.my_dogshit
			+"#"+gr15_main.my_tili
			+"#"+gr15_main.my_food
			+"#"+gr15_main.my_water
			+"#"+gr15_main.my_Qi_LvUp
			+"#"+gr15_main.my_MinZon_LvUp
			+"#"+gr15_main.my_LinQiao_LvUp
			+"#"+gr15_main.my_DanSi_LvUp
			+"#"+gr15_main.my_TiPo_LvUp
			+"#"+gr15_main.my_WuXin_LvUp
			+"#"+gr15_main.my_Qi_Other
			+"#"+gr15_main.my_MinZon_Other
			+"#"+gr15_main.my_LinQiao_Other
			+"#"+gr15_main.my_DanSi_Other
			+"#"+gr15_main.my_TiPo_Other
			+"#"+gr15_main.my_WuXin_Other
			+"#"+gr15_main.my_WuXin_Temp
			+"#"+gr15_main.my_linJue_Other
			+"#"+gr15_main.my_huiGeng_Other
			+"#"+gr15_main.my_daoXing_Other
			+"#"+gr15_main.my_xinYun
			+"#"+gr15_main.my_xiaYi
			+"#"+gr15_main.my_souMin
			+"#"+gr15_main.my_danDu
			+"#"+gr15_main.my_xueSi_add
			+"#"+gr15_main.GongFaJinLianCi
			+"#"+gr15_main.Bag_Cells_Num_Max_Other
			
			+"#"+ gr15_main.HaoGan_XianYuZen
			+"#"+ gr15_main.HaoGan_QianYuanWai
			+"#"+ gr15_main.HaoGan_LieHuLaoCen
			+"#"+ gr15_main.HaoGan_HuangDaXian
			+"#"+ gr15_main.HaoGan_ZangLaoGe
			+"#"+ gr15_main.HaoGan_YangWeiBiaoJu
		    +"#"+gr15_main.Skill_NiuDaJianSenCao_Lv
			+"#"+gr15_main.Skill_ZuiJianJue
			+"#"+gr15_main.Skill_ZuoWangJin
			+"#"+gr15_main.Skill_YeXinZiJue_CanPian
			+"#"+gr15_main.Skill_QinLianJianGe
			+"#"+gr15_main.Skill_QinLianXianJianJin
			+"#"+gr15_main.Skill_SaBiCenBin
			+"#"+gr15_main.Skill_HouQuan
			+"#"+gr15_main.Skill_SeQuan
			+"#"+gr15_main.Skill_MaoQuan
			+"#"+gr15_main.Skill_SouWangQuan
			+"#"+gr15_main.Skill_GuSenYiZi
			+"#"+gr15_main.Skill_SuanHonCen
			+"#"+gr15_main.Skill_ManNiuJin
			+"#"+gr15_main.Skill_WuLangBaGuaGun
			+"#"+gr15_main.Skill_PiSanDao
			
			+"#"+gr15_main.Item_ZhuanYunMiaoLinDang
			+"#"+gr15_main.ZhuLePai
			+"#"+gr15_main.MiDieXiang
			+"#"+gr15_main.BaDou
			+"#"+gr15_main.Item_SiPu_BaDouMiZiRouPai
			+"#"+gr15_main.LonSuoHeiNi
			+"#"+gr15_main.JinHuaHeiWan
			+"#"+gr15_main.CanJian
			+"#"+gr15_main.HonSu
			+"#"+gr15_main.BaoCai
			+"#"+gr15_main.DouJiao
			+"#"+gr15_main.QueZi
			+"#"+gr15_main.HuangGua
			+"#"+gr15_main.DaDou
			+"#"+gr15_main.KuGua
			+"#"+gr15_main.MuTou
			+"#"+gr15_main.HuPi
			+"#"+gr15_main.TaoMu
			+"#"+gr15_main.TaoHua
			+"#"+gr15_main.TaoHuaJiu
			+"#"+gr15_main.YeFuPi
			+"#"+gr15_main.YangPi
			+"#"+gr15_main.LangPi
			+"#"+gr15_main.YeNiuJin
			+"#"+gr15_main.YeJiDan
			+"#"+gr15_main.HuGu
			+"#"+gr15_main.ZangZiRou
			+"#"+gr15_main.YangTuiRou
			+"#"+gr15_main.CunJinRuanGu
			+"#"+gr15_main.YeJi
			+"#"+gr15_main.YeTu
			+"#"+gr15_main.YuanBaoTu
			+"#"+gr15_main.ZaZiJi
			+"#"+gr15_main.Mi
			+"#"+gr15_main.MianFen
			+"#"+gr15_main.Yan
			+"#"+gr15_main.Tang
			+"#"+gr15_main.YeZuCangYa
			+"#"+gr15_main.erNiuWuGuan_VIP
			+"#"+gr15_main.FenZenZu
			+"#"+gr15_main.PinPinWuQiXiaoMuXia
			+"#"+gr15_main.Pill_PeiYuanDan_1
			+"#"+gr15_main.Pill_PeiYuanDan_2
			+"#"+gr15_main.Pill_PeiYuanDan_3
			+"#"+gr15_main.Pill_PeiYuanDan_4
			+"#"+gr15_main.WuMinYuJian
			+"#"+gr15_main.GouSen
			+"#"+gr15_main.CiJin
			+"#"+gr15_main.YanPi
			+"#"+gr15_main.QiuHuanHua
			+"#"+gr15_main.LangWeiHua
			+"#"+gr15_main.ZuYeQin
			+"#"+gr15_main.ShanZa
			+"#"+gr15_main.Item_YaoFang_KeSuiSan
			+"#"+gr15_main.HaoRenKa
			+"#"+gr15_main.HuBian
			+"#"+gr15_main.ZuSu
			+"#"+gr15_main.ZuSuWang
			+"#"+gr15_main.ZuDan
			+"#"+gr15_main.DaPangHuoYu
			+"#"+gr15_main.TieKuangSi
			+"#"+gr15_main.SenTieDin
			+"#"+gr15_main.JinTieDin
			+"#"+gr15_main.SiJinXiangLang
			+"#"+gr15_main.WenSiFangJin
			+"#"+gr15_main.XiYuFenBiJiNi
			+"#"+gr15_main.YeXinXiangPiXionYi
			+"#"+gr15_main.NinLuoPa
			+"#"+gr15_main.YanYuBuWaWa
			+"#"+gr15_main.DaCuiHaoBangSou
			+"#"+gr15_main.TieHuBi
			+"#"+gr15_main.TieHuJian
			+"#"+gr15_main.TieLinJia
			+"#"+gr15_main.DaCuiYouHuiJuan
			+"#"+gr15_main.TaoMuSouZuo
			+"#"+gr15_main.TaoMuBuKeMiaoSu
			+"#"+gr15_main.KaiGuangTaoMuJian
			+"#"+gr15_main.JiGuanMuLon
			+"#"+gr15_main.HaoGan_QinPinSi
			+"#"+gr15_main.Skill_JinGangJiaSa
			+"#"+gr15_main.MaoBoHe
			+"#"+gr15_main.XionMaoLaJiang
			+"#"+gr15_main.FeiLieLuo
			+"#"+gr15_main.WuRenBin
			+"#"+gr15_main.HaoGan_TieQuanMen
			+"#"+gr15_main.TieQuanMen_MuPai
			+"#"+gr15_main.Skill_SaGuoQuan
			+"#"+gr15_main.Skill_SuiSiQuan
			+"#"+gr15_main.Skill_YunTieQuan
			+"#"+gr15_main.Skill_LiuXinTieQuan
			+"#"+gr15_main.my_ZiGong
			+"#"+gr15_main.Tools_Num
			+"#"+gr15_main.HaoGan_XieYueGuan
			+"#"+gr15_main.Skill_FuNiuTaYue
			+"#"+gr15_main.Skill_ZiCiTianYa
			+"#"+gr15_main.LeiFengXia_RenZhen
			+"#"+gr15_main.HaoGan_LeiZeJianPai
			+"#"+gr15_main.YinZeiZuoAnGonJu
			+"#"+gr15_main.Skill_GangLeiJianFa
			+"#"+gr15_main.Skill_RouZeJianFa
			+"#"+gr15_main.Skill_LeiZeJianQi
			+"#"+gr15_main.ShanZaZi
			+"#"+gr15_main.XianZa
			+"#"+gr15_main.SanZaKeZanYouHuiJuan
			+"#"+gr15_main.SiSenEnCi_OnOff
			+"#"+gr15_main.Cong
			+"#"+gr15_main.JiuCai
			+"#"+gr15_main.FanQue
			+"#"+gr15_main.YuMi
			+"#"+gr15_main.Jiang
			+"#"+gr15_main.XianYuTeKuai_OnOff
			+"#"+gr15_main.DaRouXia
			+"#"+gr15_main.DaRouXie
			+"#"+gr15_main.ELuanSi
			+"#"+gr15_main.CiCiGuo
			+"#"+gr15_main.GuiHuaFu
			+"#"+gr15_main.Skill_DanDuXinJin
			+"#"+gr15_main.Skill_FengGouQuan
			+"#"+gr15_main.Skill_ErLianNao
			+"#"+gr15_main.Skill_LangZuaGong
			+"#"+gr15_main.Skill_ZuTuGong
			+"#"+gr15_main.Skill_LangYaFenQuan
			+"#"+gr15_main.Skill_MenHuLuoDiSi
			+"#"+gr15_main.HaoGan_HeiSuiMen
			+"#"+gr15_main.HeiSuiZeBiJin
			+"#"+gr15_main.Skill_HeiSuiJiCuXinFa
			+"#"+gr15_main.Skill_HeiSuiJiCuQuanFa
			+"#"+gr15_main.MinHeSui
			+"#"+gr15_main.Skill_CangQuanCuJie
			+"#"+gr15_main.XiaoKeRiJi
			+"#"+gr15_main.Kill_Gou
			+"#"+gr15_main.Kill_LaoHu
			+"#"+gr15_main.Kill_Lang
			+"#"+gr15_main.Kill_Mao
			+"#"+gr15_main.Kill_NanRen
			+"#"+gr15_main.Kill_NvRen
			+"#"+gr15_main.Kill_Zu
			+"#"+gr15_main.Kill_YinZe
			+"#"+gr15_main.BiMengGen
			+"#"+gr15_main.PiaoSu
			+"#"+gr15_main.TaiJianSangQinLuo
			+"#"+gr15_main.JinHuaZiWan
			+"#"+gr15_main.JiFenTuTou
			+"#"+gr15_main.Skill_LieFenTui
			+"#"+gr15_main.Skill_SiYeQiongLuXinFa
			+"#"+gr15_main.Skill_TianDiSaOuXinFa
			+"#"+gr15_main.Skill_JiCuJianSu
			+"#"+gr15_main.HaoGan_SiShen
			+"#"+gr15_main.EGun
			+"#"+gr15_main.FengZiXin
			+"#"+gr15_main.Skill_SanHeWangQiSu
			+"#"+gr15_main.SaZiHua
			+"#"+gr15_main.GanCao
			+"#"+gr15_main.SaZao
			+"#"+gr15_main.MiGua
			+"#"+gr15_main.SaMinDai
			+"#"+gr15_main.Kill_Cong
			+"#"+gr15_main.Kill_Long
			+"#"+gr15_main.SaLongZiLin
			+"#"+gr15_main.SaLongZiJiao
			+"#"+gr15_main.Skill_LiuSaDaoFa
			+"#"+gr15_main.Skill_GuYanZiXinFa
			+"#"+gr15_main.BangTuoWuGuoJiaCaiLi
			+"#"+gr15_main.EYuPi
			+"#"+gr15_main.EPiSouHuan
			+"#"+gr15_main.EPiYaoDai
			+"#"+gr15_main.QinQuXiaoPiBian
			+"#"+gr15_main.BaiTaoDiaoSu
			+"#"+gr15_main.BaiNi
			+"#"+gr15_main.NianYuQiSiHuiZang
			+"#"+gr15_main.BaiNianWangGuoGDP
			+"#"+gr15_main.GetDay
			+"#"+gr15_main.FangZhi_Timer
			+"#"+gr15_main.FangZhi_Timer_GY
			+"#"+gr15_main.Skill_BirdTonYonYu
			+"#"+gr15_main.Kill_Yu
			+"#"+gr15_main.Skill_XiaoRouQiuQuanFa
			+"#"+gr15_main.GouYan
			+"#"+gr15_main.Skill_MiaoMiaoSuoGuGong
			+"#"+gr15_main.HaoGan_BaiJinZen
			+"#"+gr15_main.YuNvYouGua
			+"#"+gr15_main.JianQian
			+"#"+gr15_main.KaiBaoXiang
			+"#"+gr15_main.CiGua
			+"#"+gr15_main.NiBuXinLe
			+"#"+gr15_main.KuaiDiXiaoGe
			+"#"+gr15_main.CiJiBa
			+"#"+gr15_main.CiYu
			+"#"+gr15_main.KaiFang
			+"#"+gr15_main.RiCangBuSen
			+"#"+gr15_main.QingLianDuSu
			+"#"+gr15_main.GR10_DaoZiLin
			+"#"+gr15_main.BirdHangHaiXuKeZen
			+"#"+gr15_main.Skill_JinSenBinFuTiSu
			+"#"+gr15_main.Skill_WeiCenNianJinSenGon
			+"#"+gr15_main.Skill_LaoZaMaoPenCiDaFa
			+"#"+gr15_main.Ship_CaiNiaoHao
			+"#"+gr15_main.Skill_SenFoLangHHZN
			+"#"+gr15_main.Skill_CaiNianHaoCZSC
			+"#"+gr15_main.RuMengLin
			+"#"+gr15_main.XinMengLin
			+"#"+gr15_main.GanDu
			+"#"+gr15_main.Go_NaiHeTian
			+"#"+gr15_main.Cheat_PHP
			+"#"+gr15_main.Del_LiSiSuGuo
			+"#"+gr15_main.Bank_ManBoYu
			
			+"#"+gr15_main.Item_SiPu_YuanWeiKaoYu
			+"#"+gr15_main.Gift_Code_Last
			+"#"+gr15_main.Ads_dayNum
			+"#"+gr15_main.ADS_num
			+"#"+gr15_main.AD_Time
			+"#"+gr15_main.GangNi
			+"#"+gr15_main.HaiSaZiPi
			+"#"+gr15_main.HaiJiaoZiGu
			+"#"+gr15_main.HuiJinBi
			+"#"+gr15_main.JiaoWangHaoJiao_Wei
			+"#"+gr15_main.YeZi
			+"#"+gr15_main.YeZiDao_Eat
			+"#"+gr15_main.YeZiDao_House
			+"#"+gr15_main.KonJianSi
			+"#"+gr15_main.HuLuTen_Lv
			+"#"+gr15_main.FZ_Time
			+"#"+gr15_main.Cheat_Local
			+"#"+gr15_main.HeiGouZaoPen
			+"#"+gr15_main.Image_Title_id
			+"#"+gr15_main.ZuSenRiJi_SuiPian
			+"#"+gr15_main.DaYinYunTianDa
			+"#"+gr15_main.GuiMao
			+"#"+gr15_main.IAP_
			+"#"+gr15_main.Skill_LangYaPaoXiaoSa
			+"#" +gr15_main.XinPianYaoSi
			+"#";
	}
	/// <summary>
	/// Stores the current state by building the string, then writing it to the key, then flushing.
	/// The order matters: calling SetString before save__ would store whatever SLab already held,
	/// such as the last string Load_F read.
	/// </summary>
	void Save_F()
	{
		save__();		
		// Every call overwrites the same single "SLab" key, so there is one save slot and each
		// save replaces the one before it.
		PlayerPrefs.SetString("SLab", gr15_main.SLab);
		// PlayerPrefs.Save writes pending preferences to disk right away instead of waiting until
		// the application quits normally. This means the save is already on disk if the process
		// ends abnormally after this call.
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Restores state from the "SLab" key into gr15_main and the temp fields, one assignment at a
	/// time in index order. If an exception stops it partway, members before the failing index hold
	/// loaded values and members from it on keep their earlier values. A number outside the int
	/// range raises OverflowException, which neither catch handles, so that exception leaves
	/// Load_F.
	/// </summary>
	void Load_F()
	{
		// When the key was never set, GetString returns an empty string. That fails the '#' check
		// below, so no other member is touched, although SLab itself is still overwritten.
		gr15_main.SLab = PlayerPrefs.GetString("SLab"); //load game
		// Only a string that contains '#' is treated as a save. Anything without one is skipped
		// completely and no field is assigned.
		if (gr15_main.SLab.Contains("#"))
		{ 
			char[] delimiterChars = {'#'};
			// Split keeps empty pieces, so the trailing '#' from save__ produces one extra empty
			// element. For example, "p1#3#40#" splits into {"p1","3","40",""}, which gives S_P[1]
			// = "3" and S_P[3] = "".
			S_P = (gr15_main.SLab).Split(delimiterChars);
			// A shorter save ends this block in one of two ways. If the string ends with '#', the
			// first absent field is the empty trailing piece, and int.Parse throws FormatException
			// on it. If the string has no trailing '#', the index runs past the end of the array
			// and throws IndexOutOfRangeException. Both exceptions are caught at the end of the
			// block.
			try {//早期版本的存档字段较少,缺少的字段保持默认值
			// Index 0 is taken as text without parsing, so any content is accepted here and can
			// never stop the load.
			gr15_main.ID_sole = S_P[0];
			// my_Lv and my_Exp are set here and set again from indices 42 and 43, so after a full
			// load the later pair decides their values.
			gr15_main.my_Lv = int.Parse(S_P[1]);
			gr15_main.my_Exp = int.Parse(S_P[2]);
			gr15_main.event_ID = int.Parse(S_P[3]);
			gr15_main.Eat_cd = int.Parse(S_P[4]);
			gr15_main.login_num = int.Parse(S_P[5]);
			gr15_main.timer = int.Parse(S_P[6]);
			// The temp fields are restored in number order from indices 7 to 41, with temp1 at
			// index 7 and temp35 at index 41.
			temp1 = int.Parse(S_P[7]);
			temp2 = int.Parse(S_P[8]);
			temp3 = int.Parse(S_P[9]);
			temp4 = int.Parse(S_P[10]);
			temp5 = int.Parse(S_P[11]);
			temp6 = int.Parse(S_P[12]);
			temp7 = int.Parse(S_P[13]);
			temp8 = int.Parse(S_P[14]);
			temp9 = int.Parse(S_P[15]);
			temp10 = int.Parse(S_P[16]);
			temp11 = int.Parse(S_P[17]);
			temp12 = int.Parse(S_P[18]);
			temp13 = int.Parse(S_P[19]);
			temp14 = int.Parse(S_P[20]);
			temp15 = int.Parse(S_P[21]);
			temp16 = int.Parse(S_P[22]);
			temp17 = int.Parse(S_P[23]);
			temp18 = int.Parse(S_P[24]);
			temp19 = int.Parse(S_P[25]);
			temp20 = int.Parse(S_P[26]);
			temp21 = int.Parse(S_P[27]);
			temp22 = int.Parse(S_P[28]);
			temp23 = int.Parse(S_P[29]);
			temp24 = int.Parse(S_P[30]);
			temp25 = int.Parse(S_P[31]);
			temp26 = int.Parse(S_P[32]);
			temp27 = int.Parse(S_P[33]);
			temp28 = int.Parse(S_P[34]);
			temp29 = int.Parse(S_P[35]);
			temp30 = int.Parse(S_P[36]);
			temp31 = int.Parse(S_P[37]);
			temp32 = int.Parse(S_P[38]);
			// The -1 defaults of temp33 to temp35 round-trip correctly, because int.Parse accepts
			// a leading minus sign.
			temp33 = int.Parse(S_P[39]);
			temp34 = int.Parse(S_P[40]);
			temp35 = int.Parse(S_P[41]);
			// This second read of my_Lv and my_Exp replaces the values taken from indices 1 and 2
			// a few lines above.
			gr15_main.my_Lv = int.Parse(S_P[42]);
			gr15_main.my_Exp = int.Parse(S_P[43]);
			gr15_main.my_NextEXP = int.Parse(S_P[44]);
			gr15_main.my_silver = int.Parse(S_P[45]);
			gr15_main.dogshit_max = int.Parse(S_P[46]);
			gr15_main.dogshit = int.Parse(S_P[47]);
			gr15_main.my_dogshit = int.Parse(S_P[48]);
			gr15_main.my_tili = int.Parse(S_P[49]);
			gr15_main.my_food = int.Parse(S_P[50]);
			gr15_main.my_water = int.Parse(S_P[51]);
			gr15_main.my_Qi_LvUp = int.Parse(S_P[52]);
			gr15_main.my_MinZon_LvUp = int.Parse(S_P[53]);
			gr15_main.my_LinQiao_LvUp = int.Parse(S_P[54]);
			gr15_main.my_DanSi_LvUp = int.Parse(S_P[55]);
			gr15_main.my_TiPo_LvUp = int.Parse(S_P[56]);
			gr15_main.my_WuXin_LvUp = int.Parse(S_P[57]);
			gr15_main.my_Qi_Other = int.Parse(S_P[58]);
			gr15_main.my_MinZon_Other = int.Parse(S_P[59]);
			gr15_main.my_LinQiao_Other = int.Parse(S_P[60]);
			gr15_main.my_DanSi_Other = int.Parse(S_P[61]);
			gr15_main.my_TiPo_Other = int.Parse(S_P[62]);
			gr15_main.my_WuXin_Other = int.Parse(S_P[63]);
			gr15_main.my_WuXin_Temp = int.Parse(S_P[64]);
			gr15_main.my_linJue_Other = int.Parse(S_P[65]);
			gr15_main.my_huiGeng_Other = int.Parse(S_P[66]);
			gr15_main.my_daoXing_Other = int.Parse(S_P[67]);
			gr15_main.my_xinYun = int.Parse(S_P[68]);
			gr15_main.my_xiaYi = int.Parse(S_P[69]);
			gr15_main.my_souMin = int.Parse(S_P[70]);
			gr15_main.my_danDu = int.Parse(S_P[71]);
			gr15_main.my_xueSi_add = int.Parse(S_P[72]);
			gr15_main.GongFaJinLianCi = int.Parse(S_P[73]);
			gr15_main.Bag_Cells_Num_Max_Other = int.Parse(S_P[74]);

			// Worked case: a save that has indices 0 to 74 plus a trailing '#' splits into 76
			// pieces. S_P[75] is the empty string, so int.Parse throws FormatException on this
			// line, and HaoGan_XianYuZen and every member after it keep their current values.
			gr15_main.HaoGan_XianYuZen = int.Parse(S_P[75]);
			gr15_main.HaoGan_QianYuanWai = int.Parse(S_P[76]);
			gr15_main.HaoGan_LieHuLaoCen = int.Parse(S_P[77]);
			gr15_main.HaoGan_HuangDaXian = int.Parse(S_P[78]);
			gr15_main.HaoGan_ZangLaoGe = int.Parse(S_P[79]);
			gr15_main.HaoGan_YangWeiBiaoJu = int.Parse(S_P[80]);
			
			// Skill values are read from indices 81 to 96, in the same order save__ writes them
			// after the six HaoGan values.
			gr15_main.Skill_NiuDaJianSenCao_Lv = int.Parse(S_P[81]);
			gr15_main.Skill_ZuiJianJue = int.Parse(S_P[82]);
			gr15_main.Skill_ZuoWangJin = int.Parse(S_P[83]);
			gr15_main.Skill_YeXinZiJue_CanPian = int.Parse(S_P[84]);
			gr15_main.Skill_QinLianJianGe = int.Parse(S_P[85]);
			gr15_main.Skill_QinLianXianJianJin = int.Parse(S_P[86]);
			gr15_main.Skill_SaBiCenBin = int.Parse(S_P[87]);
			gr15_main.Skill_HouQuan = int.Parse(S_P[88]);
			gr15_main.Skill_SeQuan = int.Parse(S_P[89]);
			gr15_main.Skill_MaoQuan = int.Parse(S_P[90]);
			gr15_main.Skill_SouWangQuan = int.Parse(S_P[91]);
			gr15_main.Skill_GuSenYiZi = int.Parse(S_P[92]);
			gr15_main.Skill_SuanHonCen = int.Parse(S_P[93]);
			gr15_main.Skill_ManNiuJin = int.Parse(S_P[94]);
			gr15_main.Skill_WuLangBaGuaGun = int.Parse(S_P[95]);
			gr15_main.Skill_PiSanDao = int.Parse(S_P[96]);

			// Index 97 starts a long run of single values. Each read depends on every earlier
			// field parsing successfully, because any failure above this line skips it.
			gr15_main.Item_ZhuanYunMiaoLinDang = int.Parse(S_P[97]);
			gr15_main.ZhuLePai = int.Parse(S_P[98]);
			gr15_main.MiDieXiang = int.Parse(S_P[99]);
			gr15_main.BaDou = int.Parse(S_P[100]);
			gr15_main.Item_SiPu_BaDouMiZiRouPai = int.Parse(S_P[101]);
			gr15_main.LonSuoHeiNi = int.Parse(S_P[102]);
			gr15_main.JinHuaHeiWan = int.Parse(S_P[103]);
			gr15_main.CanJian = int.Parse(S_P[104]);
			gr15_main.HonSu = int.Parse(S_P[105]);
			gr15_main.BaoCai = int.Parse(S_P[106]);
			gr15_main.DouJiao = int.Parse(S_P[107]);
			gr15_main.QueZi = int.Parse(S_P[108]);
			gr15_main.HuangGua = int.Parse(S_P[109]);
			gr15_main.DaDou = int.Parse(S_P[110]);
			gr15_main.KuGua = int.Parse(S_P[111]);
			gr15_main.MuTou = int.Parse(S_P[112]);
			gr15_main.HuPi = int.Parse(S_P[113]);
			gr15_main.TaoMu = int.Parse(S_P[114]);
			gr15_main.TaoHua = int.Parse(S_P[115]);
			gr15_main.TaoHuaJiu = int.Parse(S_P[116]);
			gr15_main.YeFuPi = int.Parse(S_P[117]);
			gr15_main.YangPi = int.Parse(S_P[118]);
			gr15_main.LangPi = int.Parse(S_P[119]);
			gr15_main.YeNiuJin = int.Parse(S_P[120]);
			gr15_main.YeJiDan = int.Parse(S_P[121]);
			gr15_main.HuGu = int.Parse(S_P[122]);
			gr15_main.ZangZiRou = int.Parse(S_P[123]);
			gr15_main.YangTuiRou = int.Parse(S_P[124]);
			gr15_main.CunJinRuanGu = int.Parse(S_P[125]);
			gr15_main.YeJi = int.Parse(S_P[126]);
			gr15_main.YeTu = int.Parse(S_P[127]);
			gr15_main.YuanBaoTu = int.Parse(S_P[128]);
			gr15_main.ZaZiJi = int.Parse(S_P[129]);
			gr15_main.Mi = int.Parse(S_P[130]);
			gr15_main.MianFen = int.Parse(S_P[131]);
			gr15_main.Yan = int.Parse(S_P[132]);
			gr15_main.Tang = int.Parse(S_P[133]);
			gr15_main.YeZuCangYa = int.Parse(S_P[134]);
			gr15_main.erNiuWuGuan_VIP = int.Parse(S_P[135]);
			gr15_main.FenZenZu = int.Parse(S_P[136]);
			gr15_main.PinPinWuQiXiaoMuXia = int.Parse(S_P[137]);
			gr15_main.Pill_PeiYuanDan_1 = int.Parse(S_P[138]);
			gr15_main.Pill_PeiYuanDan_2 = int.Parse(S_P[139]);
			gr15_main.Pill_PeiYuanDan_3 = int.Parse(S_P[140]);
			gr15_main.Pill_PeiYuanDan_4 = int.Parse(S_P[141]);
			gr15_main.WuMinYuJian = int.Parse(S_P[142]);
			gr15_main.GouSen = int.Parse(S_P[143]);
			gr15_main.CiJin = int.Parse(S_P[144]);
			gr15_main.YanPi = int.Parse(S_P[145]);
			gr15_main.QiuHuanHua = int.Parse(S_P[146]);
			gr15_main.LangWeiHua = int.Parse(S_P[147]);
			gr15_main.ZuYeQin = int.Parse(S_P[148]);
			gr15_main.ShanZa = int.Parse(S_P[149]);
			gr15_main.Item_YaoFang_KeSuiSan = int.Parse(S_P[150]);
			gr15_main.HaoRenKa = int.Parse(S_P[151]);
			gr15_main.HuBian = int.Parse(S_P[152]);
			gr15_main.ZuSu = int.Parse(S_P[153]);
			gr15_main.ZuSuWang = int.Parse(S_P[154]);
			gr15_main.ZuDan = int.Parse(S_P[155]);
			gr15_main.DaPangHuoYu = int.Parse(S_P[156]);
			gr15_main.TieKuangSi = int.Parse(S_P[157]);
			gr15_main.SenTieDin = int.Parse(S_P[158]);
			gr15_main.JinTieDin = int.Parse(S_P[159]);
			gr15_main.SiJinXiangLang = int.Parse(S_P[160]);
			gr15_main.WenSiFangJin = int.Parse(S_P[161]);
			gr15_main.XiYuFenBiJiNi = int.Parse(S_P[162]);
			gr15_main.YeXinXiangPiXionYi = int.Parse(S_P[163]);
			gr15_main.NinLuoPa = int.Parse(S_P[164]);
			gr15_main.YanYuBuWaWa = int.Parse(S_P[165]);
			gr15_main.DaCuiHaoBangSou = int.Parse(S_P[166]);
			gr15_main.TieHuBi = int.Parse(S_P[167]);
			gr15_main.TieHuJian = int.Parse(S_P[168]);
			gr15_main.TieLinJia = int.Parse(S_P[169]);
			gr15_main.DaCuiYouHuiJuan = int.Parse(S_P[170]);
			gr15_main.TaoMuSouZuo = int.Parse(S_P[171]);
			gr15_main.TaoMuBuKeMiaoSu = int.Parse(S_P[172]);
			gr15_main.KaiGuangTaoMuJian = int.Parse(S_P[173]);
			gr15_main.JiGuanMuLon = int.Parse(S_P[174]);
			gr15_main.HaoGan_QinPinSi = int.Parse(S_P[175]);
			gr15_main.Skill_JinGangJiaSa = int.Parse(S_P[176]);
			gr15_main.MaoBoHe = int.Parse(S_P[177]);
			gr15_main.XionMaoLaJiang = int.Parse(S_P[178]);
			gr15_main.FeiLieLuo = int.Parse(S_P[179]);
			gr15_main.WuRenBin = int.Parse(S_P[180]);
			gr15_main.HaoGan_TieQuanMen = int.Parse(S_P[181]);
			gr15_main.TieQuanMen_MuPai = int.Parse(S_P[182]);
			gr15_main.Skill_SaGuoQuan = int.Parse(S_P[183]);
			gr15_main.Skill_SuiSiQuan = int.Parse(S_P[184]);
			gr15_main.Skill_YunTieQuan = int.Parse(S_P[185]);
			gr15_main.Skill_LiuXinTieQuan = int.Parse(S_P[186]);
			gr15_main.my_ZiGong = int.Parse(S_P[187]);
			gr15_main.Tools_Num = int.Parse(S_P[188]);
			gr15_main.HaoGan_XieYueGuan = int.Parse(S_P[189]);
			gr15_main.Skill_FuNiuTaYue = int.Parse(S_P[190]);
			gr15_main.Skill_ZiCiTianYa = int.Parse(S_P[191]);
			gr15_main.LeiFengXia_RenZhen = int.Parse(S_P[192]);
			gr15_main.HaoGan_LeiZeJianPai = int.Parse(S_P[193]);
			gr15_main.YinZeiZuoAnGonJu = int.Parse(S_P[194]);
			gr15_main.Skill_GangLeiJianFa = int.Parse(S_P[195]);
			gr15_main.Skill_RouZeJianFa = int.Parse(S_P[196]);
			gr15_main.Skill_LeiZeJianQi = int.Parse(S_P[197]);
			gr15_main.ShanZaZi = int.Parse(S_P[198]);
			gr15_main.XianZa = int.Parse(S_P[199]);
			gr15_main.SanZaKeZanYouHuiJuan = int.Parse(S_P[200]);
			gr15_main.SiSenEnCi_OnOff = int.Parse(S_P[201]);
			gr15_main.Cong = int.Parse(S_P[202]);
			gr15_main.JiuCai = int.Parse(S_P[203]);
			gr15_main.FanQue = int.Parse(S_P[204]);
			gr15_main.YuMi = int.Parse(S_P[205]);
			gr15_main.Jiang = int.Parse(S_P[206]);
			gr15_main.XianYuTeKuai_OnOff = int.Parse(S_P[207]);
			gr15_main.DaRouXia = int.Parse(S_P[208]);
			gr15_main.DaRouXie = int.Parse(S_P[209]);
			gr15_main.ELuanSi = int.Parse(S_P[210]);
			gr15_main.CiCiGuo = int.Parse(S_P[211]);
			gr15_main.GuiHuaFu = int.Parse(S_P[212]);
			gr15_main.Skill_DanDuXinJin = int.Parse(S_P[213]);
			gr15_main.Skill_FengGouQuan = int.Parse(S_P[214]);
			gr15_main.Skill_ErLianNao = int.Parse(S_P[215]);
			gr15_main.Skill_LangZuaGong = int.Parse(S_P[216]);
			gr15_main.Skill_ZuTuGong = int.Parse(S_P[217]);
			gr15_main.Skill_LangYaFenQuan = int.Parse(S_P[218]);
			gr15_main.Skill_MenHuLuoDiSi = int.Parse(S_P[219]);
			gr15_main.HaoGan_HeiSuiMen = int.Parse(S_P[220]);
			gr15_main.HeiSuiZeBiJin = int.Parse(S_P[221]);
			gr15_main.Skill_HeiSuiJiCuXinFa = int.Parse(S_P[222]);
			gr15_main.Skill_HeiSuiJiCuQuanFa = int.Parse(S_P[223]);
			gr15_main.MinHeSui = int.Parse(S_P[224]);
			gr15_main.Skill_CangQuanCuJie = int.Parse(S_P[225]);
			gr15_main.XiaoKeRiJi = int.Parse(S_P[226]);
			gr15_main.Kill_Gou = int.Parse(S_P[227]);
			gr15_main.Kill_LaoHu = int.Parse(S_P[228]);
			gr15_main.Kill_Lang = int.Parse(S_P[229]);
			gr15_main.Kill_Mao = int.Parse(S_P[230]);
			gr15_main.Kill_NanRen = int.Parse(S_P[231]);
			gr15_main.Kill_NvRen = int.Parse(S_P[232]);
			gr15_main.Kill_Zu = int.Parse(S_P[233]);
			gr15_main.Kill_YinZe = int.Parse(S_P[234]);
			gr15_main.BiMengGen = int.Parse(S_P[235]);
			gr15_main.PiaoSu = int.Parse(S_P[236]);
			gr15_main.TaiJianSangQinLuo = int.Parse(S_P[237]);
			gr15_main.JinHuaZiWan = int.Parse(S_P[238]);
			gr15_main.JiFenTuTou = int.Parse(S_P[239]);
			gr15_main.Skill_LieFenTui = int.Parse(S_P[240]);
			gr15_main.Skill_SiYeQiongLuXinFa = int.Parse(S_P[241]);
			gr15_main.Skill_TianDiSaOuXinFa = int.Parse(S_P[242]);
			gr15_main.Skill_JiCuJianSu = int.Parse(S_P[243]);
			gr15_main.HaoGan_SiShen = int.Parse(S_P[244]);
			gr15_main.EGun = int.Parse(S_P[245]);
			gr15_main.FengZiXin = int.Parse(S_P[246]);
			gr15_main.Skill_SanHeWangQiSu = int.Parse(S_P[247]);
			gr15_main.SaZiHua = int.Parse(S_P[248]);
			gr15_main.GanCao = int.Parse(S_P[249]);
			gr15_main.SaZao = int.Parse(S_P[250]);
			gr15_main.MiGua = int.Parse(S_P[251]);
			gr15_main.SaMinDai = int.Parse(S_P[252]);
			gr15_main.Kill_Cong = int.Parse(S_P[253]);
			gr15_main.Kill_Long = int.Parse(S_P[254]);
			gr15_main.SaLongZiLin = int.Parse(S_P[255]);
			gr15_main.SaLongZiJiao = int.Parse(S_P[256]);
			gr15_main.Skill_LiuSaDaoFa = int.Parse(S_P[257]);
			gr15_main.Skill_GuYanZiXinFa = int.Parse(S_P[258]);
			gr15_main.BangTuoWuGuoJiaCaiLi = int.Parse(S_P[259]);
			gr15_main.EYuPi = int.Parse(S_P[260]);
			gr15_main.EPiSouHuan = int.Parse(S_P[261]);
			gr15_main.EPiYaoDai = int.Parse(S_P[262]);
			gr15_main.QinQuXiaoPiBian = int.Parse(S_P[263]);
			gr15_main.BaiTaoDiaoSu = int.Parse(S_P[264]);
			gr15_main.BaiNi = int.Parse(S_P[265]);
			gr15_main.NianYuQiSiHuiZang = int.Parse(S_P[266]);
			gr15_main.BaiNianWangGuoGDP = int.Parse(S_P[267]);
			gr15_main.GetDay = int.Parse(S_P[268]);
			gr15_main.FangZhi_Timer = int.Parse(S_P[269]);
			gr15_main.FangZhi_Timer_GY = int.Parse(S_P[270]);
			gr15_main.Skill_BirdTonYonYu = int.Parse(S_P[271]);
			gr15_main.Kill_Yu = int.Parse(S_P[272]);
			gr15_main.Skill_XiaoRouQiuQuanFa = int.Parse(S_P[273]);
			gr15_main.GouYan = int.Parse(S_P[274]);
			 gr15_main.Skill_MiaoMiaoSuoGuGong = int.Parse(S_P[275]);
			gr15_main.HaoGan_BaiJinZen = int.Parse(S_P[276]);
			gr15_main.YuNvYouGua = int.Parse(S_P[277]);
			gr15_main.JianQian = int.Parse(S_P[278]);
			gr15_main.KaiBaoXiang = int.Parse(S_P[279]);
			gr15_main.CiGua = int.Parse(S_P[280]);
			gr15_main.NiBuXinLe = int.Parse(S_P[281]);
			gr15_main.KuaiDiXiaoGe = int.Parse(S_P[282]);
			gr15_main.CiJiBa = int.Parse(S_P[283]);
			gr15_main.CiYu = int.Parse(S_P[284]);
			gr15_main.KaiFang = int.Parse(S_P[285]);
			gr15_main.RiCangBuSen = int.Parse(S_P[286]);
			gr15_main.QingLianDuSu = int.Parse(S_P[287]);
			gr15_main.GR10_DaoZiLin = int.Parse(S_P[288]);
			gr15_main.BirdHangHaiXuKeZen = int.Parse(S_P[289]);
			gr15_main.Skill_JinSenBinFuTiSu = int.Parse(S_P[290]);
			gr15_main.Skill_WeiCenNianJinSenGon = int.Parse(S_P[291]);
			gr15_main.Skill_LaoZaMaoPenCiDaFa = int.Parse(S_P[292]);
			gr15_main.Ship_CaiNiaoHao = int.Parse(S_P[293]);
			gr15_main.Skill_SenFoLangHHZN = int.Parse(S_P[294]);
			gr15_main.Skill_CaiNianHaoCZSC = int.Parse(S_P[295]);
			gr15_main.RuMengLin = int.Parse(S_P[296]);
			gr15_main.XinMengLin = int.Parse(S_P[297]);
			gr15_main.GanDu = int.Parse(S_P[298]);
			gr15_main.Go_NaiHeTian = int.Parse(S_P[299]);
			gr15_main.Cheat_PHP = int.Parse(S_P[300]);
			gr15_main.Del_LiSiSuGuo = int.Parse(S_P[301]);
			gr15_main.Bank_ManBoYu = int.Parse(S_P[302]);
			gr15_main.Item_SiPu_YuanWeiKaoYu = int.Parse(S_P[303]);
			// Index 304 is copied as text. It is the only field other than index 0 that is not
			// parsed, so an empty or non-numeric value here does not stop the load.
			gr15_main.Gift_Code_Last = S_P[304];
			// Integer parsing resumes at index 305. For a save that ends right after the text
			// field at 304, this line is where the load stops.
			gr15_main.Ads_dayNum = int.Parse(S_P[305]);
			gr15_main.ADS_num = int.Parse(S_P[306]);
			gr15_main.AD_Time = int.Parse(S_P[307]);
			gr15_main.GangNi = int.Parse(S_P[308]);
			gr15_main.HaiSaZiPi = int.Parse(S_P[309]);
			gr15_main.HaiJiaoZiGu = int.Parse(S_P[310]);
			gr15_main.HuiJinBi = int.Parse(S_P[311]);
			gr15_main.JiaoWangHaoJiao_Wei = int.Parse(S_P[312]);
			gr15_main.YeZi = int.Parse(S_P[313]);
			gr15_main.YeZiDao_Eat = int.Parse(S_P[314]);
			gr15_main.YeZiDao_House = int.Parse(S_P[315]);
			gr15_main.KonJianSi = int.Parse(S_P[316]);
			gr15_main.HuLuTen_Lv = int.Parse(S_P[317]);
			gr15_main.FZ_Time = int.Parse(S_P[318]);
			gr15_main.Cheat_Local = int.Parse(S_P[319]);
			gr15_main.HeiGouZaoPen = int.Parse(S_P[320]);
			gr15_main.Image_Title_id = int.Parse(S_P[321]);
			gr15_main.ZuSenRiJi_SuiPian = int.Parse(S_P[322]);
			gr15_main.DaYinYunTianDa = int.Parse(S_P[323]);
			gr15_main.GuiMao = int.Parse(S_P[324]);
			gr15_main.IAP_ = int.Parse(S_P[325]);
			gr15_main.Skill_LangYaPaoXiaoSa = int.Parse(S_P[326]);
			// Index 327 is the last field save__ writes, and the empty trailing piece at 328 is
			// never read. To add a field, write it after XinPianYaoSi in save__ and read it from
			// S_P[328] here. Saves without the new field then stop at that line and leave it at
			// its current value.
			gr15_main.XinPianYaoSi = int.Parse(S_P[327]);
			} catch (System.IndexOutOfRangeException) { } catch (System.FormatException) { }
		}
	}
}
