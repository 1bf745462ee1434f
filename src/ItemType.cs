/// <summary>
/// Four item categories, implicitly valued 0 through 3 by declaration order.
/// </summary>
public enum ItemType
{
	草药,
	丹方,
	货币,
	图谱,
}
