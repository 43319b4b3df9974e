/// <summary>
/// Upgrade entry whose Id "0_0" matches ZiDan 0 and whichLearn 0, with Excel_ID 60.
/// </summary>
public class Learn_0_0 : BaseLearn {
	public Learn_0_0() {
		Name = "火球伤害";
		Id = "0_0";
		Info = "火球伤害+60%";
		ZiDan = 0;
		whichLearn = 0;
		Excel_ID = 60;
	}

}
