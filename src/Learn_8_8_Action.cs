/*
 * Once a second, while the fight lasts, adds one poison stack to each enemy object that has a
 * Health component, then re-arms itself for the next second.
 */
using UnityEngine;

public class Learn_8_8_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        Timer.Wait(1f, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                // Count is read on each pass, so enemies added since the last tick are included.
                for (int i = 0; i < tFightLearn.tFight.tShow.All_E_GameObject.Count; i++)
                {
                    var health = tFightLearn.tFight.tShow.All_E_GameObject[i].GetComponent<Health>();
                    // GetComponent returns null when the object has no Health, so such objects are
                    // skipped.
                    if (health!=null)
                    {
                        health.change_poison(1);
                    }
                }
                // Re-arms the 1 s wait; once ifFightEnd is true at a tick, no further tick is
                // scheduled.
                Action(tFightLearn);
            }
        });
    }
}
