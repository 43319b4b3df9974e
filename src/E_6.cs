/// <summary>
/// 投石怪
/// </summary>
public class E_6 : BaseEnemy
{
	public E_6()
	{
		Id = 6;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 55;
		Atk = 3;
		// AttackRange 200 pairs with ESkill_YuanChengGongJi; E_19 uses 250 with the same skill.
		AttackRange = 200;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "投石怪";
		Info_EN = "Stone thrower";
		tESkills.Add(new ESkill_YuanChengGongJi());
	}
}
