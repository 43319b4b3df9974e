/// <summary>
/// 草精灵
/// </summary>
public class E_23 : BaseEnemy
{
	public E_23()
	{
		Id = 23;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 40;
		// Atk 0 and giveExp 5; ESkill_ChanShengFireRing is also on E_24, E_25 and E_26.
		Atk = 0;
		AttackRange = 0;
		giveExp = 5;
		MoveType = 0;
		Info_CN = "草精灵";
		Info_EN = "Grass sprite";
		tESkills.Add(new ESkill_ChanShengFireRing());
	}
}
