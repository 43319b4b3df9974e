/// <summary>
/// 精英：雷霆战士
/// </summary>
public class E_JY_3 : BaseEnemy
{
	public E_JY_3()
	{
		Id = 3;
		EnemyType = 1;
		HPMax = 250;
		tSpe = 45;
		Atk = 13;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：雷霆战士";
		Info_EN = "Elite: thunder warrior";
		// Shares ESkill_ShouShangXuanYun with E_9; Atk 13 ties E_JY_5 and E_JY_6 for the highest
		// among elites.
		tESkills.Add(new ESkill_ShouShangXuanYun());
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
