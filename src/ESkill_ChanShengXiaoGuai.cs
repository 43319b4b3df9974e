/// <summary>
/// Enemy skill that stores the spawned enemy ID in CanShu_0[0] and the spawn interval in seconds in
/// CanShu_1[0].
/// </summary>
public class ESkill_ChanShengXiaoGuai : BaseESkill {
	public ESkill_ChanShengXiaoGuai(int E_ID, float PerTime) {
		Name = "产生小怪";
		Id = 0;
		Type = 2;
		CanShu_0[0] = E_ID;
		CanShu_1[0] = PerTime;
		Info_CN = "每隔一段时间，生成一只小怪";
		Info_EN = "Periodically spawn an enemy";
	}
}
