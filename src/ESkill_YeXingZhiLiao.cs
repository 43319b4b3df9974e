/// <summary>
/// Type 2 enemy skill whose creation action starts a loop that spawns an effect every 5 seconds.
/// </summary>
public class ESkill_YeXingZhiLiao : BaseESkill {
	public ESkill_YeXingZhiLiao() {
		Name = "野性治疗";
		Id = 0;
		Type = 2;
		Info_CN = "每隔一段时间，治疗周围怪物";
		Info_EN = "Periodically heal surrounding enemies";
	}
}
