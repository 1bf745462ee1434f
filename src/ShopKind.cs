/// <summary>
/// A single-member enum, so its only named value is 0.
/// </summary>
public enum ShopKind
{
	普通,
}
