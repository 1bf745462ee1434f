/// <summary>
/// Two grid kinds; the first member is 0 and so is the default value.
/// </summary>
public enum MysteryGridType
{
	掉落,
	怪物
}
