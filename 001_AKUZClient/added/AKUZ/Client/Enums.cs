namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the hospital movement choices and dictionaries that FindPatientMovenmentsForm compares with. The
	/// values are read off MainHospitalForm.6, which does the same computation with literals (admission type 0; outgoing
	/// types 1, 15, 6, 7 mapped to outcomes 5, 21, 3, 8; bed types 2 and 1 for adults and children), MainHospitalForm.7
	/// (outcome 19, the transfer to the operating unit) and DayInReanimationForm (division type 6, reanimation).
	/// Partial: other forms' codes go in files of their own.
	/// </summary>
	public static partial class Enums
	{
		/// <summary>Movement types of the movement cards (MOVEMENTS_CARD.MovementType).</summary>
		public static class OrganizationMovementType
		{
			/// <summary>Поступление.</summary>
			public const int Hospitalization = 0;
			/// <summary>Выписка в дневной стационар.</summary>
			public const int OutToGOSP = 1;
			/// <summary>Умер.</summary>
			public const int Dead = 6;
			/// <summary>Умер (без проверки).</summary>
			public const int DeadNoNeedToCheck = 7;
			/// <summary>Перевод в другой стационар.</summary>
			public const int HospitalToHospital = 15;
		}

		/// <summary>Codes of the dictionary "HospitalOutcome" (исход госпитализации).</summary>
		public enum HospitalOutcome
		{
			DIED_IN_HOSPITAL = 3,
			OUT_TO_GOSP = 5,
			DIED_IN_HOSPITAL_CONFORM = 8,
			/// <summary>Перевод на хирургическую койку (операционная).</summary>
			OPERATIONAL = 19,
			HOSPITAL_TO = 21
		}

		/// <summary>Bed structure types (STRUCTURE_BED.StructureBedType).</summary>
		public static class StructureBedType
		{
			/// <summary>Интенсивная терапия (дети).</summary>
			public const int INTENSIVE_CARE = 1;
			/// <summary>ОРИТ (взрослые).</summary>
			public const int ORIT = 2;
		}

		/// <summary>Names of the dictionaries in the enum holder.</summary>
		public static class EnumName
		{
			public const string DivisionType = "DivisionType";
		}

		/// <summary>Codes of the dictionary "DivisionType" for the special divisions.</summary>
		public enum DivisionTypeSpecial
		{
			/// <summary>Отделение реанимации и интенсивной терапии.</summary>
			ReanimationAndIntenseTherapyDepartment = 6,
			/// <summary>Инфекционное отделение. Value ours: the tree gives none.</summary>
			InfectiousDepartment = 13,
			/// <summary>Кардиологическое отделение. Value ours: the tree gives none.</summary>
			CardiologicalDepartment = 14,
			/// <summary>Aed. Value ours: the tree gives none.</summary>
			Aed = 15
		}
	}
}
