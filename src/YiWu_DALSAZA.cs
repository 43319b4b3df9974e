using UnityEngine;


// 依吾一时效果：一次性应用
public class YiWu_Spell_0_WhenGetYW
{
    // 战斗对象
    public C_Fight tFight;

    /// <summary>
    /// Applies the one-time effect of the relic gained. Ids with no case, such as 7 to 9, do
    /// nothing.
    /// </summary>
    public void Action(BaseYiWu tYiWu)
    {
        switch (tYiWu.Id)
        {
            case 1: { YiWu_1_Action newYiWu1 = new YiWu_1_Action(); newYiWu1.Action(tFight); } break;
            case 2: { YiWu_2_Action newYiWu1 = new YiWu_2_Action(); newYiWu1.Action(tFight); } break;
            case 3: { YiWu_3_Action newYiWu1 = new YiWu_3_Action(); newYiWu1.Action(tFight); } break;
            case 4: { YiWu_4_Action newYiWu1 = new YiWu_4_Action(); newYiWu1.Action(tFight); } break;
            case 5: { YiWu_5_Action newYiWu1 = new YiWu_5_Action(); newYiWu1.Action(tFight); } break;
            case 6: { YiWu_6_Action newYiWu1 = new YiWu_6_Action(); newYiWu1.Action(tFight); } break;
            case 10: { YiWu_10_Action newYiWu1 = new YiWu_10_Action(); newYiWu1.Action(tFight); } break;
            case 11: { YiWu_11_Action newYiWu1 = new YiWu_11_Action(); newYiWu1.Action(tFight); } break;
            case 12: { YiWu_12_Action newYiWu1 = new YiWu_12_Action(); newYiWu1.Action(tFight); } break;
            case 13: { YiWu_13_Action newYiWu1 = new YiWu_13_Action(); newYiWu1.Action(tFight); } break;
            case 14: { YiWu_14_Action newYiWu1 = new YiWu_14_Action(); newYiWu1.Action(tFight); } break;
            case 15: { YiWu_15_Action newYiWu1 = new YiWu_15_Action(); newYiWu1.Action(tFight); } break;
            case 16: { YiWu_16_Action newYiWu1 = new YiWu_16_Action(); newYiWu1.Action(tFight); } break;
            // Relic 18 has both a one-time effect here and an on-defeat effect in
            // YiWu_Spell_1_AfterGWDead.
            case 18: { YiWu_18_Action newYiWu1 = new YiWu_18_Action(); newYiWu1.Action(tFight); } break;
            case 20: { YiWu_20_Action newYiWu1 = new YiWu_20_Action(); newYiWu1.Action(tFight); } break;
            case 21: { YiWu_21_Action newYiWu1 = new YiWu_21_Action(); newYiWu1.Action(tFight); } break;
            case 22: { YiWu_22_Action newYiWu1 = new YiWu_22_Action(); newYiWu1.Action(tFight); } break;
            case 23: { YiWu_23_Action newYiWu1 = new YiWu_23_Action(); newYiWu1.Action(tFight); } break;
            case 24: { YiWu_24_Action newYiWu1 = new YiWu_24_Action(); newYiWu1.Action(tFight); } break;
            case 25: { YiWu_25_Action newYiWu1 = new YiWu_25_Action(); newYiWu1.Action(tFight); } break;
            case 29: { YiWu_29_Action newYiWu1 = new YiWu_29_Action(); newYiWu1.Action(tFight); } break;
            case 30: { YiWu_30_Action newYiWu1 = new YiWu_30_Action(); newYiWu1.Action(tFight); } break;
            case 32: { YiWu_32_Action newYiWu1 = new YiWu_32_Action(); newYiWu1.Action(tFight); } break;
            case 33: { YiWu_33_Action newYiWu1 = new YiWu_33_Action(); newYiWu1.Action(tFight); } break;
            case 35: { YiWu_35_Action newYiWu1 = new YiWu_35_Action(); newYiWu1.Action(tFight); } break;
            case 38: { YiWu_38_Action newYiWu1 = new YiWu_38_Action(); newYiWu1.Action(tFight); } break;
            default:
                // 默认操作
                break;
        }
    }
}


// 依吾击败效果：每次击败都应用
public class YiWu_Spell_1_AfterGWDead
{
    // 战斗对象
    public C_Fight tFight;

    /// <summary>
    /// Runs each time an enemy is defeated, passing that enemy on. Only ids 18, 26 and 27 respond,
    /// and a new action object is made for each call.
    /// </summary>
    public void Action(BaseYiWu tYiWu, BaseEnemy tE)
    {
        switch (tYiWu.Id)
        {
            case 18: { YiWu_18_Action newYiWu1 = new YiWu_18_Action(); newYiWu1.Action_AfterGWDead(tFight, tE); } break;
            case 26: { YiWu_26_Action newYiWu1 = new YiWu_26_Action(); newYiWu1.Action(tFight, tE); } break;
            case 27: { YiWu_27_Action newYiWu1 = new YiWu_27_Action(); newYiWu1.Action(tFight, tE); } break;
            default:
                // 默认操作
                break;
        }
    }
}
