/// <summary>
/// 小史莱姆
/// </summary>
public class E_0 : BaseEnemy
{
	public E_0()
	{
		// Id 0 matches the class name, so Get_Enemy_By_ID.tE(0) builds this type.
		Id = 0;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 60;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "小史莱姆";
		Info_EN = "Small slime";
	}
}
