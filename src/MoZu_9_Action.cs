using UnityEngine;
public class MoZu_9_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        // The module level sets how fast the hero's damage grows (OtherManDo_0.needAttackTime).
        tFight.tShow.MakeZiDan_MoZuMan_0(tMoZu.Lv);
    }
}
