/// <summary>
/// Type 2 enemy skill where CanShu_0[0] records whether charging has finished and CanShu_1[0] is
/// the fraction of max health healed per tick.
/// </summary>
public class ESkill_XuNeng : BaseESkill {
	public ESkill_XuNeng(float healHowPerTime) {
		Name = "蓄能";
		Id = 0;
		Type = 2;
		CanShu_0[0] = 0;
		CanShu_1[0] = healHowPerTime;
		Info_CN = "初始眩晕，每秒回复生命，回复满生命后解除眩晕";
		Info_EN = "Initial stun, restore health every second, release stun when health is full";
	}
}
