/// <summary>
/// 藤蔓怪
/// </summary>
public class E_12 : BaseEnemy
{
	public E_12()
	{
		Id = 12;
		EnemyType = 0;
		HPMax = 25;
		tSpe = 40;
		Atk = 5;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "藤蔓怪";
		Info_EN = "Vine";
		// No other enemy class here adds ESkill_ShengZhang; giveExp is 2.
		tESkills.Add(new ESkill_ShengZhang());
	}
}
