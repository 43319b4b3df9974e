/// <summary>
/// Upgrade with Id 0_5, added by Learn_0_1_Action, with whichLearn 5 and Excel_ID 65.
/// </summary>
public class Learn_0_5 : BaseLearn {
	public Learn_0_5() {
		Name = "连续发射";
		Id = "0_5";
		Info = "次级火球伤害+100%";
		ZiDan = 0;
		whichLearn = 5;
		Excel_ID = 65;
	}

}
