/*
 * Starts a 15-second timer that re-arms itself. On each tick, while the fight lasts, it fires a
 * burst of five skill 6 projectiles spaced 0.1 s apart, and each shot fires only if enemies
 * remain.
 */
using UnityEngine;

public class Learn_6_5_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        // n is looked up once, when the upgrade is picked, and every later burst reuses it.
        int n = tFightLearn.whereLv_switchZiDan(6);
        Timer.Wait(15f, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                for (int i = 0; i < 5; i++)
                {
                    // Delays of 0, 0.1, 0.2, 0.3 and 0.4 s stagger the shots, and the enemy check
                    // runs at each shot's own time.
                    Timer.Wait(i * 0.1f, () =>
                    {
                        if (tFightLearn.tFight.tData.HowEnemy_Long_0 > 0)
                        {
                            tFightLearn.tFight.tShow.MakeZiDan_6(n);
                        }
                    });
                }

                // This call re-arms the next 15 s wait; once ifFightEnd is true at a tick, the
                // chain stops.
                Action(tFightLearn);
            }
        });
    }
}
