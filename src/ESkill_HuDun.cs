/// <summary>
/// Type 2 enemy skill that stores its shield layer count in CanShu_0[0] and writes it into both
/// descriptions.
/// </summary>
public class ESkill_HuDun : BaseESkill {
	public ESkill_HuDun(int how) {
		Name = "护盾";
		Id = 0;
		Type = 2;
		CanShu_0[0] = how;
		Info_CN = "获得" + how.ToString() + "层护盾，每层护盾可抵挡1次伤害";
		Info_EN = "Gain " + how.ToString() + " layers of shield, each layer of shield can block 1 damage";
	}
}
