/// <summary>
/// Upgrade with Id 0_11 for ZiDan 0; its action repeats every 20 seconds.
/// </summary>
public class Learn_0_11 : BaseLearn {
	public Learn_0_11() {
		Name = "火球雨";
		Id = "0_11";
		Info = "每20秒发动一波火球雨";
		ZiDan = 0;
		whichLearn = 11;
		Excel_ID = 149;
	}
}
