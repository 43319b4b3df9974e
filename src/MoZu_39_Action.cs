/*
 * Grants skill 14 to the fight: it removes the "14_-1" learn entry, learns Learn_14_ZiDan and
 * checks for high skills.
 */
using UnityEngine;


public class MoZu_39_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.GetMan(14);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("14_-1");
        tFight.tFightLearn.afterLearn(new Learn_14_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(14);
        // The damage bonus is 0.1 + 0.2·Lv, so Lv 1 gives 0.3.
        double DamUp = 0.1 + (tMoZu.Lv * 0.2);
        tFight.tFightLearn.change_DamUp(14, DamUp);
    }
}
