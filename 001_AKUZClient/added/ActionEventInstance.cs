// Added (no file of 001 declares it): the treatment event an ARM action works on (MainAction.EventInstance).
using AKUZ.Entities.AppCtx;

namespace AKUZ.Client
{
	/// <summary>The treatment event of an action: its treating doctor and the application context it runs in.</summary>
	public class ActionEventInstance
	{
		/// <summary>The resource number (POST.ResourceID) of the event's treating doctor.</summary>
		public int DoctorID { get; set; }

		/// <summary>The application context: current date and time and the logged-in employee.</summary>
		public AkuzAppCtx ApplicationContext { get; set; }
	}
}
