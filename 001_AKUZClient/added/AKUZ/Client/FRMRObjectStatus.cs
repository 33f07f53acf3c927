namespace AKUZ.Client
{
	/// <summary>
	/// The states of an FRMR record (ObjectStatus of the FRMR_* entities, choice 0..3: FRMR_person._ObjectStatus) that the
	/// FRMR forms offer "mark for deletion" by, as the generated FRMR forms test them with literals (FrmomobuildingForm,
	/// FrmrpersoneducationextForm): 0 new (created or loaded, "Новый": cannot be marked), 1 and 2 the live states (the
	/// button is on), 3 marked for deletion.
	/// </summary>
	public static class FRMRObjectStatus
	{
		/// <summary>New (0, "Создан").</summary>
		public const int Imported = 0;

		/// <summary>Being edited (1, "Редактируется").</summary>
		public const int Edited = 1;

		/// <summary>In processing (2, "Обработка").</summary>
		public const int Relevant = 2;

		/// <summary>Marked for deletion (3).</summary>
		public const int Deleted = 3;
	}
}
