/// <summary>
/// 模组的基类：Lv 从 0 开始，isIn 是三个战斗方案里是否装备
/// </summary>
public class BaseMoZu
{
	public string Name;
	public int Id;
	public string Info;
	public int Type;
	public int JieJi;//1 是开局获得英雄的模组
	public int[] canShu_one;
	public string[] canShu_two;
	public int Lv;
	public int tCount;
	public bool[] isIn = new bool[3];

	/// <summary>
	/// 按 Id 新建模组（类名 MoZu_Id），存档和战斗奖励都用它
	/// </summary>
	public static BaseMoZu MoZu_By_ID(int id)
	{
		return (BaseMoZu)System.Activator.CreateInstance(System.Type.GetType("MoZu_" + id));
	}
}
