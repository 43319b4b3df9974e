/// <summary>
/// Upgrade 6_7 record: skill 6, slot 7, Excel_ID 198, text damage +200%.
/// </summary>
public class Learn_6_7:BaseLearn
{
    public Learn_6_7()
    {
        Name = "超级伤害";
        Id = "6_7";
        Info = "螺旋镖伤害+200%";
        ZiDan = 6;
        whichLearn = 7;
        Excel_ID = 198;
    }
}
