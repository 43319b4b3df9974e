/// <summary>
/// 盾甲虫
/// </summary>
public class E_4 : BaseEnemy
{
	public E_4()
	{
		Id = 4;
		EnemyType = 0;
		HPMax = 20;
		tSpe = 45;
		Atk = 4;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "盾甲虫";
		Info_EN = "Shield beetle";
		// ESkill_HuDun values elsewhere: 3 on E_33, 5 on E_JY_0 and 10 on E_BOSS_2.
		tESkills.Add(new ESkill_HuDun(2));
	}
}
