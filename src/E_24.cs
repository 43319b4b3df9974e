/// <summary>
/// 毒虫
/// </summary>
public class E_24 : BaseEnemy
{
	public E_24()
	{
		Id = 24;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 40;
		// Atk 0. Besides the ESkill_ChanShengFireRing shared with E_23, E_25 and E_26, it adds
		// ESkill_ChanShengDuQi.
		Atk = 0;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "毒虫";
		Info_EN = "Poison bug";
		tESkills.Add(new ESkill_ChanShengDuQi());
		tESkills.Add(new ESkill_ChanShengFireRing());
	}
}
