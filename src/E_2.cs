/// <summary>
/// 石头人
/// </summary>
public class E_2 : BaseEnemy
{
	public E_2()
	{
		Id = 2;
		EnemyType = 0;
		HPMax = 40;
		tSpe = 50;
		Atk = 6;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "石头人";
		Info_EN = "Stone walker";
	}
}
