/// <summary>
/// Six activity kinds, implicitly numbered 0 to 5 in declaration order, so reordering the members
/// changes their values.
/// </summary>
public enum ActivityType
{
	初二拜年,
	初三拜年,
	初一拜年,
	年兽,
	年夜饭,
	元宵灯会,
}
