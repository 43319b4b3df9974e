/// <summary>
/// BOSS：魔王
/// </summary>
public class E_BOSS_3 : BaseEnemy
{
	public E_BOSS_3()
	{
		Id = 3;
		EnemyType = 2;
		HPMax = 2500;
		tSpe = 20;
		Atk = 30;
		// AttackRange 300 is the largest of all enemies and pairs with ESkill_YuanChengGongJi;
		// HPMax 2500 is the largest too.
		AttackRange = 300;
		giveExp = 100;
		MoveType = 0;
		Info_CN = "BOSS：魔王";
		Info_EN = "Boss: demon lord";
		canNot_beSlow = true;
		tESkills.Add(new ESkill_YuanChengGongJi());
		tESkills.Add(new ESkill_MianYiJianSu());
		tESkills.Add(new ESkill_DiaoLuoYiWu());
	}
}
