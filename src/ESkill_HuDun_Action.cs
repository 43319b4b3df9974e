/// <summary>
/// On creation, passes the stored layer count to tE.change_HuDun.
/// </summary>
public class ESkill_HuDun_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tE.change_HuDun(tESkill.CanShu_0[0]);
	}
}
