/// <summary>
/// Enemy skill, Type 2, whose Name ESpell_2_WhenBeCreated matches to start
/// ESkill_ChanShengDuQi_Action's loop.
/// </summary>
public class ESkill_ChanShengDuQi : BaseESkill {
	public ESkill_ChanShengDuQi() {
		Name = "散播毒气";
		Id = 0;
		Type = 2;
		Info_CN = "持续地发出毒气，使周围的怪物中毒";
		Info_EN = "";
	}
}
