/*
 * Spawns a run of enemies: after startTime, MakeOne spawns a clone and reschedules itself perTime
 * later with one fewer, until the count reaches zero or the fight ends.
 */
using UnityEngine;

/// <summary>
/// 一个阶段的出怪：MakeEnemy(开始时间, 敌人, 数量, 间隔)，时间从阶段开始算，按游戏时间
/// </summary>
public class C_Fight_MakeEnemy
{
    public C_Fight tFight;

    public void MakeEnemy(float startTime, BaseEnemy tE, int howMany, float perTime)
    {
        Timer.Wait(startTime, () =>
        {
            MakeOne(tE, howMany, perTime);
        });
    }

    void MakeOne(BaseEnemy tE, int howMany, float perTime)
    {
        // 战斗结束后不再出怪
        if (C_Fight_LvUpData.ifFightEnd || howMany <= 0)
        {
            return;
        }
        // Each spawn gets its own clone.
        tFight.tShow.MakeEnemy(tE.Clone());
        Timer.Wait(perTime, () =>
        {
            MakeOne(tE, howMany - 1, perTime);
        });
    }
}
