/// <summary>
/// Type 0 enemy skill that ESpell_AfterBeDam dispatches after the enemy takes damage.
/// </summary>
public class ESkill_ShouShangXuanYun : BaseESkill {
	public ESkill_ShouShangXuanYun() {
		Name = "受伤眩晕";
		Id = 0;
		Type = 0;
		Info_CN = "受到伤害后，眩晕一会";
		Info_EN = "Become stunned for 1 second after taking damage";
	}
}
