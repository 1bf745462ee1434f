/// <summary>
/// Five booty kinds, implicitly valued 0 to 4 in the listed order.
/// </summary>
public enum BootyType
{
	道具,
	空,
	装备,
	装备模板,
	子掉落,
}
