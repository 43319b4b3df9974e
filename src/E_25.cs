/// <summary>
/// 矿灵
/// </summary>
public class E_25 : BaseEnemy
{
	public E_25()
	{
		Id = 25;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 40;
		Atk = 0;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "矿灵";
		Info_EN = "Ore spirit";
		// ESkill_KuangLingJiaGu appears on no other class; the second skill is the
		// ESkill_ChanShengFireRing shared with E_23, E_24 and E_26.
		tESkills.Add(new ESkill_KuangLingJiaGu());
		tESkills.Add(new ESkill_ChanShengFireRing());
	}
}
