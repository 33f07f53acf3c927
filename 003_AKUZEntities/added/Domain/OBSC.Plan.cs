using System;

namespace OBSC.Entities
{
	/// <summary>
	/// A plan template of the obstetric care service (the list of GetTemplateList): its id (kept as the
	/// OBSTETRIC_PLAN's OutID), its name, and its kind (Type 0 is the obstetric survey plan, as the
	/// OBSTETRIC_PLAN's Type). PlanOfEventsForm offers each as a command.
	/// </summary>
	[Serializable]
	public class Plan
	{
		public string ID;

		public string Name;

		public int Type;
	}
}
