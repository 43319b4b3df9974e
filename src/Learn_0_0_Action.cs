/// <summary>
/// Passes 0.6 to change_DamUp for ZiDan 0, then re-adds a fresh Learn_0_0 through
/// All_Learns_AddLearn.
/// </summary>
public class Learn_0_0_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.change_DamUp(0, 0.6);
		tFightLearn.All_Learns_AddLearn(new Learn_0_0());
	}

}
