/*
MoZu_8
【模组名】：眩晕重击
【种类】：等级技能
【等级】：3级
【效果】：普通怪物被眩晕时，受到其3/5/7%生命上限点伤害
【checklevel和canshu】：
{3, 5, 7}
 */
public class MoZu_8 : BaseMoZu
{
    public MoZu_8()
    {
        this.Name = "眩晕重击";
        this.Id = 8;
        this.Info = "普通怪物被眩晕时，受到其3/5/7%生命上限点伤害";
        this.Type = 0;
        // One value per level, matching the 3/5/7 percentages in Info, in the same layout as the
        // other MoZu classes.
        this.canShu_one = new int[] { 3, 5, 7 };
    }
}
