using UnityEngine;
using UnityEngine.UI;

public partial class gr15_event_option : MonoBehaviour {

	public GameObject Panel_dialogBox, Button_SiSenEnCi, Button_XianYuTeKuai;
	gr15_main _main_;
	//战斗数值:敌方(di_)与自身(me_)的生命,攻击,防御,敏捷
	int di_HP,di_GJ,di_FY,di_MJ,me_HP,me_GJ,me_FY,me_MJ;
	//休息(101),黑狗豹翔倒计时(104),席地而悟每次所得经验
	public static int bl101,bl104,bl_XiDiErWu;
	//席地而悟规则
	string XiDi_ = "<color=red>席地而悟:\n体力,饮食,饮水均不低于上限的60%方可坐下参悟,每10秒经验+(等级+1),习得坐忘经则x坐忘经等级;无蛋人士经验再加五成.\n坐下参悟为沉浸状态;神游状态下可自由行动,经验减半.\n条件不足或寿元已尽时,参悟自行中止.</color>";

	void Start(){
		_main_ = GameObject.Find("ScriptBox").GetComponent<gr15_main>();
	}

	//开始游戏时按存档恢复食神恩赐与羡鱼特快按钮
	void SiSenEnCi_OnOff_F(){
		if(gr15_main.SiSenEnCi_OnOff == 1) Button_SiSenEnCi.SetActive(true);
		else Button_SiSenEnCi.SetActive(false);
	}
	void XianYuTeKuai_OnOff_F(){
		if(gr15_main.XianYuTeKuai_OnOff == 1) Button_XianYuTeKuai.SetActive(true);
		else Button_XianYuTeKuai.SetActive(false);
	}
	public void Button_SiSenEnCi_F(){
		_main_.dialogBox_("4900101", "食神恩赐的一份鸡腿饭..\n体力,饮食,饮水各+(幸运/5+食神好感),食神好感不超过等级.\n吃完需歇30秒才能再吃.", 150, "开吃!", "取消");
	}
	public void Button_XianYuTeKuai_F(){
		_main_.dialogBox_("200401", "羡鱼特快专车已在门外候着..\n送你直达羡鱼镇驿站,尊享服务仅此一趟.", 150, "上车", "取消");
	}

