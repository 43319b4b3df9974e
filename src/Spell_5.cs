/*
 * Spell 5 data; casting spawns MakeZiDan_other(3, …, 99) at the mouse's x measured from screen
 * centre, with y fixed at 0 whatever the mouse height.
 */
using UnityEngine;

public class Spell_5 : BaseSpell
{
    public Spell_5()
    {
        Name = "缓速流水";
        Id = 5;
        Info = "在鼠标位置1道持续10秒的缓速流水，在缓速流水里的怪物被减速40%，并且受到的伤害增加25%";
        CostMp = 50;
        CD = 25;
    }

}
public class Spell_5_Action
{
    public void Action(C_Fight tFight)
    {
        float tX = Input.mousePosition.x - Screen.width / 2f;
        float tY = 0;
        Vector2 tPos = new Vector2(tX, tY);
        tFight.tShow.MakeZiDan_other(3, tPos, 99);
    }

}
