/// <summary>
/// 滚石怪
/// </summary>
public class E_15 : BaseEnemy
{
	public E_15()
	{
		Id = 15;
		EnemyType = 0;
		HPMax = 20;
		tSpe = 60;
		Atk = 4;
		AttackRange = 0;
		giveExp = 2;
		MoveType = 0;
		Info_CN = "滚石怪";
		Info_EN = "Rolling golem";
		// ESkill_FanGun is shared only with the elite E_JY_4.
		tESkills.Add(new ESkill_FanGun());
	}
}
