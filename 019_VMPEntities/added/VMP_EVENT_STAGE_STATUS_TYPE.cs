namespace VMP.Entities
{
	/// <summary>
	/// Коды статусов этапа ВМП выбора МО (CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatus, Status его записей
	/// статуса), в порядке хода этапа.
	/// </summary>
	public static class VMP_EVENT_STAGE_STATUS_TYPE
	{
		public const int Ожидание_подтверждения_МО = 1;
		public const int Запрос_в_МО = 2;
		public const int Ожидание_ВМП = 3;
		public const int Отказ = 4;
		public const int Закрыт = 5;
	}
}
