public class ESkill_NuBen_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		// Adds 50% speed for 2 seconds per hit; slow immunity does not block a speed-up.
		tE.change_Spe_InTime(0.5f, 2f);
	}
}
