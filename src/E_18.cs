/// <summary>
/// 吸血蝙蝠
/// </summary>
public class E_18 : BaseEnemy
{
	public E_18()
	{
		Id = 18;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 55;
		Atk = 2;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "吸血蝙蝠";
		Info_EN = "Vampire bat";
		// Per that skill's Info, each hit has a 10% chance to restore 7% of max health.
		tESkills.Add(new ESkill_ShouJiHuiXue());
	}
}
