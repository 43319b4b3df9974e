/// <summary>
/// Upgrade with Id 0_2 for ZiDan 0; its action adds Learn_0_6.
/// </summary>
public class Learn_0_2 : BaseLearn {
	public Learn_0_2() {
		Name = "分裂火球";
		Id = "0_2";
		Info = "火球命中后分裂出4枚次级火球";
		ZiDan = 0;
		whichLearn = 2;
		Excel_ID = 62;
	}

}
