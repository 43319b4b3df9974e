/// <summary>
/// 宝箱怪
/// </summary>
public class E_10 : BaseEnemy
{
	public E_10()
	{
		Id = 10;
		EnemyType = 0;
		HPMax = 25;
		tSpe = 40;
		Atk = 0;
		AttackRange = 0;
		giveExp = 5;
		MoveType = 0;
		Info_CN = "宝箱怪";
		Info_EN = "Treasure mimic";
		// Slow immunity is set twice, as this flag and as ESkill_MianYiJianSu, the same pairing
		// used by E_33, E_BOSS_1 and E_BOSS_3.
		canNot_beSlow = true;
		tESkills.Add(new ESkill_DiaoLuoYiWu());
		tESkills.Add(new ESkill_MianYiJianSu());
	}
}
