/// <summary>
/// Type 2 enemy skill whose creation action starts a loop that spawns an effect every 9 seconds.
/// </summary>
public class ESkill_ShanDong : BaseESkill {
	public ESkill_ShanDong() {
		Name = "煽动";
		Id = 0;
		Type = 2;
		Info_CN = "每隔一段时间，煽动周围怪物，使其在5秒内速度+80%";
		Info_EN = "Periodically stir up surrounding enemies, increasing their speed by 80% for 5 seconds";
	}
}
