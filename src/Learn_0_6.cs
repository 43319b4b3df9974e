/// <summary>
/// Upgrade with Id 0_6 for ZiDan 0, added by Learn_0_2_Action.
/// </summary>
public class Learn_0_6 : BaseLearn {
	public Learn_0_6() {
		Name = "连续发射";
		Id = "0_6";
		Info = "火球和次级火球伤害+100%";
		ZiDan = 0;
		whichLearn = 6;
		Excel_ID = 66;
	}
}
