/// <summary>
/// 投石怪
/// </summary>
public class E_6 : BaseEnemy
{
	public E_6()
	{
		Id = 6;
		EnemyType = 0;
		HPMax = 35;
		tSpe = 55;
		Atk = 5;
		AttackRange = 200;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "投石怪";
		Info_EN = "Stone thrower";
		tESkills.Add(new ESkill_YuanChengGongJi());
	}
}
