/// <summary>
/// 精英：哥布林首领
/// </summary>
public class E_JY_2 : BaseEnemy
{
	public E_JY_2()
	{
		Id = 2;
		EnemyType = 1;
		HPMax = 250;
		tSpe = 35;
		Atk = 10;
		AttackRange = 0;
		giveExp = 20;
		MoveType = 0;
		Info_CN = "精英：哥布林首领";
		Info_EN = "Elite: goblin chief";
		// Passes 17 and 4f to ESkill_ChanShengXiaoGuai, while E_BOSS_0 passes 17 with 5f; tSpe 35
		// ties E_JY_5 as the slowest elite.
		tESkills.Add(new ESkill_ChanShengXiaoGuai(17, 4f));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
