/// <summary>
/// Shares member names with BootyType but not their values: 装备 is 1 here and 2 there.
/// </summary>
public enum ShopType
{
	道具,
	装备,
	装备模板
}
