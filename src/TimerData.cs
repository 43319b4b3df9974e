/// <summary>
/// Timer 的回调
/// </summary>
public delegate void TimerHandle();

/// <summary>
/// 一个等待中的计时：剩余时间和到时要调用的函数
/// </summary>
public class TimerData
{
	public float remainingTime;
	public TimerHandle func;
}
