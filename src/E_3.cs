/// <summary>
/// 疾行鼠
/// </summary>
public class E_3 : BaseEnemy
{
	public E_3()
	{
		Id = 3;
		EnemyType = 0;
		HPMax = 10;
		// tSpe 70 is the highest of all enemy classes here, and ESkill_ShouJiTiSu is unique to
		// this class.
		tSpe = 70;
		Atk = 2;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "疾行鼠";
		Info_EN = "Dash rat";
		tESkills.Add(new ESkill_ShouJiTiSu());
	}
}
