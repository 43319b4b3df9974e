/// <summary>
/// On enemy creation, picks the action by the skill's exact Name; loop actions are started once
/// here and reschedule themselves, and they keep their state in tESkill's CanShu arrays rather than
/// in the action objects created on each call.
/// </summary>
public class ESpell_2_WhenBeCreated {
	public C_Fight tFight;
	public void Action(BaseESkill tESkill, Health tE) {
		// If a Name changes in a skill constructor but its case here does not, that skill is
		// silently skipped.
		switch (tESkill.Name) {
			case "受到的伤害改变":
				new ESkill_ChangeBeDamUp_Action().Action(tFight, tESkill, tE);
				break;
			case "产生小怪":
				new ESkill_ChanShengXiaoGuai_Action().Action(tFight, tESkill, tE);
				break;
			case "生长":
				new ESkill_ShengZhang_Action().Action_Loop(tFight, tESkill, tE);
				break;
			case "散播毒气":
				new ESkill_ChanShengDuQi_Action().Action_Loop(tFight, tESkill, tE);
				break;
			case "火环":
				new ESkill_ChanShengFireRing_Action().Action_Loop(tFight, tESkill, tE);
				break;
			case "蓄能":
				new ESkill_XuNeng_Action().Action(tFight, tESkill, tE);
				break;
			case "煽动":
				new ESkill_ShanDong_Action().Action_Loop(tFight, tESkill, tE);
				break;
			case "野性治疗":
				new ESkill_YeXingZhiLiao_Action().Action_Loop(tFight, tESkill, tE);
				break;
			case "翻滚":
				new ESkill_FanGun_Action().Action(tFight, tESkill, tE);
				break;
			case "护盾":
				new ESkill_HuDun_Action().Action(tFight, tESkill, tE);
				break;
			case "生命回复":
				new ESkill_ShengMingHuiFu_Action().Action_Loop(tFight, tESkill, tE);
				break;
		}
	}
}
