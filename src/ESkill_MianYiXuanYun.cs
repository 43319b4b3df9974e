/// <summary>
/// Type 2 enemy skill with descriptions only; none of the ESpell switches has a case for its Name.
/// </summary>
public class ESkill_MianYiXuanYun : BaseESkill {
	public ESkill_MianYiXuanYun() {
		Name = "免疫眩晕";
		Id = 0;
		Type = 2;
		Info_CN = "该怪物免疫眩晕";
		Info_EN = "This monster is immune to Stun.";
	}
}
