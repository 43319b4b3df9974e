/// <summary>
/// 笨蛋蘑菇
/// </summary>
public class E_9 : BaseEnemy
{
	public E_9()
	{
		Id = 9;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 65;
		Atk = 3;
		AttackRange = 0;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "笨蛋蘑菇";
		Info_EN = "Dizzy mushroom";
		// ESkill_ShouShangXuanYun recurs only on E_JY_3; tSpe 65 is second only to E_3's 70.
		tESkills.Add(new ESkill_ShouShangXuanYun());
	}
}
