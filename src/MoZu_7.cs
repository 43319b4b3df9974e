/*
MoZu_7
【模组名】：眩晕延长
【种类】：等级技能
【等级】：3级
【效果】：眩晕时长+0.3/0.5/0.7秒
【checklevel和canshu】：
{3, 5, 7}
 */
public class MoZu_7 : BaseMoZu
{
    public MoZu_7()
    {
        this.Name = "眩晕延长";
        this.Id = 7;
        this.Info = "眩晕时长+0.3/0.5/0.7秒";
        this.Type = 0;
        // Values are ten times the seconds in Info: 3 stands for 0.3.
        this.canShu_one = new int[] { 3, 5, 7 };
    }
}
