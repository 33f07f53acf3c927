namespace AKUZ.Entities
{
	/// <summary>
	/// The states of a detachment (REGISTRATION_CANCEL.Status) that the administration's patient lists name.
	/// </summary>
	public enum Registration_Cancel_Status
	{
		/// <summary>Not processed yet: code 0 ("Не обработан").</summary>
		Draft = REGISTRATION_CANCEL._Status._0
	}
}
