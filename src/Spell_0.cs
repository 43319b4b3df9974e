/*
 * Spell_0 sets this spell's text, id, 20 MP cost and 10 cooldown; Spell_0_Action casts it through
 * chained Timer waits.
 */
using UnityEngine;

public class Spell_0 : BaseSpell
{
    public Spell_0()
    {
        this.Name = "急速火球";
        this.Id = 0;
        this.Info = "急速射出5发蓝火球";
        this.CostMp = 20;
        this.CD = 10;
    }
}

public class Spell_0_Action
{
    public void Action(C_Fight tFight)
    {
        Action_2(tFight, 5);
    }
    /// <summary>
    /// Each shot waits 0.16 s first, so five shots land at 0.16 s through 0.8 s.
    /// </summary>
    void Action_2(C_Fight tFight, int tNum)
    {
        Timer.Wait(0.16f, delegate ()
        {
            tFight.tShow.MakeZiDan_Spell_0();
            tNum--;
            if (tNum > 0)
            {
                Action_2(tFight, tNum);
            }
        });
    }
}
