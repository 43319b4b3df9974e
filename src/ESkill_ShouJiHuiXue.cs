/// <summary>
/// Sets only the name and descriptions; Id 0 and Type 0 match ESkill_NuBen's.
/// </summary>
public class ESkill_ShouJiHuiXue : BaseESkill {
	public ESkill_ShouJiHuiXue() {
		Name = "受击回血";
		Id = 0;
		Type = 0;
		Info_CN = "受到伤害时，有10%的概率回复7%的生命";
		Info_EN = "When damaged, 10% chance to restore 7% of max health";
	}
}
