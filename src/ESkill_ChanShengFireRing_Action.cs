/*
 * Every 3 seconds, while the fight runs, tE is alive and LvUp_12[6] is at least 1, places a
 * pf_ZiDan12_FireRing effect on tE, hands it tE's collider, and schedules the next one.
 */
using UnityEngine;

public class ESkill_ChanShengFireRing_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		// LvUp_12[6] is tested only here, before each wait, so a value dropping below 1 stops the
		// loop at the next reschedule and does not cancel a spawn already waiting.
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0 && C_Fight_LvUpData.LvUp_12[6] >= 1) {
			Timer.Wait(3f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject tFireRing = GameObject.Instantiate(tFight.tShow.pf_ZiDan12_FireRing);
					tFireRing.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					tFireRing.transform.SetAsLastSibling();
					tFireRing.transform.localScale = new Vector2(1f, 1f);
					tFireRing.transform.localPosition = tE.transform.localPosition;
					tFireRing.GetComponent<ZiDan_12_FireRing>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
