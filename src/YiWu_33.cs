/*
 * Entry 33 data; its action subtracts 3 from the U_AttackCD slot found by whereLv_switchZiDan(1)
 * and calls change_DamUp(1, 1.3).
 */
using UnityEngine;

public class YiWu_33 : BaseYiWu
{
    public YiWu_33()
    {
        Name = "遗落的熊爪";
        Id = 33;
        Info = "怒熊冷却时间-3秒，伤害范围+30%，伤害+130%";
        Type = 0;
    }
}
public class YiWu_33_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.U_AttackCD[tFight.tFightLearn.whereLv_switchZiDan(1)] -= 3;
        tFight.tFightLearn.change_DamUp(1, 1.3);
    }
}
