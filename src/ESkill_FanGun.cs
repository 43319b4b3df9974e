/// <summary>
/// Type 2 enemy skill whose creation action rolls the enemy into place.
/// </summary>
public class ESkill_FanGun : BaseESkill {
	public ESkill_FanGun() {
		Name = "翻滚";
		Id = 0;
		Type = 2;
		Info_CN = "会快速地翻滚进场";
		Info_EN = "It will rapidly roll into position.";
	}
}
