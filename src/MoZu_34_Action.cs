/*
 * Grants skill 9 to the fight: it removes the "9_-1" learn entry, learns Learn_9_ZiDan and checks
 * for high skills.
 */
using UnityEngine;


public class MoZu_34_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.GetMan(9);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("9_-1");
        tFight.tFightLearn.afterLearn(new Learn_9_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(9);
        // The damage bonus is 0.1 + 0.2·Lv, so Lv 1 gives 0.3.
        double DamUp = 0.1 + (tMoZu.Lv * 0.2);
        tFight.tFightLearn.change_DamUp(9, DamUp);
    }
}
