/// <summary>
/// Runs on death. It matches skills by their Name string, so each case label must match the
/// constructor's Name exactly.
/// </summary>
public class ESpell_1_AfterDead {
	public C_Fight tFight;
	public void Action(BaseESkill tESkill, Health tE) {
		// Any name that is not listed does nothing on death.
		switch (tESkill.Name) {
			case "掉落遗物":
				ESkill_DiaoLuoYiWu_Action eSkill_DiaoLuoYiWu_Action = new ESkill_DiaoLuoYiWu_Action();
				eSkill_DiaoLuoYiWu_Action.Action(tFight, tESkill, tE);
				break;
			case "分裂":
				ESkill_FenLie_Action tESkill_FenLie_Action = new ESkill_FenLie_Action();
				tESkill_FenLie_Action.Action(tFight, tESkill, tE);
				break;
			case "矿灵加固":
				ESkill_KuangLingJiaGu_Action eSkill_KuangLingJiaGu_Action = new ESkill_KuangLingJiaGu_Action();
				eSkill_KuangLingJiaGu_Action.Action(tFight, tESkill, tE);
				break;

		}
	}
}