	public void All_Event_option_F(string Event_txt = ""){
		switch (Event_txt)//点按钮回调
		{
			//猪脚狗窝
			case "上床休息(免费恢复体力)":
				_main_.dialogBox_("101", "回到狗窝,倒头就睡..\n休息时体力逐渐恢复,饮食或饮水不足5时先补到15.\n体力充沛时就别赖床啦..", 150, "上床休息", "取消");
				break;
			case "打理葫芦藤":
				_main_.dialogBox_("102", "门前的葫芦藤当前 " + gr15_main.HuLuTen_Lv + " 级,花费银两 " + (gr15_main.HuLuTen_Lv + 1) * 5000 + " 打理一番..\n葫芦藤越茂盛,狗窝可堆放的狗屎越多.", 150, "确认", "取消");
				break;
			case "拣取专属真香福利":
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
				_main_.dialogBox_("9", "小二:客官里边请!..没钱?没钱就去打零工嘛,掌柜的心善,说不定还有赏呢..\n听说前些日子楼上住过一位醉醺醺的道爷,房里乱得很..", 150, "确认", "取消");
				break;
			case "在云来客栈打零工":
				_main_.dialogBox_("3003", "在客栈打扫客房,每次体力-2,每回最多3次..\n运气好的话,或许能打扫出点什么..", 150, "打工", "取消");
				break;
			case "云来客栈外.席地而悟":
				_main_.dialogBox_("3004", "客来客往,闹中取静,正好磨炼心性...\n" + XiDi_, 420, "坐下.参悟!", "进入神游状态!");
				break;
			//羡鱼镇.老猎头皮货店
			case "光顾老猎头皮货店":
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
					int da = gr15_main.HaoGan_XianYuZen >= 200 ? 16 : 20;//羡鱼镇好感200以上有优惠
					switch (Random.Range(0, 6))
					{
						case 0: _main_.dialogBox_("1100201", "今日主打:狗参,银两" + da + "一份.", 150, "购买", "取消"); break;
						case 1: _main_.dialogBox_("1100202", "今日主打:赤精,银两" + da + "一份.", 150, "购买", "取消"); break;
						case 2: _main_.dialogBox_("1100203", "今日主打:砚皮,银两" + da + "一份.", 150, "购买", "取消"); break;
						case 3: _main_.dialogBox_("1100204", "今日主打:求欢花,银两" + da + "一份.", 150, "购买", "取消"); break;
						case 4: _main_.dialogBox_("1100205", "今日主打:狼尾花,银两" + da + "一份.", 150, "购买", "取消"); break;
						case 5: _main_.dialogBox_("1100206", "今日主打:巴豆,银两" + da + "一份.", 150, "购买", "取消"); break;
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
		}
	}

	private void YiChu_F(){
		if(gr15_main.my_water > gr15_main.my_water_max) gr15_main.my_water = gr15_main.my_water_max;
		if(gr15_main.my_food > gr15_main.my_food_max) gr15_main.my_food = gr15_main.my_food_max;
		if(gr15_main.my_tili > gr15_main.my_tili_max) gr15_main.my_tili = gr15_main.my_tili_max;
		if(gr15_main.my_tili < 0) gr15_main.my_tili = 0;
		if(gr15_main.my_food < 0) gr15_main.my_food = 0;
		if(gr15_main.my_water < 0) gr15_main.my_water = 0;
		
		if(gr15_main.my_xinYun > 100) gr15_main.my_xinYun = 100;
		if(gr15_main.my_silver > 2000000000) gr15_main.my_silver = 2000000000;

		GameObject.Find("ScriptBox").SendMessage("YanZen_F");
		GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");
	}

	private void Battle_f(string dgNum,int ra,string ccc,string ccc2,string ccc3,string Mname){
		if(me_MJ > di_MJ + di_MJ * 2){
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
			}else{    di_HP -= 1;  tips_(ccc + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt;   tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1;  tips_(ccc2+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ){			
			if(me_GJ > di_FY){
				int demageInt = (me_GJ - di_FY) * 2 + ra;  di_HP -= demageInt; tips_("你成功发动暴击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(ccc + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(ccc2+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ/2){
			if(me_GJ > di_FY){
				int demageInt = 0; string demageSTR = string.Empty;
				if(Random.Range(0,9) > 4){
					demageInt = (me_GJ - di_FY) * 2 + ra; di_HP -= demageInt; demageSTR = "暴击";}else{
					demageInt = me_GJ - di_FY + ra; di_HP -= demageInt; demageSTR = "攻击"; }
				tips_("你成功发动"+demageSTR+"!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(ccc + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(ccc2+me_HP,0.8f);}
			
		}else{
			if(me_GJ > di_FY){
				int demageInt = me_GJ - di_FY + ra;  di_HP -= demageInt;  tips_("你发动攻击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(ccc + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(ccc2+me_HP,0.8f);}
			
		}
		
		if(me_HP <= 0){ me_HP = 0; ccc3 = "战斗结算!";}
		if(di_HP <= 0){ di_HP = 0; ccc3 = "战斗结算!";}
		
		Panel_dialogBox.SetActive(false);
		_main_.dialogBox_(dgNum
		                  ,"<color=red><size="+22+">"+Mname+"</size>\n攻击 "+di_GJ+" 防御 "+di_FY
		                  
		                  +" 敏捷 "+di_MJ+"\n生命 "+di_HP
		                  +"\n\n<size="+22+">你</size>\n攻击 "+me_GJ+" 防御 "+me_FY+" 敏捷 "+me_MJ+"\n生命 " + me_HP
		                  +"</color>"
		                  ,260,ccc3,"逃跑",18);
	}




	void tips_(string ss = "",float ff = 0f){//Tips 重复问题
		if(gr15_main.Text_Tips_ONCE != ss){
			if(gr15_main.Text_Tips_ONCE != string.Empty){
				StartCoroutine(DelayToInvoke.DelayToInvokeDo((() => {
					Tips();
					gr15_main.Text_Tips_ONCE = ss;  }),ff));
			}else{
				Tips();
				gr15_main.Text_Tips_ONCE = ss; }
		}
	}
	void Tips(){   
		GameObject TipsCopy = (GameObject)Instantiate(Resources.Load("Image_Tips"));
		TipsCopy.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform); TipsCopy.transform.localPosition = Vector3.zero;
		TipsCopy.transform.localScale = Vector3.one;	
	}
}
