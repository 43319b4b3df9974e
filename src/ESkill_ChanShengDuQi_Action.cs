/*
 * Every 5 seconds while the fight runs and tE is alive, places a pf_ZiDan12_DuYun effect at tE's
 * position, hands it tE's collider, and then schedules the next one.
 */
using UnityEngine;

public class ESkill_ChanShengDuQi_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(5f, () => {
				// Checked again after the wait because the fight can end or tE can die during
				// those 5 seconds, and failing this check is what ends the loop.
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject tDuYun = GameObject.Instantiate(tFight.tShow.pf_ZiDan12_DuYun);
					tDuYun.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					tDuYun.transform.SetAsLastSibling();
					tDuYun.transform.localScale = new Vector2(1f, 1f);
					tDuYun.transform.localPosition = tE.transform.localPosition;
					tDuYun.GetComponent<ZiDan_12_DuQi>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
