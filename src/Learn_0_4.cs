/// <summary>
/// Upgrade entry with Id 0_4 for ZiDan 0, whichLearn 4, and Excel_ID 64.
/// </summary>
public class Learn_0_4 : BaseLearn {
	public Learn_0_4() {
		Name = "连续发射";
		Id = "0_4";
		Info = "每次火球连发数+1，伤害-20%";
		ZiDan = 0;
		whichLearn = 4;
		Excel_ID = 64;
	}

}
