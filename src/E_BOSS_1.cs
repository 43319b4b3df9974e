/// <summary>
/// BOSS：树王
/// </summary>
public class E_BOSS_1 : BaseEnemy
{
	public E_BOSS_1()
	{
		Id = 1;
		EnemyType = 2;
		// HPMax 650 is the lowest of the four bosses. Slow immunity comes from both the flag and
		// ESkill_MianYiJianSu, as on E_BOSS_3.
		HPMax = 650;
		tSpe = 25;
		Atk = 13;
		AttackRange = 0;
		giveExp = 100;
		MoveType = 0;
		Info_CN = "BOSS：树王";
		Info_EN = "Boss: tree king";
		canNot_beSlow = true;
		tESkills.Add(new ESkill_MianYiJianSu());
		tESkills.Add(new ESkill_ShengMingHuiFu());
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
