/// <summary>
/// On the enemy's death, raises tFight's max HP by 8 scaled by DamChange[12].
/// </summary>
public class ESkill_KuangLingJiaGu_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		// Truncated to int: DamChange[12] = 1 gives 8 * 1.5 = 12, and 0 gives 8.
		int addHp = (int)(8 * (1 + C_Fight_LvUpData.DamChange[12] * 0.5));
		tFight.change_HpMax(addHp);
	}
}
