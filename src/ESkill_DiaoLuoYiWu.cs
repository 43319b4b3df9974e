/// <summary>
/// Type 1 enemy skill with no descriptions; ESpell_1_AfterDead dispatches it on death.
/// </summary>
public class ESkill_DiaoLuoYiWu : BaseESkill {
	public ESkill_DiaoLuoYiWu() {
		Name = "掉落遗物";
		Id = 0;
		Type = 1;
	}
}
