// Added: what the temperature-list actions share: HospitalARMSClientModule opens the chart's temperature list
// (NewTemperatureListForm) for a case (EMERGENCY_EVENT) in the context "NewTemperatureList", with the movement and its
// division card as the process's data "CurrentMovement" and "MCard".
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>Opens the temperature list of the movement's case, owned by owner.</summary>
		internal static void OpenTemperatureList(MOVEMENT movement, MOVEMENTS_DIVISION_CARD card, object owner)
		{
			var process = OpenFormProcess.Create(movement.EmergencyEvent, true, "NewTemperatureList", owner);
			process.SetDataValue("MCard", card);
			process.SetDataValue("CurrentMovement", movement);
			process.Run();
		}
	}
}
