/// <summary>
/// 骷髅兵
/// </summary>
public class E_7 : BaseEnemy
{
	public E_7()
	{
		Id = 7;
		EnemyType = 0;
		HPMax = 45;
		tSpe = 55;
		Atk = 6;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "骷髅兵";
		Info_EN = "Skeleton";
	}
}
