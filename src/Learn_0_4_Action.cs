/// <summary>
/// Passes -0.2 to change_DamUp for ZiDan 0, the same call as Learn_0_3_Action.
/// </summary>
public class Learn_0_4_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.change_DamUp(0, -0.2);
	}

}
