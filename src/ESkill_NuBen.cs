/// <summary>
/// Only sets the skill's name, Id, Type and both description strings.
/// </summary>
public class ESkill_NuBen : BaseESkill {
	public ESkill_NuBen() {
		Name = "怒奔";
		Id = 0;
		Type = 0;
		Info_CN = "受到伤害后，移动速度+50%，持续2秒";
		Info_EN = "Gain +50% movement speed for 2 seconds after taking damage";
	}
}
