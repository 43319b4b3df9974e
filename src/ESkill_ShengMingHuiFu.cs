/// <summary>
/// Type 2 enemy skill whose creation action heals the enemy every 5 seconds.
/// </summary>
public class ESkill_ShengMingHuiFu : BaseESkill {
	public ESkill_ShengMingHuiFu() {
		Name = "生命回复";
		Id = 0;
		Type = 2;
		Info_CN = "每5秒，回复5%生命";
		Info_EN = "Restores 5% health every 5 seconds";
	}
}
