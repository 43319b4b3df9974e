/// <summary>
/// After each hit, calls add_Stun on tE with 0.2 seconds.
/// </summary>
public class ESkill_ShouShangXuanYun_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tE.add_Stun(0.20f);
	}
}
