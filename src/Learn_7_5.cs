/// <summary>
/// Upgrade 7_5 record: skill 7, slot 5, Excel_ID 199, text damage +200%.
/// </summary>
public class Learn_7_5:BaseLearn
{
    public Learn_7_5()
    {
        Name = "超级伤害";
        Id = "7_5";
        Info = "片光刃伤害+200%";
        ZiDan = 7;
        whichLearn = 5;
        Excel_ID = 199;
    }
}
