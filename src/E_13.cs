/// <summary>
/// 鼠王
/// </summary>
public class E_13 : BaseEnemy
{
	public E_13()
	{
		Id = 13;
		EnemyType = 0;
		HPMax = 25;
		tSpe = 45;
		Atk = 4;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "鼠王";
		Info_EN = "Rat king";
		// The same skill appears on E_26, E_JY_2 and E_BOSS_0, with 24/5f, 17/4f and 17/5f.
		tESkills.Add(new ESkill_ChanShengXiaoGuai(3, 6f));
	}
}
