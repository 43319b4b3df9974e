/// <summary>
/// Upgrade with Id 0_1 for ZiDan 0; its action adds Learn_0_2 and Learn_0_5.
/// </summary>
public class Learn_0_1 : BaseLearn {
	public Learn_0_1() {
		Name = "次级火球";
		Id = "0_1";
		Info = "火球命中后分裂出2枚次级火球";
		ZiDan = 0;
		whichLearn = 1;
		Excel_ID = 61;
	}
}
