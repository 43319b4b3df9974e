/*
 * On death, creates CanShu_0[1] enemies with ID CanShu_0[0] at tE's position; a count of 0 or less
 * creates none.
 */
using UnityEngine;

public class ESkill_FenLie_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		for (int i = 0; i < tESkill.CanShu_0[1]; i++) {
			tFight.tShow.MakeEnemy(tFight.aGet_Enemy_By_ID.tE(tESkill.CanShu_0[0]), tE.GetComponent<RectTransform>().localPosition, tE, 0);
		}
	}
}
