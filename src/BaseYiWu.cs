/// <summary>
/// 遗物的基类
/// </summary>
public class BaseYiWu
{
	public string Name;
	public int Id;
	public string Info;
	public int Type;
}
