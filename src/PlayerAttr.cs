/// <summary>
/// Four mutable int fields; a default instance has every field set to zero.
/// </summary>
public struct PlayerAttr
{
	public int Level;
	public int Exp;
	public int Sex;
	public int Fatigue;
}
