/*
 * Grants skill 11 to the fight: it removes the "11_-1" learn entry, learns Learn_11_ZiDan and
 * checks for high skills.
 */
using UnityEngine;


public class MoZu_36_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.GetMan(11);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("11_-1");
        tFight.tFightLearn.afterLearn(new Learn_11_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(11);
        // The damage bonus is 0.1 + 0.2·Lv, so Lv 2 gives 0.5.
        double DamUp = 0.1 + (tMoZu.Lv * 0.2);
        tFight.tFightLearn.change_DamUp(11, DamUp);
    }
}
