namespace AKUZ.Entities
{
	/// <summary>
	/// PREGNANT_DISPANSERISATION.MonitoringState is a set of flags (PREGNANT_DISPANSERISATION._MonitoringState: 1, 2,
	/// 4 ...); NO is the empty set: the pregnancy is under no monitoring.
	/// </summary>
	public enum PREGNANT_MONITORING_STATE : short
	{
		NO = 0
	}
}
