/*
 * Every 6 seconds until the fight ends, it spends 3 + Lv Hp_U to gain 1 + Lv exp and MP, then
 * schedules itself again.
 */
using UnityEngine;


public class MoZu_44_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        Timer.Wait(6, delegate {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                int Hp_Cost = 3 + tMoZu.Lv;
                // The trade is skipped unless Hp_U is greater than the cost, but the loop
                // continues either way.
                if (tFight.tData.Hp_U > Hp_Cost)
                {
                    tFight.cost_Hp_U(Hp_Cost);
                    int Exp = 1 + tMoZu.Lv;
                    tFight.AddExp(Exp);
                    tFight.tFightSpell.change_Mp(Exp);
                }
                Action(tFight, tMoZu);
            }
        });
    }
}
