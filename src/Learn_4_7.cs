/// <summary>
/// Upgrade 4_7 record: skill 4, slot 7, Excel_ID 196, text damage +200%.
/// </summary>
public class Learn_4_7:BaseLearn
{
    public Learn_4_7()
    {
        Name = "超级伤害";
        Id = "4_7";
        Info = "魔法波伤害+200%";
        ZiDan = 4;
        whichLearn = 7;
        Excel_ID = 196;
    }
}
