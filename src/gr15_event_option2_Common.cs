/*
 * Works out one round of a fight between the player and an enemy, shows the new stats in a dialog,
 * keeps the shared player resources within bounds and shows tip pop-ups without repeating the same
 * text twice in a row. Battle_f reads and changes the per-instance combat fields, so they must
 * hold the current values before each call. It reports every hit through tips_, then hides its own
 * panel and asks the gr15_main found in Start to open the updated dialog. YiChu_F works on static
 * fields of gr15_main and then messages the ScriptBox object.
 */
using UnityEngine;

public partial class gr15_event_option2 : MonoBehaviour {

	public GameObject Panel_dialogBox;
	/// <summary>
	/// Set in Start; Battle_f calls dialogBox_ on it, so a battle cannot run before Start has run.
	/// </summary>
	gr15_main _main_;
	//战斗数值:敌方(di_)与自身(me_)的生命,攻击,防御,敏捷
	int di_HP,di_GJ,di_FY,di_MJ,me_HP,me_GJ,me_FY,me_MJ;
	//席地而悟规则
	string XiDi_ = "<color=red>席地而悟:\n体力,饮食,饮水均不低于上限的60%方可坐下参悟,每10秒经验+(等级+1),习得坐忘经则x坐忘经等级;无蛋人士经验再加五成.\n坐下参悟为沉浸状态;神游状态下可自由行动,经验减半.\n条件不足或寿元已尽时,参悟自行中止.</color>";

	void Start(){
		_main_ = GameObject.Find("ScriptBox").GetComponent<gr15_main>();
	}

	/// <summary>
	/// Limits water, food and tili to the range 0 to their maximums, caps xinYun at 100 and caps
	/// silver at 2000000000.
	/// </summary>
	private void YiChu_F(){
		if(gr15_main.my_water > gr15_main.my_water_max) gr15_main.my_water = gr15_main.my_water_max;
		if(gr15_main.my_food > gr15_main.my_food_max) gr15_main.my_food = gr15_main.my_food_max;
		if(gr15_main.my_tili > gr15_main.my_tili_max) gr15_main.my_tili = gr15_main.my_tili_max;
		if(gr15_main.my_tili < 0) gr15_main.my_tili = 0;
		if(gr15_main.my_food < 0) gr15_main.my_food = 0;
		if(gr15_main.my_water < 0) gr15_main.my_water = 0;
		
		if(gr15_main.my_xinYun > 100) gr15_main.my_xinYun = 100;
		if(gr15_main.my_silver > 2000000000) gr15_main.my_silver = 2000000000;

		// Sent only after the limits are applied, so the receivers on ScriptBox see values that
		// are already in range.
		GameObject.Find("ScriptBox").SendMessage("YanZen_F");
		GameObject.Find("ScriptBox").SendMessage("Lv_Exp_Function");
	}

	/// <summary>
	/// ra is added to every hit that gets past defence. When attack does not exceed defence, the
	/// hit does exactly 1 damage and the message is me_Weak or di_Weak followed by the remaining
	/// HP. dgNum, btnYes and Mname are passed on to the dialog.
	/// </summary>
	private void Battle_f(string dgNum,int ra,string me_Weak,string di_Weak,string btnYes,string Mname){
		// Agility above three times the enemy's picks a multiplier from how many times attack
		// exceeds defence. For example, me_GJ 100 against di_FY 10 passes the x8 bar (80) but not
		// the x16 bar (160), so the damage is 90*6+ra.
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
			}else{    di_HP -= 1;  tips_(me_Weak + di_HP);}
			
			// The counterattack is the same in every branch and is never scaled by agility.
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt;   tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1;  tips_(di_Weak+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ){			
			// Reached when agility is above double the enemy's but not above triple: the margin by
			// which attack beats defence is always doubled.
			if(me_GJ > di_FY){
				int demageInt = (me_GJ - di_FY) * 2 + ra;  di_HP -= demageInt; tips_("你成功发动暴击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}else
			if(me_MJ > di_MJ + di_MJ/2){
			// The bar here is di_MJ plus half of di_MJ, and the half rounds down, so for di_MJ 5
			// the bar is 7.
			if(me_GJ > di_FY){
				int demageInt = 0; string demageSTR = string.Empty;
				// The integer Random.Range leaves out the upper bound, so it returns 0 to 8, and 5
				// to 8 gives the double hit: a 4 in 9 chance.
				if(Random.Range(0,9) > 4){
					demageInt = (me_GJ - di_FY) * 2 + ra; di_HP -= demageInt; demageSTR = "暴击";}else{
					demageInt = me_GJ - di_FY + ra; di_HP -= demageInt; demageSTR = "攻击"; }
				tips_("你成功发动"+demageSTR+"!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}else{
			// When agility gives no edge, the damage is just the attack margin plus ra.
			if(me_GJ > di_FY){
				int demageInt = me_GJ - di_FY + ra;  di_HP -= demageInt;  tips_("你发动攻击!对方生命-" + demageInt + ",剩余生命 "+di_HP);
			}else{    di_HP -= 1; tips_(me_Weak + di_HP);}
			
			if(di_GJ > me_FY){
				int demageInt = di_GJ - me_FY + ra;  me_HP -= demageInt; tips_("对方发动反击!你生命-" + demageInt + ",剩余生命 "+me_HP,0.8f);
			}else{    me_HP -= 1; tips_(di_Weak+me_HP,0.8f);}
			
		}
		
		// Both checks run, so HP is set to 0 for display, and if both sides fall, the button still
		// changes to the settlement text.
		if(me_HP <= 0){ me_HP = 0; btnYes = "战斗结算!";}
		if(di_HP <= 0){ di_HP = 0; btnYes = "战斗结算!";}
		
		Panel_dialogBox.SetActive(false);
		_main_.dialogBox_(dgNum
		                  ,"<color=red><size="+22+">"+Mname+"</size>\n攻击 "+di_GJ+" 防御 "+di_FY
		                  
		                  +" 敏捷 "+di_MJ+"\n生命 "+di_HP
		                  +"\n\n<size="+22+">你</size>\n攻击 "+me_GJ+" 防御 "+me_FY+" 敏捷 "+me_MJ+"\n生命 " + me_HP
		                  +"</color>"
		                  ,260,btnYes,"逃跑",18);
	}




	/// <summary>
	/// Skips text equal to the last tip. If an earlier tip exists, the new one is delayed by ff
	/// seconds; the comparison uses the value held when tips_ is called, not when the delay ends.
	/// </summary>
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
		// SetParent keeps the world position by default, so the local position and scale are reset
		// to put the tip at the panel's centre at normal size.
		TipsCopy.transform.SetParent(GameObject.FindWithTag("Panel_Tips").transform); TipsCopy.transform.localPosition = Vector3.zero;
		TipsCopy.transform.localScale = Vector3.one;	
	}
}
