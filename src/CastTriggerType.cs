/// <summary>
/// Five cast triggers numbered 0 to 4; reordering the members changes each value.
/// </summary>
public enum CastTriggerType
{
	敌方死亡,
	躲闪,
	每回合,
	受击,
	友方死亡,
}
