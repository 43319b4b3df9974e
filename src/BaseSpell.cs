/// <summary>
/// 法术的基类：CostMp 是耗能，CD 是冷却秒数，CD_done 为真时可以施放
/// </summary>
public class BaseSpell
{
	public string Name;
	public int Id;
	public string Info;
	public int CostMp;
	public int CD;
	public bool CD_done = true;
}
