/// <summary>
/// After each hit, gives tE +1 extra speed for 3 seconds through change_ExSpeed_InTime.
/// </summary>
public class ESkill_ShouJiTiSu_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tE.change_ExSpeed_InTime(1f, 3f);
	}
}
