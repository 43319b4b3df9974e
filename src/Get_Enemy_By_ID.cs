/// <summary>
/// 按 Id 新建一个普通敌人（类名 E_Id），给产生小怪、分裂等技能用
/// </summary>
public class Get_Enemy_By_ID
{
	public BaseEnemy tE(int id)
	{
		return (BaseEnemy)System.Activator.CreateInstance(System.Type.GetType("E_" + id));
	}
}
