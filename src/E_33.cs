/// <summary>
/// 重甲骑士
/// </summary>
public class E_33 : BaseEnemy
{
	public E_33()
	{
		Id = 33;
		EnemyType = 0;
		HPMax = 35;
		tSpe = 40;
		Atk = 6;
		AttackRange = 0;
		giveExp = 3;
		MoveType = 0;
		Info_CN = "重甲骑士";
		Info_EN = "Heavy knight";
		// Slow immunity is set by both this flag and ESkill_MianYiJianSu. Its ESkill_HuDun gets 3,
		// compared with 2 on E_4.
		canNot_beSlow = true;
		tESkills.Add(new ESkill_HuDun(3));
		tESkills.Add(new ESkill_MianYiJianSu());
	}
}
