/// <summary>
/// Type 2 enemy skill with descriptions only; none of the ESpell switches has a case for its Name.
/// </summary>
public class ESkill_MianYiJianSu : BaseESkill {
	public ESkill_MianYiJianSu() {
		Name = "免疫减速";
		Id = 0;
		Type = 2;
		Info_CN = "该怪物免疫减速";
		Info_EN = "This monster is immune to Slow.";
	}
}
