/// <summary>
/// Adds Learn_0_2 and Learn_0_5 through All_Learns_AddLearn and makes no stat change itself.
/// </summary>
public class Learn_0_1_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.All_Learns_AddLearn(new Learn_0_2());
		tFightLearn.All_Learns_AddLearn(new Learn_0_5());
	}

}
