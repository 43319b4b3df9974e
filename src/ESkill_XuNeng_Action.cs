/// <summary>
/// Stuns tE, cuts its health by 80% of max when the CanShu_0[1] flag is 0 and then sets that flag,
/// and heals CanShu_1[0] of max each second until full, at which point it marks itself done and
/// sets Stun to 0.1.
/// </summary>
public class ESkill_XuNeng_Action {
	public void Action(C_Fight tFight, BaseESkill tESkill, Health tE) {
		if (tESkill.CanShu_0[0] == 0) {
			tE.add_Stun(99f);
		}

		Timer.Wait(0.1f, () => {
			if (tESkill.CanShu_0[1] == 0) {
				tE.currentHealth -= (int)(tE.maxHealth * 0.8);
				tESkill.CanShu_0[1] = 1;
				tE.show_Hp();
			}
		});

		Timer.Wait(1f, () => {
			if (!C_Fight_LvUpData.ifFightEnd && tE.currentHealth > 0 && tESkill.CanShu_0[0] == 0) {
				// With maxHealth 100 and a fraction of 0.1: starting from 20, eight ticks of 10
				// reach 100.
				int how = (int)(tE.maxHealth * tESkill.CanShu_1[0]);
				tE.Heal(how);

				if (tE.currentHealth >= tE.maxHealth) {
					tESkill.CanShu_0[0] = 1;
					tE.Stun = 0.1f;
				} else {
					Action(tFight, tESkill, tE);
				}
			}
		});
	}
}
