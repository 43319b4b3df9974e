/// <summary>
/// Adds 2 to skill 3's damage through change_DamUp, which matches the +200% text.
/// </summary>
public class Learn_3_7_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(3, 2f);
    }
}
