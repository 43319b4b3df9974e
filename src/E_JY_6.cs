/// <summary>
/// 精英：史莱姆王
/// </summary>
public class E_JY_6 : BaseEnemy
{
	public E_JY_6()
	{
		Id = 6;
		EnemyType = 1;
		HPMax = 250;
		tSpe = 40;
		Atk = 13;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：史莱姆王";
		Info_EN = "Elite: slime king";
		// The same ESkill_FenLie as E_5 (0, 2) and E_22 (5, 2), here with (7, 5).
		tESkills.Add(new ESkill_FenLie(7, 5));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
