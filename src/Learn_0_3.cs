/// <summary>
/// Upgrade entry with Id 0_3 for ZiDan 0, whichLearn 3, and Excel_ID 63.
/// </summary>
public class Learn_0_3 : BaseLearn {
	public Learn_0_3() {
		Name = "多重发射";
		Id = "0_3";
		Info = "火球弹道数量+1，伤害-20%";
		ZiDan = 0;
		whichLearn = 3;
		Excel_ID = 63;
	}

}
