using UnityEngine;

public class ESkill_YeXingZhiLiao_Action {
	public void Action_Loop(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
			// The healing area is emitted every 5 seconds.
			Timer.Wait(5f, () => {
				if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
					GameObject thePusuo = GameObject.Instantiate(tFight.tShow.pf_E_Skill_6);
					thePusuo.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
					thePusuo.transform.SetAsLastSibling();
					thePusuo.transform.localScale = new Vector2(1f, 1f);
					thePusuo.transform.localPosition = tE.transform.localPosition;
					thePusuo.GetComponent<E_Skill_6>().Collider2D_Self = tE.GetComponent<Collider2D>();

					Action_Loop(tFight, tESkill, tE);
				}
			});
		}
	}
}
