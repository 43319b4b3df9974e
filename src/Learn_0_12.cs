/// <summary>
/// Upgrade with Id 0_12 for ZiDan 0; its action passes 2 to change_DamUp.
/// </summary>
public class Learn_0_12 : BaseLearn {
	public Learn_0_12() {
		Name = "超级伤害";
		Id = "0_12";
		Info = "火球伤害+200%";
		ZiDan = 0;
		whichLearn = 12;
		Excel_ID = 193;
	}

}
