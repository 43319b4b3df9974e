/// <summary>
/// 精英：盾卫
/// </summary>
public class E_JY_0 : BaseEnemy
{
	public E_JY_0()
	{
		Id = 0;
		// EnemyType 1 is shared by every E_JY_ class. All E_JY_ and E_BOSS_ classes add
		// ESkill_DiaoLuoYiWu last, and E_10 also carries it.
		EnemyType = 1;
		HPMax = 200;
		tSpe = 40;
		Atk = 10;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：盾卫";
		Info_EN = "Elite: shield guard";
		tESkills.Add(new ESkill_HuDun(5));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
