/// <summary>
/// 骷髅兵
/// </summary>
public class E_7 : BaseEnemy
{
	public E_7()
	{
		// No skills are added; the stats match E_2 except tSpe, which is 55 instead of 50.
		Id = 7;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 55;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "骷髅兵";
		Info_EN = "Skeleton";
	}
}
