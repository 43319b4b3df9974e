/// <summary>
/// Upgrade entry with Id 0_13 for ZiDan 0, whichLearn 13, and Excel_ID 205.
/// </summary>
public class Learn_0_13 : BaseLearn {
	public Learn_0_13() {
		Name = "蓝火球";
		Id = "0_13";
		Info = "火球10%概率变为蓝火球。蓝火球：高额固定伤害，且可穿透10只怪物，不触发其他特效。(本升级由空白模组提供)";
		ZiDan = 0;
		whichLearn = 13;
		Excel_ID = 205;
	}
}
