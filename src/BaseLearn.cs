/// <summary>
/// 学习（升级选项）的基类：Id 是 "英雄_序号"，whichLearn 为 -1 时是让英雄上场的学习
/// </summary>
public class BaseLearn
{
	public string Name;
	public string Id;
	public string Info;
	public int ZiDan;//哪个英雄（子弹）
	public int whichLearn;//LvUp_N 的下标，-1 是英雄上场
	public int Excel_ID;//语言表 JueSe 的下标
}
