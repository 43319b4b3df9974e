/// <summary>
/// Upgrade 8_10 record: skill 8, slot 10, Excel_ID 200; text gives poison stacks +200%.
/// </summary>
public class Learn_8_10 :BaseLearn
{
    public Learn_8_10()
    {
        Name = "超级中毒";
        Id = "8_10";
        Info = "致命毒剂施加的中毒层数+200%";
        ZiDan = 8;
        whichLearn = 10;
        Excel_ID = 200;
    }
}
