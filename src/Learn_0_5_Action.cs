/// <summary>
/// Passes 1 to change_DamUp_CiJi for ZiDan 0 instead of to change_DamUp.
/// </summary>
public class Learn_0_5_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.change_DamUp_CiJi(0, 1f);
	}

}
