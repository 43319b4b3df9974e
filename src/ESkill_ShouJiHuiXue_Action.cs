/// <summary>
/// After damage, with a 10-in-100 chance, heals tE by 7% of its max health, truncated.
/// </summary>
public class ESkill_ShouJiHuiXue_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (UnityEngine.Random.Range(0, 100) < 10) {
			int addHp = (int)(tE.maxHealth * 0.07);
			tE.Heal(addHp);
		}
	}
}
