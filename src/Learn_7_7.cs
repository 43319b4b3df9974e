/// <summary>
/// Upgrade 7_7 record: skill 7, slot 7, Excel_ID 207; text gives stacking +20% damage taken for 5
/// s.
/// </summary>
public class Learn_7_7:BaseLearn
{
    public Learn_7_7()
    {
        Name = "切割之刃";
        Id = "7_7";
        Info = "片光刃使敌人受到的最终伤害提升20%，持续5秒。可叠加";
        ZiDan = 7;
        whichLearn = 7;
        Excel_ID = 207;
    }
}
