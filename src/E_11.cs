/// <summary>
/// 铁甲兵
/// </summary>
public class E_11 : BaseEnemy
{
	public E_11()
	{
		Id = 11;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 50;
		Atk = 4;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "铁甲兵";
		Info_EN = "Armoured soldier";
		// E_JY_5 adds this skill with 0 instead of 1 as its first argument and the same -0.3f.
		tESkills.Add(new ESkill_ChangeBeDamUp(1, -0.3f));
	}
}
