/*
 * Every CanShu_1[0] seconds while the fight runs and tE is alive, creates the enemy with ID
 * CanShu_0[0] at tE's local position, passing tE along, then schedules the next spawn.
 */
using UnityEngine;

public class ESkill_ChanShengXiaoGuai_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(tESkill.CanShu_1[0], () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					tFight.tShow.MakeEnemy(tFight.aGet_Enemy_By_ID.tE(tESkill.CanShu_0[0]), tE.GetComponent<RectTransform>().localPosition, tE, 0);

					Action(tFight, tESkill, tE);
				}
			});
		}
	}
}
