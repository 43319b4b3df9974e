/// <summary>
/// 哥布林
/// </summary>
public class E_17 : BaseEnemy
{
	public E_17()
	{
		// Same stats as E_0 and no skills; E_JY_2 and E_BOSS_0 pass 17 to
		// ESkill_ChanShengXiaoGuai.
		Id = 17;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 60;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "哥布林";
		Info_EN = "Goblin";
	}
}
