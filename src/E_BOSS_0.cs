/// <summary>
/// BOSS：巨魔
/// </summary>
public class E_BOSS_0 : BaseEnemy
{
	public E_BOSS_0()
	{
		// Id 0 repeats E_0 and E_JY_0, so only EnemyType 2, shared by all four E_BOSS_ classes,
		// tells them apart here.
		Id = 0;
		EnemyType = 2;
		HPMax = 1500;
		tSpe = 25;
		Atk = 25;
		AttackRange = 0;
		giveExp = 100;
		MoveType = 0;
		Info_CN = "BOSS：巨魔";
		Info_EN = "Boss: troll";
		canNot_beStun = true;
		tESkills.Add(new ESkill_MianYiXuanYun());
		tESkills.Add(new ESkill_ChanShengXiaoGuai(17, 5f));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
