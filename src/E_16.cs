/// <summary>
/// 鼓手
/// </summary>
public class E_16 : BaseEnemy
{
	public E_16()
	{
		Id = 16;
		EnemyType = 0;
		HPMax = 20;
		tSpe = 50;
		Atk = 4;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "鼓手";
		Info_EN = "Drummer";
		// ESkill_ShanDong appears on no other enemy class here; tSpe and Atk equal E_11's.
		tESkills.Add(new ESkill_ShanDong());
	}
}
