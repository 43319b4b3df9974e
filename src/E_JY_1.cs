/// <summary>
/// 精英：古树
/// </summary>
public class E_JY_1 : BaseEnemy
{
	public E_JY_1()
	{
		Id = 1;
		EnemyType = 1;
		HPMax = 250;
		tSpe = 40;
		Atk = 10;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：古树";
		Info_EN = "Elite: ancient tree";
		// Shares ESkill_ShengMingHuiFu with E_8 and E_BOSS_1; HPMax 250 matches E_JY_2, E_JY_3 and
		// E_JY_6.
		tESkills.Add(new ESkill_ShengMingHuiFu());
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
