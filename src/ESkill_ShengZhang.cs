/// <summary>
/// Enemy skill with Type -1; both the creation switch and the after-damage switch handle its Name.
/// </summary>
public class ESkill_ShengZhang : BaseESkill {
	public ESkill_ShengZhang() {
		Name = "生长";
		Id = 0;
		Type = -1;
		Info_CN = "如果5秒内没受到伤害，则每秒增加1%生命上限";
		Info_EN = "If no damage is taken in 5 seconds, the maximum health increases by 1% per second";
	}
}
