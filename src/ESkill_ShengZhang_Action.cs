/// <summary>
/// A per-second loop and a damage hook share a countdown in tESkill.CanShu_0[0]: damage sets it to
/// 5 and each second lowers it by 1, and at 0 or below each second adds 1% of max health to the
/// cap.
/// </summary>
public class ESkill_ShengZhang_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(1f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					if (tESkill.CanShu_0[0] <= 0) {
						int add = (int)(tE.maxHealth * 0.01);
						tE.change_HpMax(add);
					} else {
						tESkill.CanShu_0[0]--;
					}

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}

	public void Action_AfterBeDam(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tESkill.CanShu_0[0] = 5;
	}
}
