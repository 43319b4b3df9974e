/// <summary>
/// BOSS：熔岩巨人
/// </summary>
public class E_BOSS_2 : BaseEnemy
{
	public E_BOSS_2()
	{
		Id = 2;
		EnemyType = 2;
		HPMax = 800;
		tSpe = 20;
		Atk = 15;
		AttackRange = 0;
		giveExp = 100;
		MoveType = 0;
		Info_CN = "BOSS：熔岩巨人";
		Info_EN = "Boss: lava giant";
		canNot_beStun = true;
		tESkills.Add(new ESkill_MianYiXuanYun());
		// 10 is the largest value any class passes to ESkill_HuDun. Stun immunity is again set by
		// both flag and skill.
		tESkills.Add(new ESkill_HuDun(10));
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
