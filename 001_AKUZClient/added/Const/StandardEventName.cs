// Added (no file of 001 declares it): the names of the data-input processes that PRGClientModule and
// ProsthesisClientModule put on the "Ввод данных" menu and handle themselves (GetProcessKeys, Prepare).
namespace AKUZ.Client
{
	/// <summary>
	/// The names of the processes of the data-input commands (value ours: the tree gives none; each name is only
	/// raised and handled by the module that declares its command).
	/// </summary>
	public static class StandardEventName
	{
		/// <summary>"Ввод ФЛГ-осмотров" (PRGClientModule).</summary>
		public const string InputPRGEvent = "InputPRGEvent";

		/// <summary>"Ввод данных по слухо- и зубопротезированию" (ProsthesisClientModule).</summary>
		public const string InputHearingDiagnostics = "InputHearingDiagnostics";
	}
}
