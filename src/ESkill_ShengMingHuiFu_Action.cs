/// <summary>
/// Every 5 seconds while the fight runs and tE is alive, heals tE by 5% of its max health and then
/// schedules the next heal.
/// </summary>
public class ESkill_ShengMingHuiFu_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(5f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					// Truncated: a maxHealth of 30 gives 1, and anything below 20 gives 0.
					int add = (int)(tE.maxHealth * 0.05);
					tE.Heal(add);
					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
