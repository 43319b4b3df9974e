/// <summary>
/// After an enemy takes damage, runs the action that matches the skill's exact Name; names without
/// a case do nothing.
/// </summary>
public class ESpell_AfterBeDam {
	public C_Fight tFight;
	public void Action(BaseESkill tESkill, Health tE) {
		switch (tESkill.Name) {
			case "受伤眩晕":
				new ESkill_ShouShangXuanYun_Action().Action(tFight, tESkill, tE);
				break;
			case "受击提速":
				new ESkill_ShouJiTiSu_Action().Action(tFight, tESkill, tE);
				break;
			case "受击回血":
				new ESkill_ShouJiHuiXue_Action().Action(tFight, tESkill, tE);
				break;
			case "怒奔":
				new ESkill_NuBen_Action().Action(tFight, tESkill, tE);
				break;
			case "生长":
				// Resets the countdown that ESkill_ShengZhang_Action's creation loop reads.
				new ESkill_ShengZhang_Action().Action_AfterBeDam(tFight, tESkill, tE);
				break;
		}
	}
}
