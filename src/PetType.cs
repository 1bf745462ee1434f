/// <summary>
/// Two pet kinds valued 0 and 1, with the same member list as MysteryMonsterType.
/// </summary>
public enum PetType
{
	鬼,
	妖
}
