/// <summary>
/// 大史莱姆
/// </summary>
public class E_22 : BaseEnemy
{
	public E_22()
	{
		Id = 22;
		EnemyType = 0;
		HPMax = 25;
		tSpe = 45;
		Atk = 5;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "大史莱姆";
		Info_EN = "Big slime";
		// The same skill appears on E_5 with (0, 2) and on E_JY_6 with (7, 5).
		tESkills.Add(new ESkill_FenLie(5, 2));
	}
}
