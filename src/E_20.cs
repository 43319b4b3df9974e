/// <summary>
/// 蓄能巨人
/// </summary>
public class E_20 : BaseEnemy
{
	public E_20()
	{
		Id = 20;
		EnemyType = 0;
		// HPMax 150 is the highest of the numbered E_ classes, and giveExp 10 equals E_37's.
		HPMax = 150;
		tSpe = 30;
		Atk = 10;
		AttackRange = 0;
		giveExp = 10;
		MoveType = 0;
		Info_CN = "蓄能巨人";
		Info_EN = "Charging giant";
		tESkills.Add(new ESkill_XuNeng(0.1f));
	}
}
