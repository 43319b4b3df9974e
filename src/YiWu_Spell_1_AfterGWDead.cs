// 遗物击败效果：每次击败都应用
public class YiWu_Spell_1_AfterGWDead
{
    // 战斗对象
    public C_Fight tFight;

    /// <summary>
    /// Only relic ids 18, 26 and 27 react, and each receives the enemy tE; all other ids do
    /// nothing.
    /// </summary>
    public void Action(BaseYiWu tYiWu, BaseEnemy tE)
    {
        switch (tYiWu.Id)
        {
            // Relic 18 uses Action_AfterGWDead here, not the Action that YiWu_Spell_0_WhenGetYW
            // calls for it.
            case 18: new YiWu_18_Action().Action_AfterGWDead(tFight, tE); break;
            case 26: new YiWu_26_Action().Action(tFight, tE); break;
            case 27: new YiWu_27_Action().Action(tFight, tE); break;
            default:
                // 默认操作
                break;
        }
    }
}
