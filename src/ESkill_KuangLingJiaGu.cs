/// <summary>
/// Type 1 enemy skill with no descriptions, dispatched by ESpell_1_AfterDead.
/// </summary>
public class ESkill_KuangLingJiaGu : BaseESkill {
	public ESkill_KuangLingJiaGu() {
		Name = "矿灵加固";
		Id = 0;
		Type = 1;
	}
}
