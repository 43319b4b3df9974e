using UnityEngine;

public class ESkill_ShanDong_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			// The area effect is emitted every 9 seconds.
			Timer.Wait(9f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject thePusuo = GameObject.Instantiate(tFight.tShow.pf_E_Skill_5);
					thePusuo.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					thePusuo.transform.SetAsLastSibling();
					thePusuo.transform.localScale = new Vector2(1f, 1f);
					thePusuo.transform.localPosition = tE.transform.localPosition;
					// Passes the owner's collider to the aura.
					thePusuo.GetComponent<E_Skill_5>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
