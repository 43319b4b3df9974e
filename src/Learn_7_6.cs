/// <summary>
/// Upgrade 7_6 record: skill 7, slot 6, Excel_ID 206; text gives enemy healing −50% for 7 s.
/// </summary>
public class Learn_7_6:BaseLearn
{
    public Learn_7_6()
    {
        Name = "致伤光刃";
        Id = "7_6";
        Info = "片光刃使敌人的治疗效果降低50%，持续7秒";
        ZiDan = 7;
        whichLearn = 6;
        Excel_ID = 206;
    }
}
