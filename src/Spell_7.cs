/*
 * Spell 7 data (cost 100, cooldown 40); casting only starts the tShow.Spell_Anim_DiZhen animation.
 */
using UnityEngine;

public class Spell_7 : BaseSpell  //地震
{
    public Spell_7()
    {
        Name = "地震";
        Id = 7;
        Info = "震动大地，眩晕所有怪物3秒，并造成物理伤害";
        CostMp = 100;
        CD = 40;
    }
}
public class Spell_7_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tShow.Spell_Anim_DiZhen();
    }
}
