/// <summary>
/// Three charge kinds with implicit values 0, 1 and 2 in the listed order.
/// </summary>
public enum ChargeType
{
	打赏,
	月卡,
	终生卡,
}
