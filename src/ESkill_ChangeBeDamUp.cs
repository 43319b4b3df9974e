/// <summary>
/// Stores a damage-type index and a signed fraction for how received damage changes, and builds the
/// Chinese and English descriptions from them.
/// </summary>
public class ESkill_ChangeBeDamUp : BaseESkill
{
	public ESkill_ChangeBeDamUp(int whichDamType, float how) {
		Name = "受到的伤害改变";
		Id = 0;
		Type = 2;
		CanShu_0[0] = whichDamType;
		// Stored before the English branch negates how, so CanShu_1[0] keeps its sign: -0.5 stays
		// -0.5.
		CanShu_1[0] = how;

		// A negative number prints its own minus sign, so only non-negative values get a "+": 0.25
		// gives +25% and -0.5 gives -50%.
		string tSign = "+";
		if (how < 0) {
			tSign = "";
		}

		// Indices follow the English texts: 0 all damage, 1 physical, 2 electric, 3 energy, 4
		// poison, 5 fire; any other index leaves Info_CN and Info_EN unset here.
		switch (whichDamType) {
			case 0:
				Info_CN = "受到的伤害" + tSign + (how * 100f).ToString() + "%";
				break;
			case 1:
				Info_CN = "受到的物理伤害" + tSign + (how * 100f).ToString() + "%";
				break;
			case 2:
				Info_CN = "受到的电系伤害" + tSign + (how * 100f).ToString() + "%";
				break;
			case 3:
				Info_CN = "受到的能量伤害" + tSign + (how * 100f).ToString() + "%";
				break;
			case 4:
				Info_CN = "受到的毒系伤害" + tSign + (how * 100f).ToString() + "%";
				break;
			case 5:
				Info_CN = "受到的火系伤害" + tSign + (how * 100f).ToString() + "%";
				break;
		}

		// English says increased or decreased, so the number is shown without its sign.
		string tChange = "increased";
		if (how < 0) {
			tChange = "decreased";
			how = -how;
		}

		switch (whichDamType) {
			case 0:
				Info_EN = "Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
			case 1:
				Info_EN = "Physical Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
			case 2:
				Info_EN = "Electric Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
			case 3:
				Info_EN = "Energy Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
			case 4:
				Info_EN = "Poison Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
			case 5:
				Info_EN = "Fire Damage received " + tChange + " by " + (how * 100f).ToString() + "%";
				break;
		}
	}
}
