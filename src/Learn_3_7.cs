/// <summary>
/// Upgrade 3_7 record: skill 3, slot 7, Excel_ID 195, text damage +200%.
/// </summary>
public class Learn_3_7 :BaseLearn
{
    public Learn_3_7()
    {
        Name = "超级伤害";
        Id = "3_7";
        Info = "电磁圈伤害+200%";
        ZiDan = 3;
        whichLearn = 7;
        Excel_ID = 195;
    }
}
