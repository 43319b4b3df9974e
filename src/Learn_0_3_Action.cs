/// <summary>
/// Passes -0.2 to change_DamUp for ZiDan 0; no projectile count changes in this method.
/// </summary>
public class Learn_0_3_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		tFightLearn.change_DamUp(0, -0.2);
	}

}
