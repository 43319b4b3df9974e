/*
 * Every 9 seconds while the fight runs and tE is alive, places a pf_E_Skill_5 effect at tE, hands
 * it tE's collider, and schedules the next one.
 */
using UnityEngine;

public class ESkill_ShanDong_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			Timer.Wait(9f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject tE_Skill_5 = GameObject.Instantiate(tFight.tShow.pf_E_Skill_5);
					tE_Skill_5.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					tE_Skill_5.transform.SetAsLastSibling();
					// Reset after SetParent, which by default keeps world scale and so can change
					// localScale.
					tE_Skill_5.transform.localScale = new Vector2(1f, 1f);
					tE_Skill_5.transform.localPosition = tE.transform.localPosition;
					tE_Skill_5.GetComponent<E_Skill_5>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
