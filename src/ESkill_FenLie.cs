/// <summary>
/// Type 1 enemy skill that stores the spawned enemy ID in CanShu_0[0] and the count in CanShu_0[1].
/// </summary>
public class ESkill_FenLie : BaseESkill {
	public ESkill_FenLie(int E_ID, int how) {
		Name = "分裂";
		Id = 0;
		Type = 1;
		CanShu_0[0] = E_ID;
		CanShu_0[1] = how;
		Info_CN = "死亡时，分裂出数个小怪";
		Info_EN = "Upon death, splits into several smaller monsters.";
	}
}
