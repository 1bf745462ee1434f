/// <summary>
/// Five elements numbered 0 to 4 in the order listed.
/// </summary>
public enum ElementType
{
	火,
	金,
	木,
	水,
	土,
}
