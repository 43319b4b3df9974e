/*
 * Spell 2 data and its cast, which moves the mouse position into screen-centre coordinates, adds
 * 170 to y and spawns MakeZiDan_other(1, …, 99) there; on a 1920×1080 screen, mouse (960, 540)
 * becomes (0, 170).
 */
using UnityEngine;

public class Spell_2 : BaseSpell
{
    public Spell_2()
    {
        Name = "雷光柱";
        Id = 2;
        Info = "在鼠标位置施放1道雷光柱";
        CostMp = 25;
        CD = 10;
    }

}
public class Spell_2_Action
{
    public void Action(C_Fight tFight)
    {
        float tX = Input.mousePosition.x - Screen.width / 2f;
        float tY = 170 + Input.mousePosition.y - Screen.height / 2f;
        Vector2 tPos = new Vector2(tX, tY);
        tFight.tShow.MakeZiDan_other(1, tPos, 99);
    }

}
