/// <summary>
/// On the enemy's death, calls show_RewardYiWu on tFight.tFightYiWu.
/// </summary>
public class ESkill_DiaoLuoYiWu_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tFight.tFightYiWu.show_RewardYiWu();
	}
}
