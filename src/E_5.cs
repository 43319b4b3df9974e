/// <summary>
/// 分裂史莱姆
/// </summary>
public class E_5 : BaseEnemy
{
	public E_5()
	{
		Id = 5;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 60;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "分裂史莱姆";
		Info_EN = "Splitting slime";
		// E_22 and E_JY_6 add the same skill with (5, 2) and (7, 5).
		tESkills.Add(new ESkill_FenLie(0, 2));
	}
}
