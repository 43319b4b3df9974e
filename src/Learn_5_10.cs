/// <summary>
/// Upgrade 5_10 record: skill 5, slot 10, Excel_ID 197, text flame damage +200%.
/// </summary>
public class Learn_5_10:BaseLearn
{
    public Learn_5_10()
    {
        Name = "超级烈焰";
        Id = "5_10";
        Info = "火蜡烛的烈焰伤害+200%";
        ZiDan = 5;
        whichLearn = 10;
        Excel_ID = 197;
    }
}
