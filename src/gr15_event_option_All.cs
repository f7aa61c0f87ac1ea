/*
 * Turns the label of a pressed event button into a confirmation dialog. Each case calls
 * _main_.dialogBox_ with an event id, a text, a number and two button captions, and the text shows
 * figures read from the static game state on gr15_main. Start must run first, because every dialog
 * goes through the _main_ reference it looks up. A fight starts in ZhanDou_F, which stores both
 * sides' figures in instance fields; Battle_f then plays one exchange on those fields and reopens
 * the fight dialog under the id it is given. Tips go through tips_, which uses
 * gr15_main.Text_Tips_ONCE so the same tip is not spawned twice in a row.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gr15_event_option : MonoBehaviour {

	/// <summary>
	/// Public so they can be assigned in the editor. Battle_f hides Panel_dialogBox before
	/// reopening a fight dialog, and the _OnOff_F methods switch the two buttons.
	/// </summary>
	public GameObject Panel_dialogBox, Button_SiSenEnCi, Button_XianYuTeKuai;
	/// <summary>
	/// Null until Start runs; every dialog and every fight call goes through it.
	/// </summary>
	gr15_main _main_;
	//战斗数值:敌方(di_)与自身(me_)的生命,攻击,防御,敏捷
	int di_HP,di_GJ,di_FY,di_MJ,me_HP,me_GJ,me_FY,me_MJ;
	//休息(101),黑狗豹翔倒计时(104),席地而悟每次所得经验
	public static int bl101,bl104,bl_XiDiErWu;
	//席地而悟规则
	string XiDi_ = "<color=red>席地而悟:\n体力,饮食,饮水均不低于上限的60%方可坐下参悟,每10秒经验+(等级+1),习得坐忘经则x坐忘经等级;无蛋人士经验再加五成.\n坐下参悟为沉浸状态;神游状态下可自由行动,经验减半.\n条件不足或寿元已尽时,参悟自行中止.</color>";

	void Start(){
		// Looked up once. If no active object is named ScriptBox, GameObject.Find returns null and
		// GetComponent throws here.
		_main_ = GameObject.Find("ScriptBox").GetComponent<gr15_main>();
	}

	//开始游戏时按存档恢复食神恩赐与羡鱼特快按钮
	void SiSenEnCi_OnOff_F(){
		// Only the value 1 shows the button; 0 and any other value hide it.
		if(gr15_main.SiSenEnCi_OnOff == 1) Button_SiSenEnCi.SetActive(true);
		else Button_SiSenEnCi.SetActive(false);
	}
	void XianYuTeKuai_OnOff_F(){
		// Same rule as above: only 1 shows the button.
		if(gr15_main.XianYuTeKuai_OnOff == 1) Button_XianYuTeKuai.SetActive(true);
		else Button_XianYuTeKuai.SetActive(false);
	}
	/// <summary>
	/// Public so the button can call it. It only opens the dialog under id 4900101 and changes no
	/// state itself.
	/// </summary>
	public void Button_SiSenEnCi_F(){
		_main_.dialogBox_("4900101", "食神恩赐的一份鸡腿饭..\n体力,饮食,饮水各+(幸运/5+食神好感),食神好感不超过等级.\n吃完需歇30秒才能再吃.", 150, "开吃!", "取消");
	}
	public void Button_XianYuTeKuai_F(){
		_main_.dialogBox_("200401", "羡鱼特快专车已在门外候着..\n送你直达羡鱼镇驿站,尊享服务仅此一趟.", 150, "上车", "取消");
	}

	//交战:设定对方的攻防敏与双方生命,展示双方数值
	void ZhanDou_F(string id, string Mname, int gj, int fy, int mj){
		// Needs my_tili of at least 2. At 1 or below only a tip appears, and none of the fight
		// fields are set.
		if (gr15_main.my_tili > 1)
		{
			di_GJ = gj;
			di_FY = fy;
			di_MJ = mj;
			// Enemy life is the square of the sum of its three stats plus 0 to 9, since integer
			// Random.Range excludes its upper bound. For the wolf, 25+12+16 = 53, which gives 2809
			// to 2818.
			di_HP = (di_GJ + di_FY + di_MJ) * (di_GJ + di_FY + di_MJ) + Random.Range(0, 10);
			// Own life scales with stamina and level: my_tili 50 at my_Lv 3 gives 50 × 4 = 200.
			me_HP = (gr15_main.my_tili) * (gr15_main.my_Lv + 1);
			// The shown stats come from gr15_main's my_gonJi, my_fangYu and my_minJie. The two
			// captions become the yes and no buttons.
			_main_.dialogBox_(id, "<color=red><size=22>" + Mname + "</size>\n攻击 " + di_GJ + " 防御 " + di_FY + " 敏捷 " + di_MJ + "\n生命 " + di_HP + "\n\n<size=22>你</size>\n攻击 " + gr15_main.my_gonJi + " 防御 " + gr15_main.my_fangYu + " 敏捷 " + gr15_main.my_minJie + "\n生命 " + me_HP + "</color>", 260, "攻击", "逃跑");
		}
		else
		{
			tips_("体力太低,不要去送死!");
		}
	}

	/// <summary>
	/// The exact label string picks the case. A label changed without changing its case here, the
	/// default empty argument, or any text not listed matches no case and does nothing.
	/// </summary>
	public void All_Event_option_F(string Event_txt = ""){
		switch (Event_txt)//点按钮回调
		{
			//猪脚狗窝
			case "上床休息(免费恢复体力)":
				_main_.dialogBox_("101", "回到狗窝,倒头就睡..\n休息时体力逐渐恢复,饮食或饮水不足5时先补到15.\n体力充沛时就别赖床啦..", 150, "上床休息", "取消");
				break;
			case "打理葫芦藤":
				// The cost shown is (HuLuTen_Lv + 1) × 5000, so level 2 shows 15000.
				_main_.dialogBox_("102", "门前的葫芦藤当前 " + gr15_main.HuLuTen_Lv + " 级,花费银两 " + (gr15_main.HuLuTen_Lv + 1) * 5000 + " 打理一番..\n葫芦藤越茂盛,狗窝可堆放的狗屎越多.", 150, "确认", "取消");
				break;
			case "拣取专属真香福利":
				// Reads three shared counts: dogshit, my_dogshit and dogshit_max. The dialog only
				// displays them.
				_main_.dialogBox_("103", "狗窝里已堆放狗屎 " + gr15_main.dogshit + " 份,背包中已有 " + gr15_main.my_dogshit + " 份(上限 " + gr15_main.dogshit_max + ").\n拣取后可于素材背包中查看.", 150, "确认", "取消");
				break;
			case "投食巴豆秘制肉排……":
				_main_.dialogBox_("104", "按食谱.巴豆秘制肉排,用巴豆*1,刺刺果*2,猪肋排*1做一份肉排喂给大黑..\n大黑吃完会爆翔3分钟,狂点它可提高总输出,爆翔收获堆入狗窝.", 180, "确认", "取消");
				break;
			case "自助式菜鸟引导机":
				_main_.Button_Go_Help_F();
				break;
			//羡鱼镇.庄稼地
			case "羡鱼镇农田偷菜":
				_main_.dialogBox_("1001", "趁农夫不注意,顺手摸点新鲜蔬菜..\n得手侠义-1;幸运越高越不易失手,被抓则体力-2,侠义-2.", 150, "偷!", "算了");
				break;
			case "羡鱼镇农田帮工":
				_main_.dialogBox_("1002", "帮农夫干农活,需体魄2以上,体力-2,可收获一样新鲜蔬菜..\n幸运80以上偶有侠义+1的惊喜.", 150, "干活", "取消");
				break;
			case "修补稻草人":
				_main_.dialogBox_("1003", "稻草人被鸟啄得破破烂烂..修补一番体力-3.\n羡鱼镇好感不足50时好感+1,否则得辛苦费银两*3.", 150, "修补", "取消");
				break;
			case "堆肥人要买你的狗屎":
				_main_.dialogBox_("1004", "堆肥人:猪脚牌狗屎,有多少收多少!\n100份狗屎换银两*10.\n\n背包中狗屎 " + gr15_main.my_dogshit, 150, "卖!", "取消");
				break;
			//羡鱼镇.驿站
			case "羡鱼镇驿站帮工":
				// A value above 5 on gr15_event.bl2001_R switches to id 2008; exactly 5 still
				// gives 2001.
				if (gr15_event.bl2001_R > 5)
				{
					_main_.dialogBox_("2008", "驿站的马儿饿了,要吃顿好的..\n交出豆角*3,红薯*3,大豆*3,体力-2,得银两*200,羡鱼镇好感+1.", 150, "喂马", "取消");
				}
				else
				{
					_main_.dialogBox_("2001", "帮驿站喂马..\n交出豆角*3,体力-2,得银两*50,钱员外好感+1.", 150, "喂马", "取消");
				}
				break;
			case "前往龙口客栈":
				_main_.dialogBox_("2002", "搭驿站马车前往龙口客栈..\n车费银两300,钱员外好感-1(需至少1点).", 150, "上车", "取消");
				break;
			case "前往山楂客栈":
				_main_.dialogBox_("2003", "搭驿站马车前往山楂客栈..\n车费银两1200,钱员外好感-3(需至少3点).", 150, "上车", "取消");
				break;
			case "'羡鱼特快'尊享服务":
				_main_.dialogBox_("2004", "羡鱼特快尊享服务:任意地点一键直达羡鱼镇驿站(单次)..\n需银两5000,钱员外好感9.", 150, "购买", "取消");
				break;
			//羡鱼镇.云来客栈
			case "与云来客栈掌柜对话":
				_main_.dialogBox_("3001", "掌柜:小店正在装修,急需桃木*2,虎皮*2..\n交来即付银两*300!", 150, "交货", "取消");
				break;
			case "与云来客栈小二对话":
				// Id 9 is shared by many cases whose dialog only shows a line of talk.
				_main_.dialogBox_("9", "小二:客官里边请!..没钱?没钱就去打零工嘛,掌柜的心善,说不定还有赏呢..\n听说前些日子楼上住过一位醉醺醺的道爷,房里乱得很..", 150, "确认", "取消");
				break;
			case "在云来客栈打零工":
				_main_.dialogBox_("3003", "在客栈打扫客房,每次体力-2,每回最多3次..\n运气好的话,或许能打扫出点什么..", 150, "打工", "取消");
				break;
			case "云来客栈外.席地而悟":
				// The sitting text is appended, and the larger number 420 is passed here and at
				// the other two sitting cases.
				_main_.dialogBox_("3004", "客来客往,闹中取静,正好磨炼心性...\n" + XiDi_, 420, "坐下.参悟!", "进入神游状态!");
				break;
			//羡鱼镇.老猎头皮货店
			case "光顾老猎头皮货店":
				// Integer Random.Range(0, 8) yields 0 to 7, one per case, so each offer has an
				// equal chance on every press. The other random shops follow the same pattern with
				// their own counts.
				switch (Random.Range(0, 8))
				{
					case 0: _main_.dialogBox_("400101", "老陈:上好的羊皮,银两20一张!\n买一张猎户老陈好感+2.", 150, "购买", "取消"); break;
					case 1: _main_.dialogBox_("400102", "老陈:上好的狼皮,银两30一张!\n买一张猎户老陈好感+3.", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("400103", "老陈:上好的野狐皮,银两50一张!\n买一张猎户老陈好感+5.", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("400104", "老陈:上好的虎皮,银两80一张!\n买一张猎户老陈好感+8.", 150, "购买", "取消"); break;
					case 4: _main_.dialogBox_("400105", "老陈:野牛筋,银两60一条!\n买一条猎户老陈好感+6.", 150, "购买", "取消"); break;
					case 5: _main_.dialogBox_("400106", "老陈:新鲜野鸡蛋,银两10一枚!\n买一枚猎户老陈好感+1.", 150, "购买", "取消"); break;
					case 6: _main_.dialogBox_("400107", "老陈:虎骨,银两70一块!\n买一块猎户老陈好感+7.", 150, "购买", "取消"); break;
					case 7: _main_.dialogBox_("400108", "老陈:獐子肉,银两40一份!\n买一份猎户老陈好感+4.", 150, "购买", "取消"); break;
				}
				break;
			case "与猎户老陈对话":
				// Shows 400201 while Skill_YeXinZiJue_CanPian is 0, and 400202 after that. Both
				// show the current HaoGan_LieHuLaoCen.
				if (gr15_main.Skill_YeXinZiJue_CanPian == 0)
				{
					_main_.dialogBox_("400201", "老陈:老夫年轻时也练过几手..\n好感500以上,给个1000银两,传你野性直觉(残篇)!\n\n<color=red>猎户老陈好感 " + gr15_main.HaoGan_LieHuLaoCen + "</color>", 150, "确认", "取消");
				}
				else
				{
					_main_.dialogBox_("400202", "老陈:我那怂包儿砸要30朵桃花添添运..\n好感2000以上,你带来桃花*30,老夫送你黄级培元丹!\n\n<color=red>猎户老陈好感 " + gr15_main.HaoGan_LieHuLaoCen + "</color>", 150, "确认", "取消");
				}
				break;
			case "老猎头皮货店的紧急收购":
				_main_.dialogBox_("9", "老陈:今儿个皮子够多了,没啥要收的..改天再来瞧瞧吧.", 150, "确认", "取消");
				break;
			//羡鱼镇.大柱肉铺
			case "大柱肉铺蜜汁主打":
				_main_.dialogBox_("5001", "蜜汁主打,银两50随机来一份:\n寸金软骨,羊腿肉或猪肋排!", 150, "来一份", "取消");
				break;
			case "在大柱肉铺帮工":
				_main_.dialogBox_("5002", "肉铺帮工,需命中,灵巧1以上,体魄2以上..\n每次体力-2,银两+30,每回最多5次;运气好还有猪肋排红包.", 150, "帮工", "取消");
				break;
			case "大柱肉铺的紧急收购":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("500201", "大柱急收野鸡,一只银两*20!\n\n背包中野鸡 " + gr15_main.YeJi, 150, "卖!", "取消"); break;
					case 1: _main_.dialogBox_("500202", "大柱急收野兔,一只银两*20!\n\n背包中野兔 " + gr15_main.YeTu, 150, "卖!", "取消"); break;
					case 2: _main_.dialogBox_("500203", "大柱急收元宝兔,一只银两*80!\n\n背包中元宝兔 " + gr15_main.YuanBaoTu, 150, "卖!", "取消"); break;
					case 3: _main_.dialogBox_("500204", "大柱急收楂子鸡,一只银两*150!\n\n背包中楂子鸡 " + gr15_main.ZaZiJi, 150, "卖!", "取消"); break;
				}
				break;
			//羡鱼镇.李氏蔬果
			case "李氏蔬果蜜汁特卖":
				_main_.dialogBox_("6001", "李幼幼:蜜汁特卖,银两9抽一份新鲜蔬果!\n红薯,包菜,豆角,茄子,黄瓜,抽到啥算啥哟~", 150, "抽一份", "取消");
				break;
			case "撮合陈秀与李幼幼":
				_main_.dialogBox_("9", "你旁敲侧击地提起猎户老陈家的陈秀..\n李幼幼脸一红:人家..人家已经有钱员外了嘛..\n看来这事儿急不得.", 150, "确认", "取消");
				break;
			case "目标.李氏":
				_main_.dialogBox_("6003", "<color=red>恶向胆边生..\n需10级,命中,灵巧10以上,体力50以上;\n抢得银两 等级x1万,侠义-1000,体力-45.\n做了可就回不了头了!</color>", 150, "动手!", "算了");
				break;
			case "李氏.命案现场":
				_main_.dialogBox_("9", "铺子已被官府贴上封条,门前冷冷清清..\n街坊们远远地指指点点,没人敢靠近.", 150, "确认", "取消");
				break;
			//羡鱼镇.有信当铺
			case "有信当铺的主营业务":
				_main_.dialogBox_("9", "朝奉:本铺只收不当,童叟无欺..\n好东西嘛,掌柜的自有门路,有缘人自会被请进内堂.", 150, "确认", "取消");
				break;
			case "在当铺捡漏是认真的吗":
				_main_.dialogBox_("7002", "角落里堆着些旧书,银两999淘一本..\n学识100以上才看得懂,运气好学识+1.", 150, "淘一本", "取消");
				break;
			case "有信当铺掌柜有请":
				// Needs WuMinYuJian at 0 and at least 100000 silver. Otherwise only a tip with a
				// delay argument of 0 appears and no dialog opens.
				if (gr15_main.WuMinYuJian == 0 && gr15_main.my_silver >= 100000)
				{
					_main_.dialogBox_("7003", "掌柜神神秘秘地取出一枚无名玉剑,长约三寸,玲珑剔透..\n开价银两10万,买不买?", 150, "买下", "取消");
				}
				else
				{
					tips_("掌柜打量了你一眼:客官改日再来吧..", 0);
				}
				break;
			//羡鱼镇.升斗胡同
			case "拜访升斗胡同民宅":
				// Once Skill_SaBiCenBin is nonzero, the visit offers the 8002 exchange instead of
				// the teaching offer.
				if (gr15_main.Skill_SaBiCenBin == 0)
				{
					_main_.dialogBox_("8001", "一位白胡子老头拦住你:小友骨骼清奇..\n五万八银两,传你仙术撒币成兵术.总纲!", 150, "学!", "取消");
				}
				else
				{
					_main_.dialogBox_("8002", "民宅里的美少女会炼铁..\n生铁锭*1,银两80,幸运-5,换一块精铁锭.", 150, "炼制", "取消");
				}
				break;
			//羡鱼镇.青莲书斋
			case "青莲书斋幼学童蒙":
				_main_.dialogBox_("9001", "学识50以下可入学..\n学费:猪肋排*1,野鸡蛋*2,红薯*3;体力-2,学识+1.", 150, "入学", "取消");
				break;
			case "青莲书斋增广学问":
				_main_.dialogBox_("9002", "学识150以下可入学..\n学费:元宝兔*1,楂子鸡*1,桃花酒*5;体力-2,学识+1.", 150, "入学", "取消");
				break;
			case "拜访青莲先生":
				// Below 50 my_xueSi gives the 900301 dialog; 50 and above gives 9003.
				if (gr15_main.my_xueSi < 50)
				{
					_main_.dialogBox_("900301", "青莲先生摇头晃脑地念了一段..你一句也没听懂.", 150, "确认", "取消");
				}
				else
				{
					_main_.dialogBox_("9003", "青莲先生:老夫一生所求,乃一枚三寸玉剑..\n若你寻得,老夫必有重谢!", 150, "献上玉剑", "取消");
				}
				break;
			case "在青莲书斋淘宝":
				_main_.dialogBox_("9004", "银两300,体力-2,在书架间淘宝..\n运气好学识+1,或许还有意外之喜.", 150, "淘宝", "取消");
				break;
			//羡鱼镇.升斗米铺
			case "升斗米铺的紧急求购":
				_main_.dialogBox_("9", "伙计:今儿个米仓满当当的,不缺货..\n客官下回再来看看吧.", 150, "确认", "取消");
				break;
			case "升斗米铺今日半价特卖":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("1000201", "今日半价:米,银两5一份!", 150, "购买", "取消"); break;
					case 1: _main_.dialogBox_("1000202", "今日半价:面粉,银两5一份!", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("1000203", "今日半价:盐,银两5一份!", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("1000204", "今日半价:糖,银两5一份!", 150, "购买", "取消"); break;
				}
				break;
			//羡鱼镇.没药药铺
			case "狗屎深加工":
				_main_.dialogBox_("11001", "狗屎*100,银两3,加工成浓缩黑泥*1..\n\n背包中狗屎 " + gr15_main.my_dogshit, 150, "加工", "取消");
				break;
			case "没药药铺今日主打":
				{
					// The price drops from 20 to 16 at HaoGan_XianYuZen 200 or more. The braces
					// give yaoCai_Price a scope of its own inside this case.
					int yaoCai_Price = gr15_main.HaoGan_XianYuZen >= 200 ? 16 : 20;//羡鱼镇好感200以上有优惠
					switch (Random.Range(0, 6))
					{
						case 0: _main_.dialogBox_("1100201", "今日主打:狗参,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
						case 1: _main_.dialogBox_("1100202", "今日主打:赤精,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
						case 2: _main_.dialogBox_("1100203", "今日主打:砚皮,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
						case 3: _main_.dialogBox_("1100204", "今日主打:求欢花,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
						case 4: _main_.dialogBox_("1100205", "今日主打:狼尾花,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
						case 5: _main_.dialogBox_("1100206", "今日主打:巴豆,银两" + yaoCai_Price + "一份.", 150, "购买", "取消"); break;
					}
				}
				break;
			case "没药药铺的紧急收购":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("1100301", "药铺急收虎骨,一块银两*80!\n\n背包中虎骨 " + gr15_main.HuGu, 150, "卖!", "取消"); break;
					case 1: _main_.dialogBox_("1100302", "药铺急收野牛筋,一条银两*68!\n\n背包中野牛筋 " + gr15_main.YeNiuJin, 150, "卖!", "取消"); break;
					case 2: _main_.dialogBox_("1100303", "药铺急收竹叶青,一条银两*60!\n\n背包中竹叶青 " + gr15_main.ZuYeQin, 150, "卖!", "取消"); break;
					case 3: _main_.dialogBox_("1100304", "药铺急收山楂,一颗银两*5!\n\n背包中山楂 " + gr15_main.ShanZa, 150, "卖!", "取消"); break;
				}
				break;
			case "'——哔'":
				// Random.Range(0, 2) yields 0 or 1, an even split between the two ids.
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("11101", "客官~里边请~\n银两6666,体力,饮食,饮水各+99,钱员外好感+66..", 150, "进去", "取消");
				}
				else
				{
					_main_.dialogBox_("11102", "客官~今儿个有新来的~\n银两9999,体力,饮食,饮水各+99,钱员外好感+77..", 150, "进去", "取消");
				}
				break;
			//羡鱼镇.孙氏祖宅
			case "拜访羡鱼镇孙氏祖宅":
				_main_.dialogBox_("9", "孙家祖宅大门紧闭,门房说老爷子出门会友去了..", 150, "确认", "取消");
				break;
			//羡鱼镇.医馆
			case "我要看病":
				if (Random.Range(0, 2) == 0)
				{
					// Shows the missing stamina my_tili_max − my_tili, e.g. 80 of 100 shows 20.
					_main_.dialogBox_("1300101", "孙郎中给你扎几针,体力回满..\n诊金:所缺体力的平方/2,所缺体力 " + (gr15_main.my_tili_max - gr15_main.my_tili), 150, "看病", "取消");
				}
				else
				{
					_main_.dialogBox_("1300102", "孙郎中今日义诊,诊金减半..\n体力回满,诊金:所缺体力的平方/4,所缺体力 " + (gr15_main.my_tili_max - gr15_main.my_tili), 150, "看病", "取消");
				}
				break;
			case "与孙郎中对话":
				_main_.dialogBox_("13002", "孙郎中:医者仁心,老夫只赠有侠义之人..\n侠义300以上,赠你药方 渴水散.", 150, "确认", "取消");
				break;
			case "免费割蛋服务!":
				_main_.dialogBox_("1300301", "免费割蛋!割了寿命+3000天,从此成为无蛋人士..\n<color=red>割了可就补不回来了!</color>", 180, "割!", "不割");
				break;
			case "我要补蛋..":
				_main_.dialogBox_("9", "孙郎中:割了就是割了..老夫医术再高,也补不回来啊.", 150, "确认", "取消");
				break;
			case "医馆外.席地而悟":
				_main_.dialogBox_("13004", "药香袅袅,心神安宁...\n" + XiDi_, 420, "坐下.参悟!", "进入神游状态!");
				break;
			//羡鱼镇.菜市口
			case "观看杂耍马戏":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("1400101", "猴戏开场!打赏银两9..\n悟性50,幸运80以上或能悟出猴拳.", 150, "打赏", "取消"); break;
					case 1: _main_.dialogBox_("1400102", "蛇舞开场!打赏银两19..\n悟性100,幸运85以上或能悟出蛇拳.", 150, "打赏", "取消"); break;
					case 2: _main_.dialogBox_("1400103", "猫戏开场!打赏银两39..\n悟性150,幸运90以上或能悟出猫拳.", 150, "打赏", "取消"); break;
					case 3: _main_.dialogBox_("1400104", "驯兽开场!打赏银两99..\n悟性300,幸运95以上或能悟出兽王拳.", 150, "打赏", "取消"); break;
				}
				break;
			case "与老乞丐对话":
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("1400201", "老乞丐:小老儿这有本古神一指,神级功法!\n只要银两66万!", 150, "买!", "取消");
				}
				else
				{
					_main_.dialogBox_("1400203", "老乞丐:好心人..赏口吃的吧..\n野鸡蛋*2,苦瓜*2,獐子肉*2,桃花酒*2.", 150, "施舍", "取消");
				}
				break;
			case "顺天而行肖居居":
				_main_.dialogBox_("14003", "肖居居:发动嫁衣神功,借你50点悟性,3分钟有效!\n需银两(悟性x悟性+5000).", 150, "借!", "取消");
				break;
			case "逆天改运黄大仙":
				_main_.dialogBox_("14004", "黄大仙:银两666,本大仙为你逆天改运!\n七成转好,三成转坏,幸运变化1~8点.", 150, "改运", "取消");
				break;
			//羡鱼镇.有间茶楼
			case "与有间茶楼老板对话":
				_main_.dialogBox_("9", "老板:小店的茶喝了包治百病..嗯,至少能解渴.\n对了,药材齐了记得卖给我们!", 150, "确认", "取消");
				break;
			case "与有间茶楼食客对话":
				_main_.dialogBox_("9", "食客:听说菜市口的黄大仙改运可灵了..\n也有人说是骗子,谁知道呢.", 150, "确认", "取消");
				break;
			case "在有间茶楼消费":
				switch (Random.Range(0, 3))
				{
					case 0: _main_.dialogBox_("1500301", "花茶一壶,银两9..\n饮水+8,丹毒+1.", 150, "来一壶", "取消"); break;
					case 1: _main_.dialogBox_("1500302", "红枣汤一碗,银两30..\n饮水+20,饮食+3,体力+1,丹毒+1.", 150, "来一碗", "取消"); break;
					case 2: _main_.dialogBox_("1500303", "药茶一壶,银两60..\n饮水+30,饮食+5,体力+5,丹毒+1.", 150, "来一壶", "取消"); break;
				}
				break;
			case "有间茶楼的紧急收购":
				_main_.dialogBox_("15004", "茶楼急收药材:\n糖*5,求欢花*2,狼尾花*2,虎骨*2,山楂*2,一并换银两*300!", 150, "交货", "取消");
				break;
			//羡鱼镇.县衙
			case "击鼓鸣冤……":
				_main_.dialogBox_("9", "咚咚咚..衙役探出头来:大人今日不升堂,有冤改日再鸣!", 150, "确认", "取消");
				break;
			case "查看官府悬赏告示":
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("1600201", "悬赏告示:城外野猪伤人,上缴野猪长牙一根,赏银两*80,侠义+1.\n\n背包中野猪长牙 " + gr15_main.YeZuCangYa, 150, "上缴", "取消");
				}
				else
				{
					_main_.dialogBox_("1600202", "悬赏告示:西山猛虎伤人,上缴虎鞭一根,赏银两*150,侠义+1.\n\n背包中虎鞭 " + gr15_main.HuBian, 150, "上缴", "取消");
				}
				break;
			case "大牢探监":
				// Ids are strings, so some cases use words rather than digits.
				_main_.dialogBox_("DaNaoTanJian_1", "看守:探监?进去可以,别惹事..", 150, "进去", "取消");
				break;
			case "离开大牢":
				_main_.dialogBox_("LiKaiDaNao", "阴暗潮湿,待久了浑身发毛..离开大牢?", 150, "离开", "取消");
				break;
			case "探视妖媚女飞贼":
				_main_.dialogBox_("TanSiNvFeiZei_1", "女飞贼媚眼如丝:小哥哥,打点看守要银两5000,再带桃花酒*38来陪姐姐喝..\n姐姐送你个好东西~", 150, "确认", "取消");
				break;
			case "拜访捕快房":
				_main_.dialogBox_("17001", "捕快房里人来人往,想进去讨教几招?\n体力需50以上(消耗50),学识不高者或有所悟.", 150, "进去", "取消");
				break;
			case "拜访钱府":
				_main_.dialogBox_("9", "门房:我家员外忙得很,没事别来添乱!\n想见员外?多给员外的产业捧捧场吧.", 150, "确认", "取消");
				break;
			//羡鱼镇.二牛武馆
			case "二牛武馆的紧急收购":
				_main_.dialogBox_("19001", "武馆急需物资:木头,狼皮,虎骨,野牛筋,砚皮各*1,盐*5,生铁锭*5..\n一并交来,付银两*500!", 150, "交货", "取消");
				break;
			case "武馆练武.转化功法经验":
				// Shows my_Exp as it is now, read when the dialog opens.
				_main_.dialogBox_("19002", "练武转化:100点经验换1点功法经验,每次银两10(终身威爱屁只需5).\n\n当前经验 " + gr15_main.my_Exp, 150, "转化", "取消");
				break;
			case "与馆主牛二对话":
				_main_.dialogBox_("19003", "牛二:想学蛮牛劲?本馆终身威爱屁银两5万,其他人20万!", 150, "学!", "取消");
				break;
			case "与武馆弟子对话":
				_main_.dialogBox_("9", "弟子:馆主的蛮牛劲可厉害了..\n听说办了终身威爱屁,练武转化只收一半的银子!", 150, "确认", "取消");
				break;
			case "与武馆账房先生对话":
				// erNiuWuGuan_VIP below 1 gives the sign-up dialog 1900502; 1 or more gives
				// 1900501.
				if (gr15_main.erNiuWuGuan_VIP < 1)
				{
					_main_.dialogBox_("1900502", "账房先生:办理本馆终身威爱屁,只需银两9999!\n学艺,练武皆有优惠.", 150, "办理", "取消");
				}
				else
				{
					_main_.dialogBox_("1900501", "账房先生:威爱屁阁下,本馆可为你兑换黄级培元丹..\n狗参*9,虎骨*9,银两500.", 150, "兑换", "取消");
				}
				break;
			//羡鱼镇.红杏酒楼
			case "红杏酒楼的紧急收购":
				_main_.dialogBox_("20001", "酒楼急收食材:羊腿肉*2,桃花*5,野牛筋*2,竹鼠*2,面粉*2,茄子*2,包菜*2,苦瓜*2,赤精*2..\n一并交来,付银两*1200!", 180, "交货", "取消");
				break;
			case "排队购买桃花酒":
				_main_.dialogBox_("20002", "排了好久的队..\n桃花酒一壶,银两99.", 150, "购买", "取消");
				break;
			case "在红杏酒楼消费":
				switch (Random.Range(0, 3))
				{
					case 0: _main_.dialogBox_("2000301", "什锦杂烩,银两120..\n体力+20,饮食+20,饮水+10.", 150, "点菜", "取消"); break;
					case 1: _main_.dialogBox_("2000302", "江鲜小炒,银两600..\n体力+100,饮食+60,饮水+30.", 150, "点菜", "取消"); break;
					case 2: _main_.dialogBox_("2000303", "珍馐满桌,银两2000..\n体力+300,饮食+90,饮水+90.", 150, "点菜", "取消"); break;
				}
				break;
			//羡鱼镇.码头
			case "与渔夫对话":
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("2100101", "渔夫:刚打上来的大胖活鱼,银两30一条!", 150, "购买", "取消");
				}
				else
				{
					_main_.dialogBox_("2100102", "渔夫:偷偷告诉你,我这有粉珍珠,银两1000一颗!", 150, "购买", "取消");
				}
				break;
			case "羡鱼码头搭乘客船……":
				_main_.dialogBox_("9", "船家:客船今日不开,江上风浪大着哩..\n急着出江?租条小船自己划呗.", 150, "确认", "取消");
				break;
			case "羡鱼码头租船自驾游……":
				_main_.dialogBox_("22002", "租一条小船沧江自驾游,银两1000,体力需20以上.", 150, "出发", "取消");
				break;
			case "沧支水贼.交战":
				// Fight cases pass the enemy's attack, defence and speed as literals. Here
				// 30+18+15 = 63 gives an enemy life of 3969 to 3978.
				ZhanDou_F("2210101", "沧支水贼", 30, 18, 15);
				break;
			case "沧支商旅.劫掠":
				ZhanDou_F("2210102", "沧支商旅", 14, 10, 8);
				break;
			case "闲来无事.沧江垂钓":
				_main_.dialogBox_("22102", "垂钓一竿,体力-2..\n鱼,虾,蟹,看运气咯.", 150, "垂钓", "取消");
				break;
			case "海捕大盗.交战":
				ZhanDou_F("2220101", "海捕大盗", 60, 40, 30);
				break;
			case "湖仙人.交战":
				ZhanDou_F("2220102", "湖仙人", 40, 120, 20);
				break;
			case "踏波而行的娇俏少女":
				_main_.dialogBox_("2220104", "少女:哥哥有竹鼠王吗?带来竹鼠王*25,我送你一枚仙楂~", 150, "确认", "取消");
				break;
			case "踏波而行的翩翩少年":
				_main_.dialogBox_("2220105", "少年:在下需桃木*20,兄台若肯相赠,愿助兄台体力全复.", 150, "确认", "取消");
				break;
			case "穷大胆渔夫.劫掠":
				ZhanDou_F("2220103", "穷大胆渔夫", 25, 15, 20);
				break;
			case "穷大胆渔夫.行善":
				_main_.dialogBox_("2220106", "渔夫:你恶名在外,侠义低于-500了吧..\n带来入梦令,醒梦令各*1,鬼画符*35,帮你洗心革面,侠义+500.", 150, "确认", "取消");
				break;
			case "金银老祖.交战":
				ZhanDou_F("2220201", "金银老祖", 150, 100, 80);
				break;
			case "极乐岛渡口.前往金银湖":
				_main_.dialogBox_("2230101", "渡口的小船随时可以载你回金银湖..", 150, "上船", "取消");
				break;
			case "蓑衣钓叟":
				_main_.dialogBox_("9", "蓑衣钓叟头也不回:鱼不咬钩,人倒来了..去吧去吧.", 150, "确认", "取消");
				break;
			//羡鱼镇.扬威镖局
			case "走进任务交流区":
				switch (Random.Range(0, 5))
				{
					case 0: _main_.dialogBox_("2300101", "委托:寸金软骨*5,桃花酒*5,酬银两*1000.", 150, "交货", "取消"); break;
					case 1: _main_.dialogBox_("2300102", "委托:竹鼠王*1,竹蛋*2,酬银两*120.", 150, "交货", "取消"); break;
					case 2: _main_.dialogBox_("2300103", "委托:虎鞭*1,虎骨*1,酬银两*270.", 150, "交货", "取消"); break;
					case 3: _main_.dialogBox_("2300104", "委托:糖*5,山楂*5,酬银两*100.", 150, "交货", "取消"); break;
					case 4: _main_.dialogBox_("2300105", "委托:野鸡蛋*11,酬银两*150.", 150, "交货", "取消"); break;
				}
				break;
			case "接上镖货走趟镖":
				_main_.dialogBox_("23002", "接镖需5级,押金银两500..\n把镖货送到龙口客栈.", 150, "接镖", "取消");
				break;
			//羡鱼镇.张哥面馆
			case "张哥面馆的紧急收购":
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("2400101", "张老哥:面粉*5,盐*5,黄瓜*5,帮我凑齐了付银两*150!", 150, "交货", "取消");
				}
				else
				{
					_main_.dialogBox_("2400102", "张老哥:葱*2,猪肋排*2,羊腿肉*2,帮我凑齐了付银两*500,好感+1!", 150, "交货", "取消");
				}
				break;
			case "张哥面馆的特色推荐":
				switch (Random.Range(0, 3))
				{
					case 0: _main_.dialogBox_("2400201", "麻辣小面,银两15..\n体力+2,饮食+12;侠义50以上方可入店.", 150, "来一碗", "取消"); break;
					case 1: _main_.dialogBox_("2400202", "羊肉面片,银两40..\n体力+7,饮食+18;侠义50以上方可入店.", 150, "来一碗", "取消"); break;
					case 2: _main_.dialogBox_("2400203", "招牌大面,银两150..\n体力+15,饮食+20,张老哥好感+1;侠义50以上方可入店.", 150, "来一碗", "取消"); break;
				}
				break;
			case "与面馆张老哥的对话":
				_main_.dialogBox_("24003", "张老哥擀面的架势,怎么看都像在使棍法..\n侠义50以上,张老哥好感500以上,或能学到点什么.", 150, "请教", "取消");
				break;
			//羡鱼镇.司马大宅
			case "拜访羡鱼镇司马大宅":
				_main_.dialogBox_("25001", "司马老镖头:想学劈山刀?\n侠义100,扬威镖局好感100以上,银两5万.", 150, "学!", "取消");
				break;
			case "停业装修中……":
				_main_.dialogBox_("26001", "门口贴着告示:装修急收羊皮*1,野狐皮*1,付银两*100.", 150, "交货", "取消");
				break;
			//羡鱼镇.烟雨织坊
			case "烟雨织坊的紧急收购":
				_main_.dialogBox_("27001", "织坊急收蚕茧*2,虎皮*1,付银两*120!", 150, "交货", "取消");
				break;
			case "织品特色推荐":
				switch (Random.Range(0, 6))
				{
					case 0: _main_.dialogBox_("2700201", "丝锦香囊(灵巧+1),银两5000,限购1份.", 150, "购买", "取消"); break;
					case 1: _main_.dialogBox_("2700202", "文士方巾(气+1),银两5000,限购1份.", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("2700203", "西域风比基尼(胆识+1),银两5000,限购1份.", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("2700204", "野性镶皮胸衣(体魄+1),银两5000,限购1份.", 150, "购买", "取消"); break;
					case 4: _main_.dialogBox_("2700205", "绫罗帕(悟性+1),银两5000,限购1份.", 150, "购买", "取消"); break;
					case 5: _main_.dialogBox_("2700206", "烟雨布娃娃(命中+2),银两15000,限购1份.", 150, "购买", "取消"); break;
				}
				break;
			case "拜访烟雨巷民宅":
				_main_.dialogBox_("28001", "一位算命先生:仙门秘术算红尘,只传天命之子..\n悟性66,幸运88以上,银两25万.", 150, "学!", "取消");
				break;
			//羡鱼镇.大锤铁铺
			case "大锤铁铺的紧急收购":
				_main_.dialogBox_("29001", "铁铺急收铁矿石,两块换一块生铁锭!\n\n背包中铁矿石 " + gr15_main.TieKuangSi, 150, "交货", "取消");
				break;
			case "大锤官方推荐":
				switch (Random.Range(0, 5))
				{
					case 0: _main_.dialogBox_("2900201", "大锤好帮手,银两180(有优惠券90),需羡鱼镇好感2(消耗).", 150, "购买", "取消"); break;
					case 1: _main_.dialogBox_("2900202", "铁护臂(体魄+2),银两15000,限购1份.", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("2900203", "铁护肩(体魄+2),银两15000,限购1份.", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("2900204", "铁鳞甲(体魄+2),银两15000,限购1份.", 150, "购买", "取消"); break;
					case 4: _main_.dialogBox_("29002", "大锤想尝尝山里的野味:元宝兔*2,楂子鸡*2,桃花酒*10,付银两*2000!", 150, "交货", "取消"); break;
				}
				break;
			//羡鱼镇.鲁氏木器坊
			case "鲁氏木器坊的紧急收购":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("3000101", "木器坊急收木头*6,付银两*50.", 150, "交货", "取消"); break;
					case 1: _main_.dialogBox_("3000102", "木器坊急收桃木*3,付银两*100.", 150, "交货", "取消"); break;
					case 2: _main_.dialogBox_("3000103", "木器坊急收野牛筋*4,付银两*300.", 150, "交货", "取消"); break;
					case 3: _main_.dialogBox_("3000104", "木器坊急收羊皮*7,付银两*200.", 150, "交货", "取消"); break;
				}
				break;
			case "鲁老板特色推荐":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("3000201", "定做桃木手镯(气+2),银两6000,粉珍珠*10,限购1份.", 150, "定做", "取消"); break;
					case 1: _main_.dialogBox_("3000202", "开光桃木剑(灵巧+2),银两15000,限购1份.", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("3000203", "桃木'不可描述'(命中+2),银两20000,仅此一件.", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("3000204", "现做机关木笼,银两10,木头*1.", 150, "制作", "取消"); break;
				}
				break;
			case "上新了一批粉珍珠":
				_main_.dialogBox_("31001", "上新粉珍珠,银两1200一颗!", 150, "购买", "取消");
				break;
			case "拜访羡鱼镇汪府":
				_main_.dialogBox_("32001", "汪府门前家丁凶神恶煞..\n羡鱼镇好感500以上才好递名帖,否则..你懂的.", 150, "拜访", "取消");
				break;
			//青萍寺
			case "青萍寺捐银上香":
				// Passes a sixth argument, 18, which the other dialogs in this method leave out.
				_main_.dialogBox_("33001", "阿弥陀佛...施主既来此,便是与我佛有缘..佛说,欲度人先度己,来来来,去上柱香吧..\n上香并捐银200.青萍寺好感+1\n\n<color=red>青萍寺好感 " + gr15_main.HaoGan_QinPinSi + "</color>", 200, "确认", "取消",18);
				break;
			case "入静室细览佛法":
				_main_.dialogBox_("33002", "静室用度银两500,遍览佛经得经验..\n学识300以上,幸运好者慧根+1.", 150, "入静室", "取消");
				break;
			case "与小和尚对话":
				_main_.dialogBox_("33003", "小和尚偷偷说:送我一壶桃花酒,我帮你把1000经验转成12点功法经验..", 150, "确认", "取消");
				break;
			case "与智杖大师对话":
				// A positive EGun gives the 3300401 dialog with its current value; 0 or less gives
				// 33004.
				if (gr15_main.EGun > 0)
				{
					_main_.dialogBox_("3300401", "智杖大师:施主身负恶业..\n青萍寺好感10,可消一点恶业.\n\n<color=red>恶业 " + gr15_main.EGun + "</color>", 150, "消业", "取消");
				}
				else
				{
					_main_.dialogBox_("33004", "智杖大师:金刚袈裟,只传善缘深厚之人..\n侠义200,青萍寺好感500以上.", 150, "求教", "取消");
				}
				break;
			//赌坊
			case "二百银.赌大小":
				_main_.dialogBox_("34001", "银两200押大小,赢了得银两400!\n体力-1.", 150, "押!", "取消");
				break;
			case "一千银.赌点子":
				_main_.dialogBox_("34002", "银两1000押点子,赢了得银两2000!\n体力-1.", 150, "押!", "取消");
				break;
			case "重金入资坐庄":
				_main_.dialogBox_("9", "庄家冷笑:坐庄?先拿个百八十万出来瞧瞧..", 150, "确认", "取消");
				break;
			//盐帮货栈
			case "盐帮货栈新奇趣":
				switch (Random.Range(0, 5))
				{
					case 0: _main_.dialogBox_("3500101", "盐帮新奇趣:西域迷迭香,银两200一份.", 150, "购买", "取消"); break;
					case 1: _main_.dialogBox_("3500102", "盐帮新奇趣:猫薄荷,银两200一份.", 150, "购买", "取消"); break;
					case 2: _main_.dialogBox_("3500103", "盐帮新奇趣:熊猫辣酱,银两200一罐.", 150, "购买", "取消"); break;
					case 3: _main_.dialogBox_("3500104", "盐帮新奇趣:费列罗,银两200一颗.", 150, "购买", "取消"); break;
					case 4: _main_.dialogBox_("3500105", "盐帮新奇趣:五仁饼,银两200一个.", 150, "购买", "取消"); break;
				}
				break;
			case "偷听盐帮帮众的对话":
				_main_.dialogBox_("9", "帮众甲:听说砚潭底下住着个大家伙..\n帮众乙:嘘!小声点,那可是尊者..", 150, "确认", "取消");
				break;
			//铁拳门
			case "拜访铁拳门羡鱼分舵":
				_main_.dialogBox_("9", "分舵主:铁拳门以拳会友!\n做物资任务,交铁拳门木牌,攒够好感便可来传功堂学拳.\n\n<color=red>铁拳门好感 " + gr15_main.HaoGan_TieQuanMen + "</color>", 150, "确认", "取消");
				break;
			case "铁拳门物资任务":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("3600201", "铁拳门收物资:羊皮*2,铁拳门好感+1.", 150, "交货", "取消"); break;
					case 1: _main_.dialogBox_("3600202", "铁拳门收物资:狼皮*2,铁拳门好感+2.", 150, "交货", "取消"); break;
					case 2: _main_.dialogBox_("3600203", "铁拳门收物资:精铁锭*2,铁拳门好感+5.", 150, "交货", "取消"); break;
					case 3: _main_.dialogBox_("3600204", "铁拳门收物资:米,面粉,盐,糖各*8,铁拳门好感+10.", 150, "交货", "取消"); break;
				}
				break;
			case "铁拳门悬赏任务":
				_main_.dialogBox_("36003", "悬赏山贼盗匪!交一块铁拳门木牌,铁拳门好感+1.\n\n背包中铁拳门木牌 " + gr15_main.TieQuanMen_MuPai, 150, "交木牌", "取消");
				break;
			case "铁拳门传功堂":
				switch (Random.Range(0, 4))
				{
					case 0: _main_.dialogBox_("3600401", "传功堂:砂锅拳,需铁拳门好感100(消耗).", 150, "学!", "取消"); break;
					case 1: _main_.dialogBox_("3600402", "传功堂:碎石拳,需铁拳门好感400(消耗).", 150, "学!", "取消"); break;
					case 2: _main_.dialogBox_("3600403", "传功堂:陨铁拳,需铁拳门好感800(消耗).", 150, "学!", "取消"); break;
					case 3: _main_.dialogBox_("3600404", "传功堂:流星铁拳,需铁拳门好感1600(消耗).", 150, "学!", "取消"); break;
				}
				break;
			//竹林
			case "挖竹蛋儿":
				_main_.dialogBox_("37001", "带上大锤好帮手挖竹蛋,体力-1..", 150, "挖", "取消");
				break;
			case "捕竹鼠":
				_main_.dialogBox_("37002", "带上机关木笼捕竹鼠,体力-1..\n运气好能抓到竹鼠王,或者..竹叶青?", 150, "捕", "取消");
				break;
			case "与竹林打鼠人对话":
				_main_.dialogBox_("9", "打鼠人:竹鼠要用机关木笼抓,竹蛋得用大锤好帮手挖..\n鲁氏木器坊就能做木笼.", 150, "确认", "取消");
				break;
			//铁矿
			case "捡拾铁矿石":
				_main_.dialogBox_("38001", "在矿渣里捡铁矿石,体力-1,全凭运气..", 150, "捡", "取消");
				break;
			case "开采铁矿石":
				_main_.dialogBox_("38002", "带上大锤好帮手开采铁矿石,体力-1..", 150, "开采", "取消");
				break;
			case "听矿工们闲聊":
				_main_.dialogBox_("38003", "矿工:大锤铁铺在发半价优惠券呢,我这还有一张,送你了!", 150, "领取", "取消");
				break;
			//斜月观
			case "斜月观捐银上香":
				_main_.dialogBox_("39001", "捐银两200上柱香,斜月观好感+1.", 150, "上香", "取消");
				break;
			case "放鹤楼卧阅道经":
				_main_.dialogBox_("39002", "登放鹤楼银两500,阅道经得经验..\n悟性260以上,幸运好者道心+1.", 150, "登楼", "取消");
				break;
			case "与柳乘风对话":
				// A zero Skill_FuNiuTaYue gives the first teaching offer; any other value gives
				// the second.
				if (gr15_main.Skill_FuNiuTaYue == 0)
				{
					_main_.dialogBox_("3900301", "柳乘风:拂柳踏月,轻身之术..\n悟性60,斜月观好感300(消耗).", 150, "学!", "取消");
				}
				else
				{
					_main_.dialogBox_("3900302", "柳乘风:咫尺天涯,身法之极..\n悟性120,斜月观好感600(消耗).", 150, "学!", "取消");
				}
				break;
			//神笔峰
			case "攀神笔峰山腰":
				_main_.dialogBox_("40001", "攀上山腰需体魄,灵巧,命中,胆识各30以上,体力-10..\n运气好能捡到黄级培元丹.", 150, "攀登", "取消");
				break;
			case "登神笔峰之巅":
				_main_.dialogBox_("40002", "登顶需体魄,灵巧,命中,胆识各90以上,体力-30..\n运气好能捡到玄级培元丹.", 150, "登顶", "取消");
				break;
			//砚潭
			case "潜入砚潭……":
				_main_.dialogBox_("YanTanZon", "潭水幽深,寒气逼人..潜下去?", 150, "潜入", "取消");
				break;
			case "砚潭.上浮":
				_main_.dialogBox_("YanTan_SangFu", "憋不住了..上浮离开砚潭?", 150, "上浮", "取消");
				break;
			case "砚潭尊者.交战":
				// This fight uses a word id like the cases above, and the enemy's stats sum to
				// 400.
				ZhanDou_F("YanTanZunZe_JiaoZan", "砚潭尊者", 180, 120, 100);
				break;
			//雷泽剑派
			case "拜访雷泽剑派":
				_main_.dialogBox_("42001", "雷泽剑派认证雷风侠:侠义100以上,银两5000.\n认证后方可接任务,学剑法,换丹药.", 150, "认证", "取消");
				break;
			case "雷泽剑派物资任务":
				switch (Random.Range(0, 3))
				{
					case 0: _main_.dialogBox_("4200201", "物资任务:虎皮*5,虎骨*5,雷泽剑派好感+2.", 150, "交货", "取消"); break;
					case 1: _main_.dialogBox_("4200202", "物资任务:精铁锭*5,桃木*5,雷泽剑派好感+3.", 150, "交货", "取消"); break;
					case 2: _main_.dialogBox_("4200203", "物资任务:米,面粉,糖,盐各*20,雷泽剑派好感+5.", 150, "交货", "取消"); break;
				}
				break;
			case "雷泽剑派悬赏任务":
				_main_.dialogBox_("42003", "悬赏淫贼!交一件淫贼作案工具,雷泽剑派好感+1.\n\n背包中淫贼作案工具 " + gr15_main.YinZeiZuoAnGonJu, 150, "上交", "取消");
				break;
			case "雷泽剑派藏经阁":
				switch (Random.Range(0, 3))
				{
					case 0: _main_.dialogBox_("4200401", "藏经阁:刚雷剑法,雷泽剑派好感200(消耗).", 150, "学!", "取消"); break;
					case 1: _main_.dialogBox_("4200402", "藏经阁:柔泽剑法,雷泽剑派好感200(消耗).", 150, "学!", "取消"); break;
					case 2: _main_.dialogBox_("4200403", "藏经阁:雷泽剑气,刚雷,柔泽剑法各9级以上,雷泽剑派好感500(消耗).", 150, "学!", "取消"); break;
				}
				break;
			case "雷泽剑派丹鼎阁":
				_main_.dialogBox_("42005", "丹鼎阁:习得雷泽剑气的雷风侠,雷泽剑派好感100换玄级培元丹一枚.", 150, "兑换", "取消");
				break;
			//山楂林
			case "山楂林里摘山楂":
				_main_.dialogBox_("43001", "摘一枚山楂,体力-1.", 150, "摘", "取消");
				break;
			case "山楂树折山楂枝":
				_main_.dialogBox_("43002", "折一段山楂枝,体力-1.", 150, "折", "取消");
				break;
			case "山楂林捉楂子鸡":
				_main_.dialogBox_("43003", "带上机关木笼捉鸡,体力-1..\n多半是野鸡,运气好是楂子鸡!", 150, "捉", "取消");
				break;
			case "仙楂树下寻仙楂":
				_main_.dialogBox_("44001", "在仙楂树下寻寻觅觅,体力-5..\n幸运96,灵觉99以上才有望寻到仙楂.", 150, "寻", "取消");
				break;
			case "仙楂树下.席地而悟":
				_main_.dialogBox_("44002", "仙楂树下灵气氤氲...\n" + XiDi_, 420, "坐下.参悟!", "进入神游状态!");
				break;
			case "树下仙宫":
				_main_.dialogBox_("9", "树根处隐约有一道门..\n你推了推,纹丝不动.", 150, "确认", "取消");
				break;
			//山楂村
			case "来自姬掌柜的紧急收购":
				if (Random.Range(0, 2) == 0)
				{
					_main_.dialogBox_("4500101", "姬掌柜急收:费列罗,獐子肉,大胖活鱼,大豆,赤精各*2,付银两*1000!", 150, "交货", "取消");
				}
				else
				{
					_main_.dialogBox_("4500102", "姬掌柜急收:楂子鸡,山楂,山楂枝,竹蛋各*2,付银两*200!", 150, "交货", "取消");
				}
				break;
			case "品尝盐烧楂子鸡":
				_main_.dialogBox_("45002", "招牌盐烧楂子鸡,银两300..\n体力+20,饮食+30,饮水-5,送山楂客栈优惠券一张.", 150, "品尝", "取消");
				break;
			case "与饭庄姬掌柜对话":
				_main_.dialogBox_("9", "姬掌柜:我家的盐烧楂子鸡,吃过的都想搬来山楂村住!", 150, "确认", "取消");
				break;
			case "入住山楂客栈":
				_main_.dialogBox_("46001", "住店一晚银两250(有优惠券200),体力+50,饮食,饮水各-10.", 150, "住店", "取消");
				break;
			case "与山楂客栈的房客对话":
				_main_.dialogBox_("9", "房客:饭庄的盐烧楂子鸡送住店优惠券,划算!", 150, "确认", "取消");
				break;
			case "山楂客栈外的小屁孩":
				_main_.dialogBox_("46003", "小屁孩:给我6颗山楂,我给你5两银子!", 150, "给", "取消");
				break;
			case "来自山楂茶楼的紧急收购":
				_main_.dialogBox_("47001", "茶楼急收:山楂*5,竹叶青*1,竹鼠王*1,付银两*300!", 150, "交货", "取消");
				break;
			case "喝一盅蛇胆山楂鼠王酒":
				_main_.dialogBox_("47002", "蛇胆山楂鼠王酒一盅,银两100..\n体力+10,饮食+5,饮水+5.", 150, "喝", "取消");
				break;
			case "饮一壶山楂桃花茶":
				_main_.dialogBox_("47003", "山楂桃花茶一壶,银两60..\n饮水+20,饮食-5.", 150, "饮", "取消");
				break;
			case "来自捞金爪酒家的紧急收购":
				_main_.dialogBox_("48001", "酒家急收:野鸡,楂子鸡,猫薄荷各*1,付银两*400!", 150, "交货", "取消");
				break;
			case "品尝随缘加料烤鸡爪套餐":
				_main_.dialogBox_("48002", "随缘加料烤鸡爪套餐,银两500..\n体力+10,饮食+10,据说还加幸运?", 150, "品尝", "取消");
				break;
			case "山楂村食神庙祈福":
				_main_.dialogBox_("49001", "向食神捐资银两1314祈福,可得一次食神恩赐(一顿饱饭).", 150, "祈福", "取消");
				break;
			case "山楂村菜地偷菜":
				_main_.dialogBox_("50001", "山楂村的菜地..交银两20就能合法偷一样菜!体力-1.", 150, "偷!", "取消");
				break;
			case "山楂村肥力社在收狗屎":
				_main_.dialogBox_("50002", "肥力社收狗屎:100份换银两*12!\n\n背包中狗屎 " + gr15_main.my_dogshit, 150, "卖!", "取消");
				break;
			//林间小溪
			case "林间小溪摸鱼":
				_main_.dialogBox_("51001", "下溪摸鱼,体力-2..虾,蟹,还是鹅卵石?", 150, "摸", "取消");
				break;
			case "林间小溪饮用溪水":
				_main_.dialogBox_("51002", "溪水看着清澈..喝一口饮水+8,运气差可能闹肚子.", 150, "喝", "取消");
				break;
			case "林间小溪野便":
				_main_.dialogBox_("51003", "四下无人..吧?\n被抓现行要罚银两500,体力-20;刺激到极致或能提升灵觉.", 150, "就这儿", "算了");
				break;
			//刺刺灌木
			case "采集刺刺果":
				_main_.dialogBox_("52001", "采集刺刺果,体力-1.", 150, "采", "取消");
				break;
			case "探索刺刺灌木丛":
				_main_.dialogBox_("52002", "钻进灌木丛探索,体力-1..", 150, "探索", "取消");
				break;
			case "野狼!!遭遇战!":
				ZhanDou_F("52003", "野狼", 25, 12, 16);
				break;
			//山神庙
			case "研究山神庙的鬼画符":
				_main_.dialogBox_("53001", "墙上贴着一张鬼画符..\n悟性,学识100以上,丹毒49(消耗)或能揭下.", 150, "研究", "取消");
				break;
			case "偶遇毒丐地缺":
				_main_.dialogBox_("53002", "毒丐地缺:丹毒心经,毒王之道!\n鬼画符*42,冥河水*19,精华紫丸*19,传你!", 150, "学!", "取消");
				break;
		}
	}

	/// <summary>
	/// Clamps shared stats after a change. Water, food and stamina are kept within 0 and their
	/// maximums, luck is kept at or below 100, and silver at or below 2000000000; e.g. my_tili 130
	/// with a maximum of 100 becomes 100.
	/// </summary>
	private void YiChu_F(){
		if(gr15_main.my_water > gr15_main.my_water_max) gr15_main.my_water = gr15_main.my_water_max;
		if(gr15_main.my_food > gr15_main.my_food_max) gr15_main.my_food = gr15_main.my_food_max;
		if(gr15_main.my_tili > gr15_main.my_tili_max) gr15_main.my_tili = gr15_main.my_tili_max;
		// The lower clamps run after the upper ones, so a value below zero ends at 0.
		if(gr15_main.my_tili < 0) gr15_main.my_tili = 0;
		if(gr15_main.my_food < 0) gr15_main.my_food = 0;
		if(gr15_main.my_water < 0) gr15_main.my_water = 0;
		
		if(gr15_main.my_xinYun > 100) gr15_main.my_xinYun = 100;
		if(gr15_main.my_silver > 2000000000) gr15_main.my_silver = 2000000000;

		// SendMessage calls YanZen_F and then Lv_Exp_Function on every component of ScriptBox, and
		// only after the values are clamped. With the default options, Unity logs an error if no
		// component has the method.
		GameObject.Find("ScriptBox").SendMessage("YanZen_F");
		GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");
	}

	/// <summary>
	/// Plays one exchange on the stored fight fields. The ratio of own speed me_MJ to enemy speed
	/// di_MJ picks a tier; own hit is taken from di_HP, then the counterattack from me_HP.
	/// </summary>
	private void Battle_f(string dgNum,int ra,string me_Weak,string di_Weak,string btnYes,string Mname){
		// Top tier when me_MJ > 3 × di_MJ: di_MJ 15 needs me_MJ of 46 or more.
		if(me_MJ > di_MJ + di_MJ * 2){
			// The attack ladder is checked from the top, so the first threshold passed wins. With
			// di_FY 10 and me_GJ 250, 250 is not above 380 but is above 240, giving (250−10) × 8 +
			// ra = 1920 + ra.
			if(me_GJ > di_FY * 256){
				int demageInt = (me_GJ - di_FY) * 15 + ra;  di_HP -= demageInt;  tips_("你打出[至高.次元.破壁一击]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 168){
				int demageInt = (me_GJ - di_FY) * 14 + ra;  di_HP -= demageInt;  tips_("你打出[次元.破壁一击]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 128){
				int demageInt = (me_GJ - di_FY) * 13 + ra;  di_HP -= demageInt;  tips_("你打出[洪荒.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 88){
				int demageInt = (me_GJ - di_FY) * 12 + ra;  di_HP -= demageInt;  tips_("你打出[开天.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 66){
				int demageInt = (me_GJ - di_FY) * 11 + ra;  di_HP -= demageInt;  tips_("你打出[辟地.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 52){
				int demageInt = (me_GJ - di_FY) * 10 + ra;  di_HP -= demageInt;  tips_("你打出[倒海.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 38){
				int demageInt = (me_GJ - di_FY) * 9 + ra;  di_HP -= demageInt;  tips_("你打出[仙.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 24){
				int demageInt = (me_GJ - di_FY) * 8 + ra;  di_HP -= demageInt;  tips_("你打出[圣.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 16){
				int demageInt = (me_GJ - di_FY) * 7 + ra;  di_HP -= demageInt;  tips_("你打出[真.超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 8){
				int demageInt = (me_GJ - di_FY) * 6 + ra;  di_HP -= demageInt;  tips_("你打出[超超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 4){
				int demageInt = (me_GJ - di_FY) * 5 + ra;  di_HP -= demageInt;  tips_("你打出[超超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY * 2){
				int demageInt = (me_GJ - di_FY) * 4 + ra;  di_HP -= demageInt;  tips_("你打出[超必杀]!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else if(me_GJ > di_FY){
				int demageInt = (me_GJ - di_FY) * 3 + ra;  di_HP -= demageInt;  tips_("你成功发动绝杀!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1;  tips_(me_Weak + di_HP);}
			
			// The counter ignores speed: di_GJ − me_FY + ra if attack exceeds defence, else 1. It
			// passes 0.8 as tips_'s ff argument.
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt;   tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1;  tips_(di_Weak+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ){			
			if(me_GJ > di_FY){
				int demageInt = (me_GJ - di_FY) * 2 + ra;  di_HP -= demageInt; tips_("你成功发动暴击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ/2){
			if(me_GJ > di_FY){
				int demageInt = 0; string demageSTR = string.Empty;
				// Random.Range(0, 9) yields 0 to 8, so values 5 to 8 double the hit: 4 chances in
				// 9.
				if(Random.Range(0,9) > 4){
					demageInt = (me_GJ - di_FY) * 2 + ra; di_HP -= demageInt; demageSTR = "暴击";}else{
					demageInt = me_GJ - di_FY + ra; di_HP -= demageInt; demageSTR = "攻击"; }
				tips_("你成功发动"+demageSTR+"!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}else{
			// Below 1.5 × speed, the hit is plain attack minus defence plus ra.
			if(me_GJ > di_FY){
				int demageInt = me_GJ - di_FY + ra;  di_HP -= demageInt;  tips_("你发动攻击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}
		
		// A side at 0 or below is set to 0 and the yes caption changes to the settlement label.
		// Both checks run, so a double knockout also settles.
		if(me_HP <= 0){ me_HP = 0; btnYes = "战斗结算!";}
		if(di_HP <= 0){ di_HP = 0; btnYes = "战斗结算!";}
		
		// Hides the current dialog so that the refreshed fight dialog replaces it.
		Panel_dialogBox.SetActive(false);
		// "<size=" + 22 + ">" builds "<size=22>". The id is whatever the caller passes as dgNum.
		_main_.dialogBox_(dgNum
		                  ,"<color=red><size="+22+">"+Mname+"</size>\n攻击 "+di_GJ+" 防御 "+di_FY
		                  
		                  +" 敏捷 "+di_MJ+"\n生命 "+di_HP
		                  +"\n\n<size="+22+">你</size>\n攻击 "+me_GJ+" 防御 "+me_FY+" 敏捷 "+me_MJ+"\n生命 " + me_HP
		                  +"</color>"
		                  ,260,btnYes,"逃跑",18);
	}




	/// <summary>
	/// Skips a message equal to the last one recorded in the static gr15_main.Text_Tips_ONCE.
	/// Called with its default empty text while the record is still empty, it does nothing. Tips()
	/// gets no text; ss is only stored in Text_Tips_ONCE once the copy exists.
	/// </summary>
	void tips_(string ss = "",float ff = 0f){//Tips 重复问题
		if(gr15_main.Text_Tips_ONCE != ss){
			if(gr15_main.Text_Tips_ONCE != string.Empty){
				// If a tip has been shown before, spawning and recording run in a coroutine given
				// ff as its delay; the very first tip spawns at once below.
				StartCoroutine(DelayToInvoke.DelayToInvokeDo((() => {
					Tips();
					gr15_main.Text_Tips_ONCE = ss;  }),ff));
			}else{
				Tips();
				gr15_main.Text_Tips_ONCE = ss; }
		}
	}
	void Tips(){   
		// Needs a prefab named Image_Tips in a Resources folder. If the load returns null,
		// Instantiate throws.
		GameObject TipsCopy = (GameObject)Instantiate(Resources.Load("Image_Tips"));
		// Attaches the copy under the first active object tagged Panel_Tips. SetParent keeps world
		// position by default, so local position and scale are reset afterwards to put the tip at
		// the panel's origin at normal size.
		TipsCopy.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform); TipsCopy.transform.localPosition = Vector3.zero;
		TipsCopy.transform.localScale = Vector3.one;	
	}
}
