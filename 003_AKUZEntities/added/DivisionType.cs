namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the division type (DIVISION.DivisionType, the "DivisionType" enum of the EnumHolder) that the
	/// invoice builders tell apart: 2 the round-the-clock hospital, 8, 9 and 10 the kinds of day hospital (the
	/// registers give them the care conditions 22, 23 and 21); and those the client's division filters and the
	/// hospitalisation referral register name.
	/// </summary>
	public static class DivisionType
	{
		/// <summary>Round-the-clock hospital (code 2).</summary>
		public const int Hospital = 2;

		/// <summary>Day hospital kind with care condition 22 (code 8).</summary>
		public const int DaySurgery = 8;

		/// <summary>Day hospital kind with care condition 23 (code 9).</summary>
		public const int KitchenPatient = 9;

		/// <summary>Day hospital (code 10).</summary>
		public const int DayHospital = 10;

		/// <summary>Polyclinic department (code 1: the import of outpatient coupons makes its divisions with it).</summary>
		public const int POLYCLINIC_DEPARTMENT = 1;

		/// <summary>Diagnostic department. Value ours: the tree gives none.</summary>
		public const int DIAGNOSTIC_DEPARTMENT = 16;

		/// <summary>Surgical department (a referral to it is NAZR 4). Value ours: the tree gives none.</summary>
		public const int SurgicalOrgan = 17;

		/// <summary>Therapy department (NAZR 4). Value ours: the tree gives none.</summary>
		public const int TherapyOrgan = 18;

		/// <summary>Mixed department (NAZR 4). Value ours: the tree gives none.</summary>
		public const int MixedOrgan = 19;

		/// <summary>Day hospital kind of referral NAZR 5. Value ours: the tree gives none.</summary>
		public const int DayHospitalForeverSite = 20;

		/// <summary>Day hospital kind of referral NAZR 6. Value ours: the tree gives none.</summary>
		public const int DayHospitalPlace = 21;

		/// <summary>Clinic department, whose standards (MES) are the adult, child or mixed ones. Value ours: the tree gives none.</summary>
		public const int Clinic = 22;

		/// <summary>Division kind that takes the clinic's standards (EpicrisDiagnosisInputForm). Value ours: the tree gives none.</summary>
		public const int Qoumysh = 23;

		/// <summary>Division kind that takes the clinic's standards (EpicrisDiagnosisInputForm). Value ours: the tree gives none.</summary>
		public const int Depersonalize = 24;

		/// <summary>Reanimation and intensive care (code 6: HospitalServicesProcessHolder.2 and 001's DayInReanimationForm).</summary>
		public const int Reanimation = 6;

		/// <summary>Purulent surgery, left out of the daily movement report. Value ours: the tree gives none.</summary>
		public const int PurulentSurgery = 25;

		/// <summary>Department of the ambulance service (MovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int Department = 41;

		/// <summary>Ambulance brigade (MovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int Brigade = 42;

		/// <summary>Centre (MovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int Center = 43;

		/// <summary>Operational dispatch service (MovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int OperationalDispatchService = 44;

		/// <summary>Hospital department paid by KSG (FastMovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int HospitalKSG = 45;

		/// <summary>Hospital department of high-tech care (FastMovementResultForm's division filter). Value ours: no file gives the value.</summary>
		public const int HospitalVMP = 46;

		/// <summary>Hospital department (FindKSGForm, MainHospitalForm). Value ours: no file gives the value.</summary>
		public const int HospitalDepartment = 47;

		/// <summary>Diagnostic department of a hospital (FindKSGForm). Value ours: no file gives the value.</summary>
		public const int HospitalDiagnosticDepartment = 48;

		/// <summary>Outpatient hospital (MainHospitalForm's division filter). Value ours: no file gives the value.</summary>
		public const int amStac = 49;

		/// <summary>Ambulance service (MainHospitalForm's division filter). Value ours: no file gives the value.</summary>
		public const int AmbulanceService = 50;

		/// <summary>Workplace division (MainHospitalForm's operation division filter). Value ours: no file gives the value.</summary>
		public const int WORKPLACE = 51;

		/// <summary>Department of preparation for anaesthesia (MainHospitalForm). Value ours: no file gives the value.</summary>
		public const int THE_ANESTHETIC = 52;

		/// <summary>Operating unit (MainHospitalForm). Value ours: no file gives the value.</summary>
		public const int OPERATING_UNIT = 53;

		/// <summary>Gynaecological department, whose visits take the pregnancy term (VisitFormUZ). Value ours: no file gives the value.</summary>
		public const int GynecologicalBranch = 54;
	}
}
