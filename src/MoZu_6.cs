/*
MoZu_6
【模组名】：火球眩晕
【种类】：等级技能
【等级】：3级
【效果】：火球命中时有0/1/2%概率眩晕怪物1秒
【checklevel和canshu】：
{0, 1, 2}
 */
public class MoZu_6 : BaseMoZu
{
    public MoZu_6()
    {
        this.Name = "火球眩晕";
        this.Id = 6;
        this.Info = "火球命中时有0/1/2%概率眩晕怪物1秒";
        this.Type = 0;
        // canShu_one holds one value per level, matching the 0/1/2 in Info.
        this.canShu_one = new int[] { 0, 1, 2 };
    }
}
