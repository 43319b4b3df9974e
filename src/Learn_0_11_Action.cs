/// <summary>
/// Every 20 seconds until the fight ends, calls ZiDan_0_DaZhao on tShow_DaZhao and schedules the
/// next call.
/// </summary>
public class Learn_0_11_Action {
	public void Action(C_Fight_Learn tFightLearn) {
		Timer.Wait(20f, () => {
			if (!C_Fight_LvUpData.ifFightEnd) {
				tFightLearn.tFight.tShow.tShow_DaZhao.ZiDan_0_DaZhao();
				Action(tFightLearn);
			}
		});
	}

}
