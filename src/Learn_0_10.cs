/// <summary>
/// Upgrade entry with Id 0_10 for ZiDan 0, whichLearn 10, and Excel_ID 70.
/// </summary>
public class Learn_0_10 : BaseLearn {
	public Learn_0_10() {
		Name = "连续发射";
		Id = "0_10";
		Info = "火球爆炸范围+60%";
		ZiDan = 0;
		whichLearn = 10;
		Excel_ID = 70;
	}
}
