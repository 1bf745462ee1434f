/// <summary>
/// Six grid icons valued 0 to 5; BOSS is 0 and therefore the default value.
/// </summary>
public enum MysteryGridIcon
{
	BOSS,
	宝箱,
	材料,
	草药,
	精英怪物,
	普通怪物
}
