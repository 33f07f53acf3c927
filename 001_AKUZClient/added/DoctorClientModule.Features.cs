// Added (no file of 001 declares them): the switches of DoctorClientModule that its feature list turns on
// (DoctorClientModule.2.cs sets each from the key of the same name; callers read them as DoctorClientModule.X).
// A switch is off until its feature is present.
namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		public static bool AdminApprovedHospitalDateTake;
		public static bool AgedQuestionnaireEnabled;
		public static bool AllowOutcomeEdit;
		public static bool AllowRecieveDataFServer;
		public static bool AllowSendConsultation;
		public static bool AllowSendRoute;
		public static bool AllowTelemedEntry;
		public static bool AutoMergeResearchs;
		public static bool AutoSelectLastCell;
		public static bool DisablePrefillingDiagnosisDescription;
		public static bool EnableViewOP;
		public static bool HideOldDesignControls;
		public static bool IclDeviceIntegrationEnabled;
		public static bool ObligatorySendLIS;
		public static bool TehLabIntegration;
		public static bool UseAlternativeMKBFind;
		public static bool UseBestAppointmentsForm;
		public static bool UseExperimentalFunctional;
		public static bool UseIAS6S2;
		public static bool UseLanletiaNews;
		public static bool UseNewMedicalExaminationForm;
		public static bool UsePortavita;
		public static bool UseSberAi;
		public static bool UseTeleconsultation;
		public static bool WebiomedIntegration;
	}
}
