/// <summary>
/// 石头人
/// </summary>
public class E_2 : BaseEnemy
{
	public E_2()
	{
		// No skills are added; only HPMax 15 and tSpe 50 differ from E_0.
		Id = 2;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 50;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "石头人";
		Info_EN = "Stone walker";
	}
}
