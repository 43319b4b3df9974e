/*
MoZu_9
【模组名】：初代魔U重创
【种类】：等级技能
【等级】：3级
【效果】：战斗开局召唤初代魔U，每攻击6/4/2次伤害+1
【checklevel和canshu】：
{6, 4, 2}
 */
public class MoZu_9 : BaseMoZu
{
    public MoZu_9()
    {
        this.Name = "初代魔U重创";
        this.Id = 9;
        this.Info = "战斗开局召唤初代魔U，每攻击6/4/2次伤害+1";
        this.Type = 0;
        // The values fall as the level rises: per Info, 6, then 4, then 2 attacks are needed for
        // each +1 damage.
        this.canShu_one = new int[] { 6, 4, 2 };
    }
}
