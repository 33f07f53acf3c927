// Added (no file of 001 declares it): the kinds of ambulance event that AKUZDataForm.GetEventType maps to event
// descriptions and AmbulanceCardEditForm offers as new-event commands.
namespace AKUZ.Client
{
	/// <summary>A kind of ambulance event; DefaultEventType stands for the event type the caller gives.</summary>
	public enum Event
	{
		DefaultEventType,
		MentalInspection,
		Conscript,
		Traumatology,
		Motherhood,
		Prg,
		Mmg,
		Emergency,
		EmergencyCall,
		Examination,
		VaccinationEvent
	}
}
