// Added: TicketFormConstants, which RegistryManagerClientModule reads and no file declares.
namespace AKUZ.Client
{
	/// <summary>
	/// Names shared by TicketForm's callers: the process parameter with the ticket form's mode ("Mode": WorkScheduleItemForm
	/// sets it to the ticket's type, PELVETEC's DoctorClientModule and RegistryClientModule read it by that name).
	/// </summary>
	public static class TicketFormConstants
	{
		public const string ModeParameter = "Mode";
	}
}
