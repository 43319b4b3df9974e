/// <summary>
/// 精英：钢铁魔像
/// </summary>
public class E_JY_5 : BaseEnemy
{
	public E_JY_5()
	{
		Id = 5;
		EnemyType = 1;
		HPMax = 300;
		tSpe = 35;
		Atk = 13;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：钢铁魔像";
		Info_EN = "Elite: iron golem";
		// Stun immunity comes from both the flag and the skill. ChangeBeDamUp gets (0, -0.3f),
		// where E_11 passes (1, -0.3f). HPMax 300 is the highest among elites.
		canNot_beStun = true;
		tESkills.Add(new ESkill_MianYiXuanYun());
		tESkills.Add(new ESkill_ChangeBeDamUp(0, -0.3f));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
