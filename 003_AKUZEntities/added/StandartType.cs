namespace AKUZ.Entities
{
	/// <summary>
	/// The kind of hospital standard that ApplyHospitalStandartForm applies: the index of its StandartTypeBox, whose
	/// items are, in this order, "Диагностический", "Лечебный", "Продолжение лечения" (the form also filters
	/// HOSPITAL_STANDART.StandartType by that index).
	/// </summary>
	public enum StandartType
	{
		/// <summary>Diagnostic: days count from today.</summary>
		Диагностический = 0,

		/// <summary>Treatment: days count from the date of the clinical diagnosis.</summary>
		Лечебный = 1,

		/// <summary>Continued treatment: days count from today.</summary>
		Продолжение_лечения = 2
	}
}
