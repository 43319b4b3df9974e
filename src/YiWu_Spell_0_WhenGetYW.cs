/*
 * Applies a relic's one-time effect. Action switches on tYiWu.Id, builds a fresh YiWu_N_Action and
 * passes it tFight, so tFight must be set before the first call. Nothing is kept between calls.
 * Relic 18 also appears in YiWu_Spell_1_AfterGWDead, so it has an effect here and another one
 * there.
 */
using UnityEngine;

// 遗物一时效果：一次性应用
public class YiWu_Spell_0_WhenGetYW
{
    // 战斗对象
    public C_Fight tFight;

    public void Action(BaseYiWu tYiWu)
    {
        switch (tYiWu.Id)
        {
            case 1: new YiWu_1_Action().Action(tFight); break;
            case 2: new YiWu_2_Action().Action(tFight); break;
            case 3: new YiWu_3_Action().Action(tFight); break;
            case 4: new YiWu_4_Action().Action(tFight); break;
            case 5: new YiWu_5_Action().Action(tFight); break;
            case 6: new YiWu_6_Action().Action(tFight); break;
            case 10: new YiWu_10_Action().Action(tFight); break;
            case 11: new YiWu_11_Action().Action(tFight); break;
            case 12: new YiWu_12_Action().Action(tFight); break;
            case 13: new YiWu_13_Action().Action(tFight); break;
            case 14: new YiWu_14_Action().Action(tFight); break;
            case 15: new YiWu_15_Action().Action(tFight); break;
            case 16: new YiWu_16_Action().Action(tFight); break;
            case 18: new YiWu_18_Action().Action(tFight); break;
            case 20: new YiWu_20_Action().Action(tFight); break;
            case 21: new YiWu_21_Action().Action(tFight); break;
            case 22: new YiWu_22_Action().Action(tFight); break;
            case 23: new YiWu_23_Action().Action(tFight); break;
            case 24: new YiWu_24_Action().Action(tFight); break;
            case 25: new YiWu_25_Action().Action(tFight); break;
            case 29: new YiWu_29_Action().Action(tFight); break;
            case 30: new YiWu_30_Action().Action(tFight); break;
            case 32: new YiWu_32_Action().Action(tFight); break;
            case 33: new YiWu_33_Action().Action(tFight); break;
            case 35: new YiWu_35_Action().Action(tFight); break;
            case 38: new YiWu_38_Action().Action(tFight); break;
            // Ids without a case, such as 7, 17 or 19, fall through and do nothing, so a new relic
            // needs its own case here.
            default:
                // 默认操作
                break;
        }
    }
}
