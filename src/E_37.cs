/// <summary>
/// 狂暴牛头人
/// </summary>
public class E_37 : BaseEnemy
{
	public E_37()
	{
		Id = 37;
		EnemyType = 0;
		HPMax = 35;
		tSpe = 40;
		Atk = 7;
		AttackRange = 0;
		giveExp = 10;
		MoveType = 0;
		Info_CN = "狂暴牛头人";
		Info_EN = "Raging minotaur";
		// Per ESkill_NuBen_Action, every hit adds 50% speed for 2 seconds through
		// change_Spe_InTime.
		tESkills.Add(new ESkill_NuBen());
	}
}
