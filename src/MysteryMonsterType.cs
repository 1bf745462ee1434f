/// <summary>
/// Two monster kinds valued 0 and 1, with the same member list as PetType.
/// </summary>
public enum MysteryMonsterType
{
	鬼,
	妖
}
