/// <summary>
/// Six lockable systems valued 0 to 5, with PVE first as 0.
/// </summary>
public enum SystemLock
{
	PVE,
	等级,
	洞府,
	坊市,
	客栈,
	天机阁
}
