/// <summary>
/// Three battle states valued 0 to 2; Running is 0 and so is the default value.
/// </summary>
public enum BattleState
{
	Running,
	Finish,
	Cutoff
}
