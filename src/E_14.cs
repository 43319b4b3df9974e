/// <summary>
/// 石像鬼
/// </summary>
public class E_14 : BaseEnemy
{
	public E_14()
	{
		Id = 14;
		EnemyType = 0;
		HPMax = 30;
		tSpe = 35;
		Atk = 6;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "石像鬼";
		Info_EN = "Gargoyle";
		// Stun immunity is set both by this flag and by ESkill_MianYiXuanYun, as in E_JY_5,
		// E_BOSS_0 and E_BOSS_2.
		canNot_beStun = true;
		tESkills.Add(new ESkill_MianYiXuanYun());
	}
}
