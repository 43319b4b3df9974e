/// <summary>
/// On creation, passes the stored damage-type index and signed fraction to tE.change_BeDamUp.
/// </summary>
public class ESkill_ChangeBeDamUp_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tE.change_BeDamUp(tESkill.CanShu_0[0], tESkill.CanShu_1[0]);
	}
}
