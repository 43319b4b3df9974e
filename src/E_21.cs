/// <summary>
/// 德鲁伊
/// </summary>
public class E_21 : BaseEnemy
{
	public E_21()
	{
		Id = 21;
		EnemyType = 0;
		HPMax = 10;
		tSpe = 50;
		Atk = 3;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "德鲁伊";
		Info_EN = "Druid";
		// ESkill_YeXingZhiLiao is added by no other enemy class here.
		tESkills.Add(new ESkill_YeXingZhiLiao());
	}
}
