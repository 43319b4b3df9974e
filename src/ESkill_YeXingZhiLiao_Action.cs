/*
 * Every 5 seconds while the fight runs and tE is alive, places a pf_E_Skill_6 effect at tE, hands
 * it tE's collider, and schedules the next one.
 */
using UnityEngine;

public class ESkill_YeXingZhiLiao_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(5f, () => {
				// Checked again after the wait because tE may die or the fight may end in the
				// meantime, and failing either check ends the loop.
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject tE_Skill_6 = GameObject.Instantiate(tFight.tShow.pf_E_Skill_6);
					tE_Skill_6.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					tE_Skill_6.transform.SetAsLastSibling();
					tE_Skill_6.transform.localScale = new Vector2(1f, 1f);
					tE_Skill_6.transform.localPosition = tE.transform.localPosition;
					tE_Skill_6.GetComponent<E_Skill_6>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
