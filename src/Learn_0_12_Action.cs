/// <summary>
/// Passes 2 to change_DamUp for ZiDan 0, compared with 0.6 in Learn_0_0_Action.
/// </summary>
public class Learn_0_12_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.change_DamUp(0, 2f);
	}

}
