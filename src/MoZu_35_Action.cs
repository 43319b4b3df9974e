/*
 * Grants skill 10 to the fight: it removes the "10_-1" learn entry, learns Learn_10_ZiDan and
 * checks for high skills.
 */
using UnityEngine;


public class MoZu_35_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.GetMan(10);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("10_-1");
        tFight.tFightLearn.afterLearn(new Learn_10_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(10);
        // The damage bonus is 0.1 + 0.2·Lv, so Lv 0 gives 0.1.
        double DamUp = 0.1 + (tMoZu.Lv * 0.2);
        tFight.tFightLearn.change_DamUp(10, DamUp);
    }
}
