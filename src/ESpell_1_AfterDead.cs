/// <summary>
/// Runs the death action of a skill chosen by its exact Name; names without a case do nothing, and
/// tFight must be set before Action is called.
/// </summary>
public class ESpell_1_AfterDead {
	public C_Fight tFight;
	public void Action(BaseESkill tESkill, Health tE) {
		switch (tESkill.Name) {
			case "掉落遗物":
				new ESkill_DiaoLuoYiWu_Action().Action(tFight, tESkill, tE);
				break;
			case "分裂":
				new ESkill_FenLie_Action().Action(tFight, tESkill, tE);
				break;
			case "矿灵加固":
				new ESkill_KuangLingJiaGu_Action().Action(tFight, tESkill, tE);
				break;

		}
	}
}
