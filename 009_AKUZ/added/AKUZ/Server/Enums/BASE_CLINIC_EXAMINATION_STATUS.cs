namespace AKUZ.Server
{
	/// <summary>
	/// The statuses of a dispensary plan item (CLINIC_EXAMINATION_ITEM.Status) that the save of an examination sets
	/// and looks for; the codes are the entity's (CLINIC_EXAMINATION_ITEM._Status).
	/// </summary>
	public enum BASE_CLINIC_EXAMINATION_STATUS
	{
		/// <summary>Planned, not yet begun: the entity's code 0 (the item an examination can be linked to).</summary>
		PAYABLE = AKUZ.Entities.CLINIC_EXAMINATION_ITEM._Status._0,

		/// <summary>An examination was opened for it: code 1 "В процессе обследования".</summary>
		TICKET_ASSIGNED = AKUZ.Entities.CLINIC_EXAMINATION_ITEM._Status._1,

		/// <summary>Its examination was closed: code 2 "Обследование завершено".</summary>
		EXECUTED = AKUZ.Entities.CLINIC_EXAMINATION_ITEM._Status._2
	}
}
