/// <summary>
/// 哥布林弓手
/// </summary>
public class E_19 : BaseEnemy
{
	public E_19()
	{
		Id = 19;
		EnemyType = 0;
		HPMax = 15;
		tSpe = 50;
		Atk = 3;
		// The nonzero range goes with ESkill_YuanChengGongJi, as on E_6 (200) and E_BOSS_3 (300);
		// the other enemies use 0.
		AttackRange = 250;
		giveExp = 1;
		MoveType = 0;
		Info_CN = "哥布林弓手";
		Info_EN = "Goblin archer";
		tESkills.Add(new ESkill_YuanChengGongJi());
	}
}
