/*
 * Spell 6 data; casting uses the same mouse-to-centre conversion as spell 2, with y raised by 170,
 * but spawns MakeZiDan_other with first argument 5.
 */
using UnityEngine;

public class Spell_6 : BaseSpell
{
    public Spell_6()
    {
        Name = "大漩涡";
        Id = 6;
        Info = "在鼠标位置施放1个大漩涡，对怪物造成4秒眩晕";
        CostMp = 35;
        CD = 15;
    }

}
public class Spell_6_Action
{
    public void Action(C_Fight tFight)
    {
        float tX = Input.mousePosition.x - Screen.width / 2f;
        float tY = 170 + Input.mousePosition.y - Screen.height / 2f;
        Vector2 tPos = new Vector2(tX, tY);
        tFight.tShow.MakeZiDan_other(5, tPos, 99);
    }

}
