/// <summary>
/// 敌人技能的基类：CanShu_0 是整数参数，CanShu_1 是小数参数
/// </summary>
public class BaseESkill
{
	public string Name;
	public int Id;
	public int Type;
	public string Info_CN;
	public string Info_EN;
	public int[] CanShu_0 = new int[2];
	public float[] CanShu_1 = new float[1];

	/// <summary>
	/// 复制一份，参数数组是自己的（生长、蓄能等技能在参数里记状态）
	/// </summary>
	public BaseESkill Clone()
	{
		// MemberwiseClone copies only the array references, so the next two lines give the copy
		// its own arrays; without them every clone would share and overwrite the same skill state.
		BaseESkill tESkill = (BaseESkill)MemberwiseClone();
		tESkill.CanShu_0 = (int[])CanShu_0.Clone();
		tESkill.CanShu_1 = (float[])CanShu_1.Clone();
		return tESkill;
	}
}
