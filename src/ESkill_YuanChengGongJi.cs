/// <summary>
/// Type 2 enemy skill with descriptions only; none of the ESpell switches has a case for its Name.
/// </summary>
public class ESkill_YuanChengGongJi : BaseESkill {
	public ESkill_YuanChengGongJi() {
		Name = "远程攻击";
		Id = 0;
		Type = 2;
		Info_CN = "该怪物会远程攻击";
		Info_EN = "This monster uses ranged attacks.";
	}
}
