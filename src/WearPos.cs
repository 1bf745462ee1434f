/// <summary>
/// Six wear positions, implicitly numbered 0 to 5 in the listed order.
/// </summary>
public enum WearPos
{
	兵,
	带,
	冠,
	履,
	饰,
	衣,
}
