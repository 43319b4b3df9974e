/// <summary>
/// Type 0 enemy skill that ESpell_AfterBeDam handles each time the enemy is damaged.
/// </summary>
public class ESkill_ShouJiTiSu : BaseESkill {
	public ESkill_ShouJiTiSu() {
		Name = "受击提速";
		Id = 0;
		Type = 0;
		Info_CN = "受到伤害后，提升1点移动速度，持续3秒";
		Info_EN = "Gain +1 movement speed for 3 seconds after taking damage";
	}
}
