/*
 * On creation, turns off tE's move animation and knockback, stuns it, and spins its body while it
 * hops to a random x; when the hop ends, movement is restored and a stop point is set.
 */
using DG.Tweening;
using UnityEngine;

public class ESkill_FanGun_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		tE.tE_C.if_showMove_Animation = false;
		tE.tE_C.if_canBeTui = false;
		tE.add_Stun(9f);
		// Adds 360 degrees every 3 seconds and loops forever; SetLink kills the tween when the
		// body's GameObject is destroyed.
		Tween tTween = tE.image_Body.transform.DOLocalRotate(new Vector3(0, 0, 360), 3f, RotateMode.LocalAxisAdd).SetEase(Ease.Linear).SetLink(tE.image_Body.gameObject).SetLoops(-1, LoopType.Restart);
		// The integer Random.Range excludes its maximum, so tX lies between -550 and -351.
		int tX = Random.Range(-550, -350);
		tE.image_Body.transform.DOLocalJump(new Vector2(tX, tE.BornPos.y), 10f, 9, 6f, false).SetEase(Ease.Linear).OnComplete(() => {
			if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0) {
				tTween.Kill();
				tE.tE_C.if_showMove_Animation = true;
				tE.tE_C.if_canBeTui = true;
				tE.Do_Animation_move_1_0();
				// With an AttackRange of 100, the stop point becomes x = -470 on the birth row.
				tE.EndPos = new Vector2(-570 + tE.tE_C.AttackRange, tE.BornPos.y);
			}
		});
	}
}
