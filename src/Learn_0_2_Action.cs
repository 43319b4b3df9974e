/// <summary>
/// Adds Learn_0_6 through All_Learns_AddLearn and applies no stat change itself.
/// </summary>
public class Learn_0_2_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.All_Learns_AddLearn(new Learn_0_6());
	}

}
