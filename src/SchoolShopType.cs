/// <summary>
/// Three school shop kinds numbered 0 to 2 in the listed order.
/// </summary>
public enum SchoolShopType
{
	藏书阁,
	传功殿,
	丹房,
}
