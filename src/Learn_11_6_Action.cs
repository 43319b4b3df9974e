/*
 * Passes 2 for skill 11 to change_DamUp, the advertised +200%.
 */
using UnityEngine;



public class Learn_11_6_Action 
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(11, 2);
    }
}
