namespace AKUZ.Client
{
	/// <summary>
	/// The kind of change a benefits direction record reports (PATIENT_BENEFITS_DIRECTION.ChangeType): the codes of
	/// PATIENT_BENEFITS_DIRECTION_DATA._ChangeType (1 adding, 2 editing, 3 deleting), which RouteToRegistryClientModule
	/// and the entity's own validation use as well.
	/// </summary>
	public enum PatientBenefitsDirectionChangeType
	{
		/// <summary>A new record (Добавление новой записи).</summary>
		New = 1,

		/// <summary>An edited record (Редактирование записи).</summary>
		Edit = 2,

		/// <summary>A deleted record (Удаление записи).</summary>
		Delete = 3
	}
}
