/*
 * Grants skill 8 to the fight: it removes the "8_-1" learn entry, learns Learn_8_ZiDan and checks
 * for high skills.
 */
using UnityEngine;


public class MoZu_33_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.GetMan(8);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("8_-1");
        tFight.tFightLearn.afterLearn(new Learn_8_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(8);
        // The damage bonus is 0.1 + 0.2·Lv, so Lv 2 gives 0.5.
        double DamUp = 0.1 + (tMoZu.Lv * 0.2);
        tFight.tFightLearn.change_DamUp(8, DamUp);
    }
}
