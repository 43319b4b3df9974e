/// <summary>
/// 树精
/// </summary>
public class E_8 : BaseEnemy
{
	public E_8()
	{
		Id = 8;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 50;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "树精";
		Info_EN = "Treant";
		// ESkill_ShengMingHuiFu is also given to E_JY_1 and E_BOSS_1.
		tESkills.Add(new ESkill_ShengMingHuiFu());
	}
}
