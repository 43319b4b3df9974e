/// <summary>
/// Enemy skill, Type 2, whose Name routes it through ESpell_2_WhenBeCreated into
/// ESkill_ChanShengFireRing_Action's timed loop.
/// </summary>
public class ESkill_ChanShengFireRing : BaseESkill {
	public ESkill_ChanShengFireRing() {
		Name = "火环";
		Id = 0;
		Type = 2;
		Info_CN = "持续地对周围的怪物造成火系伤害";
		Info_EN = "";
	}
}
