/// <summary>
/// 毒母虫
/// </summary>
public class E_26 : BaseEnemy
{
	public E_26()
	{
		Id = 26;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 35;
		Atk = 0;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "毒母虫";
		Info_EN = "Poison mother";
		// Passes 24 and 5f to ESkill_ChanShengXiaoGuai, where E_13 passes 3 and 6f; Atk stays 0
		// like the other fire-ring carriers.
		tESkills.Add(new ESkill_ChanShengXiaoGuai(24, 5f));
		tESkills.Add(new ESkill_ChanShengFireRing());
	}
}
