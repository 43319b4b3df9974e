/// <summary>
/// 精英：火焰行者
/// </summary>
public class E_JY_4 : BaseEnemy
{
	public E_JY_4()
	{
		Id = 4;
		EnemyType = 1;
		HPMax = 200;
		tSpe = 50;
		Atk = 10;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：火焰行者";
		Info_EN = "Elite: fire walker";
		// Shares ESkill_FanGun with E_15; tSpe 50 makes it the fastest of the seven elites.
		tESkills.Add(new ESkill_FanGun());
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
